namespace com.zenmera.protobuf.denalinextgen
{
  /// <summary>
  /// One sensor of a DeviceMessage with its readings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sensor")]
  public class Sensor : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1, ZigZag: the samples carry 1, 12, 2, 6 and 7, and the app looks sensors up by index 2
    /// (ambient), 12 (probe) and 6 (humidity).
    /// </summary>
    private int? _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int index
    {
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    /// <summary>
    /// Field 2 is 8 (ZigZag, as the other numbers of this message) in every sensor of the samples. What
    /// it means, and so its name, is not known; it is written so the samples read and write back in
    /// order.
    /// </summary>
    private int? _field_2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"field_2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int field_2
    {
      get { return _field_2 ?? default(int); }
      set { _field_2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool field_2Specified
    {
      get { return _field_2 != null; }
      set { if (value == (_field_2 == null)) _field_2 = value ? this.field_2 : (int?)null; }
    }
    private bool ShouldSerializefield_2() { return field_2Specified; }
    private void Resetfield_2() { field_2Specified = false; }

    /// <summary>
    /// Field 3, repeated: the readings (timestamp, value, sequence number, checksum).
    /// </summary>
    private readonly global::System.Collections.Generic.List<SensorValue> _sensor_value = new global::System.Collections.Generic.List<SensorValue>();
    [global::ProtoBuf.ProtoMember(3, Name=@"sensor_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SensorValue> sensor_value
    {
      get { return _sensor_value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Fields with numbers this class doesn't know are kept here and written back after the known
    /// ones, so a message read and written again loses nothing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
