namespace com.zenmera.protobuf.quarterback
{
  /// <summary>
  /// One cell of a CellInfo (its cell_sector and serving_sector). No caller reads or sets a field of
  /// this message and no sample carries one, so none is written here: whatever a received CellSector
  /// holds is kept whole in extensionObject and written back unchanged.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CellSector")]
  public class CellSector : global::ProtoBuf.IExtensible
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
