/*
 * Carries one log-style record as a protobuf message: a signed timestamp, a severity level, a
 * numeric code, a text message and a single numeric value. Every field is optional and kept in a
 * nullable backing field, so absence stays separate from a default. Reading an unset field returns
 * a fallback. The Specified, ShouldSerialize and Reset members decide whether protobuf-net writes
 * each field. Unknown wire fields are kept in the extension object.
 */
namespace com.zenmera.protobuf.denalinextgen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Debug")]
  public class Debug : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This timestamp is signed and ZigZag-encoded, unlike the unsigned varint timestamp in
    /// CellInfo, so moving a value between the two needs a cast.
    /// </summary>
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

    private Debug.DebugLevel? _debug_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"debug_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Debug.DebugLevel debug_level
    {
      // DebugLevel has no zero member, so the fallback for an unset level is TRACE (1) rather than
      // 0. An unset level and an explicit TRACE read the same through this property.
      get { return _debug_level ?? Debug.DebugLevel.TRACE; }
      set { _debug_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool debug_levelSpecified {
      get { return _debug_level != null; }
      // Setting true on an unset level stores TRACE, which is then written as 1.
      set { if (value == (_debug_level == null)) _debug_level = value ? this.debug_level : (Debug.DebugLevel?)null; }
    }
    private bool ShouldSerializedebug_level() => debug_levelSpecified;
    private void Resetdebug_level() => debug_levelSpecified = false;

    private int? _message_code;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"message_code", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int message_code
    {
      get { return _message_code.GetValueOrDefault(); }
      set { _message_code = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_codeSpecified {
      get { return _message_code != null; }
      set { if (value == (_message_code == null)) _message_code = value ? this.message_code : (int?)null; }
    }
    private bool ShouldSerializemessage_code() => message_codeSpecified;
    private void Resetmessage_code() => message_codeSpecified = false;

    /// <summary>
    /// A string uses plain null for absence. An unset message reads as an empty string, and
    /// assigning null through the property also marks it unspecified.
    /// </summary>
    private string _message;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      get { return _message ?? ""; }
      set { _message = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool messageSpecified {
      get { return _message != null; }
      // Setting true on an unset message stores an empty string, which is then written as a
      // zero-length field.
      set { if (value == (_message == null)) _message = value ? this.message : (string)null; }
    }
    private bool ShouldSerializemessage() => messageSpecified;
    private void Resetmessage() => messageSpecified = false;

    private int? _message_value;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"message_value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int message_value
    {
      get { return _message_value.GetValueOrDefault(); }
      set { _message_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_valueSpecified {
      get { return _message_value != null; }
      set { if (value == (_message_value == null)) _message_value = value ? this.message_value : (int?)null; }
    }
    private bool ShouldSerializemessage_value() => message_valueSpecified;
    private void Resetmessage_value() => message_valueSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Values start at 1, which is why the debug_level getter falls back to TRACE instead of a zero
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DebugLevel")]
    public enum DebugLevel {
      
      [global::ProtoBuf.ProtoEnum(Name=@"TRACE", Value=1)]
      TRACE = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"INFO", Value=2)]
      INFO = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR", Value=3)]
      ERROR = 3,
      [global::ProtoBuf.ProtoEnum(Name=@"FATAL", Value=4)]
      FATAL = 4
    }
  
  }
  
}
