namespace com.zenmera.protobuf.denalinextgen
{
  /// <summary>
  /// What a logger reports (field 3 of a DenaliNextGenMessage). Field numbers come from the samples;
  /// the field names are ours where no caller gives one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeviceMessage")]
  public class DeviceMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1: the logger's identity and state, the message the app keeps as DenaliDeviceInformation.
    /// </summary>
    private DeviceInformation _device_information;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"device_information", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DeviceInformation device_information
    {
      get { return _device_information; }
      set { _device_information = value; }
    }

    /// <summary>
    /// Field 2 decodes as a CellInfo in the samples (result code, timestamp, rssi, registration status,
    /// one cell sector, radio access technology).
    /// </summary>
    private CellInfo _cell_info;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cell_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CellInfo cell_info
    {
      get { return _cell_info; }
      set { _cell_info = value; }
    }

    /// <summary>
    /// Field 3, repeated: one entry per sensor with its index and readings; the app keeps them as
    /// DenaliSensor and finds them by index.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Sensor> _sensor = new global::System.Collections.Generic.List<Sensor>();
    [global::ProtoBuf.ProtoMember(3, Name=@"sensor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Sensor> sensor
    {
      get { return _sensor; }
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
