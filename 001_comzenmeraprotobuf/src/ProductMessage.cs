namespace com.zenmera.protobuf
{
  /// <summary>
  /// The body of a ProtobufMessage (its field 2): one field per product family, numbered by the
  /// protocol. The class name is ours; no caller names it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ProductMessage")]
  public class ProductMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 6 carries a DenaliNextGenMessage in every sample. Where the other product families
    /// (monadnock, quarterback, sabretooth) sit in this message no sample shows, so they are not
    /// written; a message of theirs is kept in extensionObject.
    /// </summary>
    private global::com.zenmera.protobuf.denalinextgen.DenaliNextGenMessage _denalinextgen;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"denalinextgen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::com.zenmera.protobuf.denalinextgen.DenaliNextGenMessage denalinextgen
    {
      get { return _denalinextgen; }
      set { _denalinextgen = value; }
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
