namespace com.zenmera.protobuf.denalinextgen
{
  /// <summary>
  /// The configure part of a DenaliNextGenMessage (its field 4). Fields 1 and 2 are carried by no
  /// sample and read by no caller, so they are not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Configure")]
  public class Configure : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 3 carries the DenaliNextGenConfiguration in the samples (alarm settings in the second,
    /// ideal range and MKT energy in the third, NIST calibration in the fourth and fifth).
    /// </summary>
    private DenaliNextGenConfiguration _configuration;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"configuration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DenaliNextGenConfiguration configuration
    {
      get { return _configuration; }
      set { _configuration = value; }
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
