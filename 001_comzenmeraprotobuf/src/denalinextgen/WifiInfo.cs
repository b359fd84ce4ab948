/*
 * Groups one timestamp with a repeated list of WifiAccessPoint messages into a single protobuf
 * message. Unknown wire fields go to the extension object.
 */
namespace com.zenmera.protobuf.denalinextgen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WifiInfo")]
  public class WifiInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Declared first but tagged 2. The wire identity comes from the number, so reordering
    /// declarations changes nothing, while renumbering breaks existing data. The list is readonly
    /// and never null, and deserialization appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WifiAccessPoint> _wifi_access_point = new global::System.Collections.Generic.List<WifiAccessPoint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"wifi_access_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WifiAccessPoint> wifi_access_point
    {
      get { return _wifi_access_point; }
    }

    /// <summary>
    /// Tagged 1, signed and ZigZag-encoded. An unset timestamp reads as 0.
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
