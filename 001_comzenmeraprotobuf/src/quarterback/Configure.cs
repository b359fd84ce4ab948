namespace com.zenmera.protobuf.quarterback
{
  /// <summary>
  /// The configure part of a QuarterbackMessage (its field 4). No caller reads or sets a field of this
  /// message and no sample carries one, so none is written here: whatever a received Configure holds is
  /// kept whole in extensionObject and written back unchanged.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Configure")]
  public class Configure : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Fields with numbers this class doesn't know are kept here and written back after the known
    /// ones, so a message read and written again loses nothing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
