namespace com.zenmera.protobuf
{
  /// <summary>
  /// The "modern" envelope that ProtobufUtil.Serialize and DeserializeModern turn into and out of "@" +
  /// Base64 text, and that the app sends to and receives from a logger over Bluetooth. Its layout is
  /// read off the five DenaliNextGen samples of TagAlertDataService.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ProtobufMessage")]
  public class ProtobufMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is 2 in every one of the five DenaliNextGen samples of TagAlertDataService. No caller
    /// names it: "version" is our name for it, the number and the plain varint are what the samples
    /// show.
    /// </summary>
    private int? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int version
    {
      get { return _version ?? default(int); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (int?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    /// <summary>
    /// Field 2 holds the product's own message (see ProductMessage). No caller names it: the name is
    /// ours.
    /// </summary>
    private ProductMessage _message;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ProductMessage message
    {
      get { return _message; }
      set { _message = value; }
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
