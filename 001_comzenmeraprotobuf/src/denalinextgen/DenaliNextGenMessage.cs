/*
 * Defines a protobuf-net wire contract for a message with a required header plus optional server,
 * device and configure sub-messages, each keyed by a fixed field number. Fields the contract does
 * not declare are kept in an extension store, so they survive a read and rewrite.
 */
namespace com.zenmera.protobuf.denalinextgen
{
  using global::System;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using Header = global::com.zenmera.protobuf.monadnock.Header;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DenaliNextGenMessage")]
  public class DenaliNextGenMessage : global::ProtoBuf.IExtensible
  {
    private Header _header;
    private ServerMessage _server;
    private DeviceMessage _device;
    private Configure _configure;
    /// <summary>
    /// Holds unrecognized fields read off the wire; protobuf-net creates it lazily, so it stays
    /// null until such data arrives.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public DenaliNextGenMessage() {}

    /// <summary>
    /// Field numbers 1 to 4 are the wire identity; renumbering breaks compatibility with data
    /// already written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Header header
    {
      get { return _header; }
      set { _header = value; }
    }
    /// <summary>
    /// A null sub-message is left out of the output, matching the null DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ServerMessage server
    {
      get { return _server; }
      set { _server = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"device", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DeviceMessage device
    {
      get { return _device; }
      set { _device = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"configure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Configure configure
    {
      get { return _configure; }
      set { _configure = value; }
    }

    /// <summary>
    /// protobuf-net calls this to reach the extension store, passing true when the store must be
    /// created.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
