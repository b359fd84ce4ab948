/*
 * Represents one sensor reading as a protobuf message with a timestamp, the reading, a sequence
 * number and a checksum, each an optional signed int in ZigZag form. Each field has a nullable
 * backing field, and its getter reads 0 when the field is unset. The Specified flag, which
 * ShouldSerialize returns, controls whether protobuf-net writes the field. Nothing here computes
 * or checks the checksum or the sequence number; both are carried as given.
 */
namespace com.zenmera.protobuf.denalinextgen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SensorValue")]
  public class SensorValue : global::ProtoBuf.IExtensible {
    private int? _timestamp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int timestamp
    {
      get { return _timestamp.GetValueOrDefault(); }
      set { _timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified {
      get { return _timestamp != null; }
      set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (int?)null; }
    }
    private bool ShouldSerializetimestamp() => timestampSpecified;
    private void Resettimestamp() => timestampSpecified = false;

    /// <summary>
    /// The field is stored in _value to keep clear of the C# value keyword, which every setter uses
    /// for its argument.
    /// </summary>
    private int? _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int value
    {
      get { return _value.GetValueOrDefault(); }
      // Inside this setter, value is the setter's argument, not the property itself. The property
      // is reached as this.value, as in valueSpecified below.
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valueSpecified {
      get { return _value != null; }
      // Here value is the bool being assigned and this.value is the reading. So true on an unset
      // field stores 0, and false clears a stored reading.
      set { if (value == (_value == null)) _value = value ? this.value : (int?)null; }
    }
    private bool ShouldSerializevalue() => valueSpecified;
    private void Resetvalue() => valueSpecified = false;

    /// <summary>
    /// No ordering, increment or uniqueness is enforced here; 0 is both the fallback and a possible
    /// real number.
    /// </summary>
    private int? _sequence_number;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sequence_number", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int sequence_number
    {
      get { return _sequence_number.GetValueOrDefault(); }
      set { _sequence_number = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequence_numberSpecified {
      get { return _sequence_number != null; }
      set { if (value == (_sequence_number == null)) _sequence_number = value ? this.sequence_number : (int?)null; }
    }
    private bool ShouldSerializesequence_number() => sequence_numberSpecified;
    private void Resetsequence_number() => sequence_numberSpecified = false;

    private int? _checksum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"checksum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int checksum
    {
      get { return _checksum.GetValueOrDefault(); }
      set { _checksum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool checksumSpecified {
      get { return _checksum != null; }
      set { if (value == (_checksum == null)) _checksum = value ? this.checksum : (int?)null; }
    }
    private bool ShouldSerializechecksum() => checksumSpecified;
    private void Resetchecksum() => checksumSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
