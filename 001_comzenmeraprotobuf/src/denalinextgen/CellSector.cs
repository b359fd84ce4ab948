/*
 * Describes one cell as a protobuf message made of mcc, mnc, lac, cid, a signal reading and
 * uarfcn, each an optional signed int encoded with ZigZag. Every field uses the same presence
 * pattern: a nullable backing field, a getter that reads 0 when unset, a Specified flag that can
 * make that 0 explicit or clear the value, and private ShouldSerialize and Reset methods that
 * protobuf-net calls by name. CellInfo uses this type both in its cell_sector list and as
 * serving_sector. Unrecognised wire fields are kept in the extension object.
 */
namespace com.zenmera.protobuf.denalinextgen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CellSector")]
  public class CellSector : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The getter reads 0 when the field is unset, so an mcc of 0 and an absent mcc look the same
    /// through mcc. Check mccSpecified to tell them apart.
    /// </summary>
    private int? _mcc;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mcc", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int mcc
    {
      get { return _mcc.GetValueOrDefault(); }
      set { _mcc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mccSpecified {
      get { return _mcc != null; }
      // Setting true on an unset field stores 0 and makes it serialized. Setting false drops any
      // stored value. Asking for the state the field already has does nothing, so true never
      // overwrites an existing code.
      set { if (value == (_mcc == null)) _mcc = value ? this.mcc : (int?)null; }
    }
    /// <summary>
    /// When this returns false, protobuf-net leaves field 1 off the wire entirely.
    /// </summary>
    private bool ShouldSerializemcc() => mccSpecified;
    private void Resetmcc() => mccSpecified = false;

    private int? _mnc;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mnc", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int mnc
    {
      get { return _mnc.GetValueOrDefault(); }
      set { _mnc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mncSpecified {
      get { return _mnc != null; }
      set { if (value == (_mnc == null)) _mnc = value ? this.mnc : (int?)null; }
    }
    private bool ShouldSerializemnc() => mncSpecified;
    private void Resetmnc() => mncSpecified = false;

    private int? _lac;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lac", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int lac
    {
      get { return _lac.GetValueOrDefault(); }
      set { _lac = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lacSpecified {
      get { return _lac != null; }
      set { if (value == (_lac == null)) _lac = value ? this.lac : (int?)null; }
    }
    private bool ShouldSerializelac() => lacSpecified;
    private void Resetlac() => lacSpecified = false;

    /// <summary>
    /// This follows the same pattern as mcc: 0 when unset, with cidSpecified as the only way to see
    /// presence.
    /// </summary>
    private int? _cid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int cid
    {
      get { return _cid.GetValueOrDefault(); }
      set { _cid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cidSpecified {
      get { return _cid != null; }
      set { if (value == (_cid == null)) _cid = value ? this.cid : (int?)null; }
    }
    private bool ShouldSerializecid() => cidSpecified;
    private void Resetcid() => cidSpecified = false;

    private int? _signal;
    /// <summary>
    /// ZigZag keeps readings near zero short in either sign: -1 encodes as 1 and 1 encodes as 2,
    /// each one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"signal", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int signal
    {
      get { return _signal.GetValueOrDefault(); }
      set { _signal = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool signalSpecified {
      get { return _signal != null; }
      set { if (value == (_signal == null)) _signal = value ? this.signal : (int?)null; }
    }
    private bool ShouldSerializesignal() => signalSpecified;
    private void Resetsignal() => signalSpecified = false;

    private int? _uarfcn;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"uarfcn", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int uarfcn
    {
      get { return _uarfcn.GetValueOrDefault(); }
      set { _uarfcn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uarfcnSpecified {
      get { return _uarfcn != null; }
      set { if (value == (_uarfcn == null)) _uarfcn = value ? this.uarfcn : (int?)null; }
    }
    private bool ShouldSerializeuarfcn() => uarfcnSpecified;
    private void Resetuarfcn() => uarfcnSpecified = false;

    /// <summary>
    /// This holds fields from the wire that are not declared here, so a decode and re-encode keeps
    /// them. It is created only on request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
