namespace com.zenmera.protobuf.sabretooth
{
  /// <summary>
  /// The logger's identity and state as the app reads it (BLESummaryData.DeviceInformation):
  /// current_state, alarm_stats, measurement_interval and configuration_timestamp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeviceInformation")]
  public class DeviceInformation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 9: seconds since 1970 when the logger was configured (in the denalinextgen
    /// samples, the earlier of their two timestamps). No sample carries a sabretooth message, so the number is NOT known: it is the one
    /// the same field has in the denalinextgen message of this name.
    /// </summary>
    private uint? _configuration_timestamp;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"configuration_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint configuration_timestamp
    {
      get { return _configuration_timestamp ?? default(uint); }
      set { _configuration_timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool configuration_timestampSpecified
    {
      get { return _configuration_timestamp != null; }
      set { if (value == (_configuration_timestamp == null)) _configuration_timestamp = value ? this.configuration_timestamp : (uint?)null; }
    }
    private bool ShouldSerializeconfiguration_timestamp() { return configuration_timestampSpecified; }
    private void Resetconfiguration_timestamp() { configuration_timestampSpecified = false; }

    /// <summary>
    /// Field 11: seconds between readings, 600 in the denalinextgen samples. No sample carries a sabretooth message,
    /// so the number is NOT known: it is the one the same field has in the denalinextgen message of
    /// this name.
    /// </summary>
    private uint? _measurement_interval;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"measurement_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint measurement_interval
    {
      get { return _measurement_interval ?? default(uint); }
      set { _measurement_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool measurement_intervalSpecified
    {
      get { return _measurement_interval != null; }
      set { if (value == (_measurement_interval == null)) _measurement_interval = value ? this.measurement_interval : (uint?)null; }
    }
    private bool ShouldSerializemeasurement_interval() { return measurement_intervalSpecified; }
    private void Resetmeasurement_interval() { measurement_intervalSpecified = false; }

    /// <summary>
    /// Field 12: the logger's operating state, which the app casts to TagAlertOperatingState (4 in the
    /// denalinextgen samples). No sample carries a sabretooth message, so the number is NOT known: it is the one the
    /// same field has in the denalinextgen message of this name.
    /// </summary>
    private uint? _current_state;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"current_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint current_state
    {
      get { return _current_state ?? default(uint); }
      set { _current_state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool current_stateSpecified
    {
      get { return _current_state != null; }
      set { if (value == (_current_state == null)) _current_state = value ? this.current_state : (uint?)null; }
    }
    private bool ShouldSerializecurrent_state() { return current_stateSpecified; }
    private void Resetcurrent_state() { current_stateSpecified = false; }

    /// <summary>
    /// The number of this field is NOT known: no sample carries it (15, as in the denalinextgen
    /// DeviceInformation).
    /// </summary>
    private AlarmStats _alarm_stats;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"alarm_stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AlarmStats alarm_stats
    {
      get { return _alarm_stats; }
      set { _alarm_stats = value; }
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
