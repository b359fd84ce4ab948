/*
 * Defines a protobuf message that holds one cellular radio snapshot: a result code, an unsigned
 * timestamp, a signal reading, a registration status, a repeated list of CellSector entries, one
 * separate serving sector and the access technology. Each scalar keeps a nullable backing field,
 * and null there means the field is absent. The public property returns a fallback when the field
 * is absent. The matching Specified flag and private ShouldSerialize method tell protobuf-net
 * whether to write the field, and Reset clears it. Fields read from the wire that this class does
 * not declare are kept in the extension object.
 */
namespace com.zenmera.protobuf.denalinextgen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CellInfo")]
  public class CellInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null means result_code was never set. The getter then reports SUCCESS, the zero member, so
    /// reading the property alone cannot tell an absent code from an explicit SUCCESS.
    /// </summary>
    private CellInfo.ResultCode? _result_code;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CellInfo.ResultCode result_code
    {
      get { return _result_code ?? CellInfo.ResultCode.SUCCESS; }
      set { _result_code = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool result_codeSpecified {
      get { return _result_code != null; }
      // The setter acts only when the request differs from the current state. Setting true on an
      // absent field stores the current fallback (SUCCESS), which makes it explicit and written.
      // Setting false on a present field nulls it. True on a present field and false on an absent
      // one change nothing.
      set { if (value == (_result_code == null)) _result_code = value ? this.result_code : (CellInfo.ResultCode?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset methods by name, so they work while private. An
    /// absent field is left off the wire instead of being written as its fallback.
    /// </summary>
    private bool ShouldSerializeresult_code() => result_codeSpecified;
    private void Resetresult_code() => result_codeSpecified = false;

    private uint? _timestamp;
    /// <summary>
    /// This timestamp is unsigned and encoded as a plain varint. An absent timestamp reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint timestamp
    {
      get { return _timestamp.GetValueOrDefault(); }
      set { _timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified {
      get { return _timestamp != null; }
      set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (uint?)null; }
    }
    private bool ShouldSerializetimestamp() => timestampSpecified;
    private void Resettimestamp() => timestampSpecified = false;

    private int? _rssi;
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones before the varint. A reading of -70 becomes
    /// 139 and takes two bytes, instead of the ten bytes a negative plain varint needs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rssi", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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

    private CellInfo.RegistrationStatus? _registration_status;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"registration_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CellInfo.RegistrationStatus registration_status
    {
      // An absent status reads as NOT_REGISTERED_NOT_SEARCHING, the zero member. Check
      // registration_statusSpecified to tell absence apart from a reported value.
      get { return _registration_status ?? CellInfo.RegistrationStatus.NOT_REGISTERED_NOT_SEARCHING; }
      set { _registration_status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool registration_statusSpecified {
      get { return _registration_status != null; }
      set { if (value == (_registration_status == null)) _registration_status = value ? this.registration_status : (CellInfo.RegistrationStatus?)null; }
    }
    private bool ShouldSerializeregistration_status() => registration_statusSpecified;
    private void Resetregistration_status() => registration_statusSpecified = false;

    /// <summary>
    /// The list is readonly and created with the instance, so cell_sector is never null and has no
    /// setter. Callers add to it, and deserialization appends each field 5 entry in wire order. An
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CellSector> _cell_sector = new global::System.Collections.Generic.List<CellSector>();
    [global::ProtoBuf.ProtoMember(5, Name=@"cell_sector", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CellSector> cell_sector
    {
      get { return _cell_sector; }
    }

    /// <summary>
    /// A sub-message reference with no Specified flag: null means absent, and DefaultValue(null)
    /// keeps a null from being written. Nothing in this class links it to an entry of cell_sector.
    /// </summary>
    private CellSector _serving_sector;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"serving_sector", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CellSector serving_sector
    {
      get { return _serving_sector; }
      set { _serving_sector = value; }
    }
    private CellInfo.RadioAccessTechnology? _radio_access_technology;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"radio_access_technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CellInfo.RadioAccessTechnology radio_access_technology
    {
      // An absent technology reads as RAT_2G, the zero member, so RAT_2G and "not reported" look
      // the same unless radio_access_technologySpecified is checked.
      get { return _radio_access_technology ?? CellInfo.RadioAccessTechnology.RAT_2G; }
      set { _radio_access_technology = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool radio_access_technologySpecified {
      get { return _radio_access_technology != null; }
      set { if (value == (_radio_access_technology == null)) _radio_access_technology = value ? this.radio_access_technology : (CellInfo.RadioAccessTechnology?)null; }
    }
    private bool ShouldSerializeradio_access_technology() => radio_access_technologySpecified;
    private void Resetradio_access_technology() => radio_access_technologySpecified = false;

    /// <summary>
    /// Holds wire fields whose numbers this class does not declare, so they can be written back
    /// out. GetExtensionObject creates this holder only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Wire values come from the ProtoEnum Value numbers, so changing a number changes what is sent
    /// and how received data is read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ResultCode")]
    public enum ResultCode {
      
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
      SUCCESS = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"NO_DATA_FOUND", Value=1)]
      NO_DATA_FOUND = 1
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"RegistrationStatus")]
    public enum RegistrationStatus {
      
      [global::ProtoBuf.ProtoEnum(Name=@"NOT_REGISTERED_NOT_SEARCHING", Value=0)]
      NOT_REGISTERED_NOT_SEARCHING = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"REGISTERED_HOME", Value=1)]
      REGISTERED_HOME = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"NOT_REGISTERED_SEARCHING", Value=2)]
      NOT_REGISTERED_SEARCHING = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"REGISTRATION_DENIED", Value=3)]
      REGISTRATION_DENIED = 3,
      [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=4)]
      UNKNOWN = 4,
      [global::ProtoBuf.ProtoEnum(Name=@"REGISTERED_ROAMING", Value=5)]
      REGISTERED_ROAMING = 5,
      [global::ProtoBuf.ProtoEnum(Name=@"NOT_REGISTERED_CELL_JAMMED", Value=6)]
      NOT_REGISTERED_CELL_JAMMED = 6
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"RadioAccessTechnology")]
    public enum RadioAccessTechnology {
      
      [global::ProtoBuf.ProtoEnum(Name=@"RAT_2G", Value=0)]
      RAT_2G = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"RAT_CATM", Value=1)]
      RAT_CATM = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"RAT_NBIOT", Value=2)]
      RAT_NBIOT = 2
    }
  
  }
  
}
