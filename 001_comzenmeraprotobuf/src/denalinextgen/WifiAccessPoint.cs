/*
 * Describes one observed Wi-Fi access point as a protobuf message: its MAC address as text and a
 * signed ZigZag signal reading. Both are optional and use the same nullable presence pattern as
 * the other messages.
 */
namespace com.zenmera.protobuf.denalinextgen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WifiAccessPoint")]
  public class WifiAccessPoint : global::ProtoBuf.IExtensible {
    private string _mac_address;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mac_address", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mac_address
    {
      // The address is kept as a string with no format check here. An unset address reads as an
      // empty string, and assigning null clears it.
      get { return _mac_address ?? ""; }
      set { _mac_address = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mac_addressSpecified {
      get { return _mac_address != null; }
      set { if (value == (_mac_address == null)) _mac_address = value ? this.mac_address : (string)null; }
    }
    private bool ShouldSerializemac_address() => mac_addressSpecified;
    private void Resetmac_address() => mac_addressSpecified = false;

    /// <summary>
    /// A negative reading such as -60 ZigZag-encodes to 119, which fits in one byte.
    /// </summary>
    private int? _rssi;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rssi", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int rssi
    {
      get { return _rssi.GetValueOrDefault(); }
      set { _rssi = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rssiSpecified {
      get { return _rssi != null; }
      set { if (value == (_rssi == null)) _rssi = value ? this.rssi : (int?)null; }
    }
    private bool ShouldSerializerssi() => rssiSpecified;
    private void Resetrssi() => rssiSpecified = false;

    /// <summary>
    /// This keeps undeclared wire fields so they survive a decode and re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
