namespace com.zenmera.protobuf.denalinextgen
{
  /// <summary>
  /// The logger's identity and state (field 1 of a DeviceMessage). The app reads current_state,
  /// alarm_stats, measurement_interval and configuration_timestamp; the other fields are written
  /// because the samples carry them, so that a message reads and writes back unchanged.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeviceInformation")]
  public class DeviceInformation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is 200000000 in every sample. No caller reads it; firmware_version is our name for it.
    /// </summary>
    private uint? _firmware_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"firmware_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint firmware_version
    {
      get { return _firmware_version ?? default(uint); }
      set { _firmware_version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool firmware_versionSpecified
    {
      get { return _firmware_version != null; }
      set { if (value == (_firmware_version == null)) _firmware_version = value ? this.firmware_version : (uint?)null; }
    }
    private bool ShouldSerializefirmware_version() { return firmware_versionSpecified; }
    private void Resetfirmware_version() { firmware_versionSpecified = false; }

    /// <summary>
    /// Field 2 is 2 in every sample. No caller reads it; hardware_version is our name for it.
    /// </summary>
    private uint? _hardware_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hardware_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hardware_version
    {
      get { return _hardware_version ?? default(uint); }
      set { _hardware_version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hardware_versionSpecified
    {
      get { return _hardware_version != null; }
      set { if (value == (_hardware_version == null)) _hardware_version = value ? this.hardware_version : (uint?)null; }
    }
    private bool ShouldSerializehardware_version() { return hardware_versionSpecified; }
    private void Resethardware_version() { hardware_versionSpecified = false; }

    /// <summary>
    /// Field 3: the modem's IMEI (15 digits in the samples).
    /// </summary>
    private string _imei;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"imei", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string imei
    {
      get { return _imei ?? ""; }
      set { _imei = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool imeiSpecified
    {
      get { return _imei != null; }
      set { if (value == (_imei == null)) _imei = value ? this.imei : (string)null; }
    }
    private bool ShouldSerializeimei() { return imeiSpecified; }
    private void Resetimei() { imeiSpecified = false; }

    /// <summary>
    /// Field 4: the SIM card's ICCID (20 digits in the samples).
    /// </summary>
    private string _iccid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iccid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string iccid
    {
      get { return _iccid ?? ""; }
      set { _iccid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iccidSpecified
    {
      get { return _iccid != null; }
      set { if (value == (_iccid == null)) _iccid = value ? this.iccid : (string)null; }
    }
    private bool ShouldSerializeiccid() { return iccidSpecified; }
    private void Reseticcid() { iccidSpecified = false; }

    /// <summary>
    /// Field 5: the SIM's phone number ("+46..." in the samples).
    /// </summary>
    private string _msisdn;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"msisdn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msisdn
    {
      get { return _msisdn ?? ""; }
      set { _msisdn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msisdnSpecified
    {
      get { return _msisdn != null; }
      set { if (value == (_msisdn == null)) _msisdn = value ? this.msisdn : (string)null; }
    }
    private bool ShouldSerializemsisdn() { return msisdnSpecified; }
    private void Resetmsisdn() { msisdnSpecified = false; }

    /// <summary>
    /// Field 6: the logger's serial number, "KN1BJ00014" in the samples, the serial number the app's
    /// sample download gives this logger.
    /// </summary>
    private string _serial_number;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serial_number
    {
      get { return _serial_number ?? ""; }
      set { _serial_number = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serial_numberSpecified
    {
      get { return _serial_number != null; }
      set { if (value == (_serial_number == null)) _serial_number = value ? this.serial_number : (string)null; }
    }
    private bool ShouldSerializeserial_number() { return serial_numberSpecified; }
    private void Resetserial_number() { serial_numberSpecified = false; }

    /// <summary>
    /// Field 7: seconds since 1970, 303 s after configuration_timestamp in the samples: the time the
    /// trip started. No caller reads it; the name is ours.
    /// </summary>
    private uint? _start_timestamp;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"start_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint start_timestamp
    {
      get { return _start_timestamp ?? default(uint); }
      set { _start_timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool start_timestampSpecified
    {
      get { return _start_timestamp != null; }
      set { if (value == (_start_timestamp == null)) _start_timestamp = value ? this.start_timestamp : (uint?)null; }
    }
    private bool ShouldSerializestart_timestamp() { return start_timestampSpecified; }
    private void Resetstart_timestamp() { start_timestampSpecified = false; }

    /// <summary>
    /// Field 9: seconds since 1970 when the logger was configured. Inferred, not named by the samples:
    /// of their two timestamps (fields 7 and 9) this is the earlier one, 303 s before the other.
    /// </summary>
    private uint? _configuration_timestamp;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"configuration_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint configuration_timestamp
    {
      get { return _configuration_timestamp ?? default(uint); }
      set { _configuration_timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool configuration_timestampSpecified
    {
      get { return _configuration_timestamp != null; }
      set { if (value == (_configuration_timestamp == null)) _configuration_timestamp = value ? this.configuration_timestamp : (uint?)null; }
    }
    private bool ShouldSerializeconfiguration_timestamp() { return configuration_timestampSpecified; }
    private void Resetconfiguration_timestamp() { configuration_timestampSpecified = false; }

    /// <summary>
    /// Field 10 is 0 in every sample. What it means, and so its name, is not known; it is written so
    /// the samples read and write back in order.
    /// </summary>
    private uint? _field_10;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"field_10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint field_10
    {
      get { return _field_10 ?? default(uint); }
      set { _field_10 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool field_10Specified
    {
      get { return _field_10 != null; }
      set { if (value == (_field_10 == null)) _field_10 = value ? this.field_10 : (uint?)null; }
    }
    private bool ShouldSerializefield_10() { return field_10Specified; }
    private void Resetfield_10() { field_10Specified = false; }

    /// <summary>
    /// Field 11: seconds between readings. Inferred: the samples carry 600 here (ten minutes), the
    /// only value among these fields that reads as an interval.
    /// </summary>
    private uint? _measurement_interval;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"measurement_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint measurement_interval
    {
      get { return _measurement_interval ?? default(uint); }
      set { _measurement_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool measurement_intervalSpecified
    {
      get { return _measurement_interval != null; }
      set { if (value == (_measurement_interval == null)) _measurement_interval = value ? this.measurement_interval : (uint?)null; }
    }
    private bool ShouldSerializemeasurement_interval() { return measurement_intervalSpecified; }
    private void Resetmeasurement_interval() { measurement_intervalSpecified = false; }

    /// <summary>
    /// Field 12: the logger's operating state, which the app casts to TagAlertOperatingState. Inferred
    /// and NOT certain: the samples carry 4 here and 0 in field 10; which of the two is the state
    /// they can't show. Plain varints, as the timestamps of this message are.
    /// </summary>
    private uint? _current_state;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"current_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint current_state
    {
      get { return _current_state ?? default(uint); }
      set { _current_state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool current_stateSpecified
    {
      get { return _current_state != null; }
      set { if (value == (_current_state == null)) _current_state = value ? this.current_state : (uint?)null; }
    }
    private bool ShouldSerializecurrent_state() { return current_stateSpecified; }
    private void Resetcurrent_state() { current_stateSpecified = false; }

    /// <summary>
    /// Field 14 counts 1 to 5 across the samples, in step with the header's message_number. The app
    /// takes it as the number of readings the logger holds; the name is ours.
    /// </summary>
    private uint? _sequence_number;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"sequence_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sequence_number
    {
      get { return _sequence_number ?? default(uint); }
      set { _sequence_number = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequence_numberSpecified
    {
      get { return _sequence_number != null; }
      set { if (value == (_sequence_number == null)) _sequence_number = value ? this.sequence_number : (uint?)null; }
    }
    private bool ShouldSerializesequence_number() { return sequence_numberSpecified; }
    private void Resetsequence_number() { sequence_numberSpecified = false; }

    /// <summary>
    /// The number of this field is NOT known: no sample carries alarm statistics. 15, the first number
    /// after those the samples use, is a placeholder until a message that carries them shows the real
    /// one.
    /// </summary>
    private AlarmStats _alarm_stats;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"alarm_stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AlarmStats alarm_stats
    {
      get { return _alarm_stats; }
      set { _alarm_stats = value; }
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
