namespace com.zenmera.protobuf.denalinextgen
{
  /// <summary>
  /// The header of a DenaliNextGenMessage (its field 1). The samples of TagAlertDataService carry
  /// fields 1, 2, 4, 5 and 6 laid out as in the monadnock Header (ZigZag protocol_version 1,
  /// message_number 1 to 5, message_type 1, result_code 0, ZigZag timestamp), so those are written
  /// here with its names, formats and enums. Its fields 3 (message_response_number) and 7
  /// (ack_requested) are read by no caller and carried by no sample, so they are not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Header")]
  public class Header : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Not nullable and marked required, so it is always written, even when 0.
    /// </summary>
    private int _protocol_version;
    private int? _message_number = default(int?);
    private Header.MessageType? _message_type = default(Header.MessageType?);
    private Header.RESULT_CODE? _result_code = default(Header.RESULT_CODE?);
    private int? _timestamp = default(int?);
    /// <summary>
    /// Holds fields with unknown numbers so they are kept when a message is read and written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoContract(Name=@"MessageType")]
    public enum MessageType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_UNKNOWN", Value=0)]
      MSG_TYPE_UNKNOWN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CHECK_IN", Value=1)]
      MSG_TYPE_CHECK_IN = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_LOG_PULL", Value=2)]
      MSG_TYPE_LOG_PULL = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_PULL", Value=3)]
      MSG_TYPE_CONFIG_PULL = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_FOTA", Value=4)]
      MSG_TYPE_FOTA = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_FOTA_READY", Value=5)]
      MSG_TYPE_FOTA_READY = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_FOTA_PROCESSED", Value=6)]
      MSG_TYPE_FOTA_PROCESSED = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_REBOOT_DEVICE", Value=7)]
      MSG_TYPE_REBOOT_DEVICE = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_ACK_RESPONSE", Value=8)]
      MSG_TYPE_ACK_RESPONSE = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_END_OF_TRIP", Value=9)]
      MSG_TYPE_END_OF_TRIP = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_RUN_MODE_START", Value=10)]
      MSG_TYPE_RUN_MODE_START = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_EVENT", Value=11)]
      MSG_TYPE_EVENT = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_SENSOR_DATA", Value=12)]
      MSG_TYPE_SENSOR_DATA = 12,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_READ", Value=13)]
      MSG_TYPE_CONFIG_READ = 13,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_WRITE", Value=14)]
      MSG_TYPE_CONFIG_WRITE = 14,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_PHONE_HOME_MODE_START", Value=15)]
      MSG_TYPE_PHONE_HOME_MODE_START = 15,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_READ_RESPONSE", Value=16)]
      MSG_TYPE_CONFIG_READ_RESPONSE = 16,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_WRITE_RESPONSE", Value=17)]
      MSG_TYPE_CONFIG_WRITE_RESPONSE = 17
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"RESULT_CODE")]
    public enum RESULT_CODE
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
      SUCCESS = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GENERAL_FAILURE", Value=1)]
      GENERAL_FAILURE = 1
    }
  
    /// <summary>
    /// Field numbers and DataFormat are part of the wire format and must match the other side.
    /// ZigZag keeps small negatives short: -1 encodes as 1 and 1 as 2, one byte each, while two's
    /// complement spends 10 bytes on -1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"protocol_version", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int protocol_version
    {
      get { return _protocol_version; }
      set { _protocol_version = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message_number", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int message_number
    {
      get { return _message_number ?? default(int); }
      set { _message_number = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_numberSpecified
    {
      get { return _message_number != null; }
      // Only acts when the requested state differs from the current one. Setting true on an absent
      // field stores the getter's default, so the field becomes present with value 0 and is then
      // written; setting false clears it so it is omitted.
      set { if (value == (_message_number == null)) _message_number = value ? this.message_number : (int?)null; }
    }
    private bool ShouldSerializemessage_number() { return message_numberSpecified; }
    private void Resetmessage_number() { message_numberSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"message_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Header.MessageType message_type
    {
      // An absent message_type reads as MSG_TYPE_UNKNOWN (0). Use message_typeSpecified to tell
      // the two apart.
      get { return _message_type ?? default(Header.MessageType); }
      set { _message_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_typeSpecified
    {
      get { return _message_type != null; }
      set { if (value == (_message_type == null)) _message_type = value ? this.message_type : (Header.MessageType?)null; }
    }
    private bool ShouldSerializemessage_type() { return message_typeSpecified; }
    private void Resetmessage_type() { message_typeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Header.RESULT_CODE result_code
    {
      // An absent result_code reads as SUCCESS, because SUCCESS is 0. Check result_codeSpecified
      // before treating a message as successful.
      get { return _result_code ?? default(Header.RESULT_CODE); }
      set { _result_code = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool result_codeSpecified
    {
      get { return _result_code != null; }
      set { if (value == (_result_code == null)) _result_code = value ? this.result_code : (Header.RESULT_CODE?)null; }
    }
    private bool ShouldSerializeresult_code() { return result_codeSpecified; }
    private void Resetresult_code() { result_codeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int timestamp
    {
      get { return _timestamp ?? default(int); }
      set { _timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified
    {
      get { return _timestamp != null; }
      set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (int?)null; }
    }
    private bool ShouldSerializetimestamp() { return timestampSpecified; }
    private void Resettimestamp() { timestampSpecified = false; }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
