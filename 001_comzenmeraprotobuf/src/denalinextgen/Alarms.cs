/*
 * Defines the protobuf-net contract for one alarm's statistics: six optional fields, each held in
 * a nullable backing field so that "not sent" stays distinct from zero or false. Each field has a
 * value property, a matching Specified flag, and a private ShouldSerialize/Reset pair that
 * protobuf-net finds by name. When a message is read, present fields fill the nullables, and when
 * it is written, only the fields that are set go out. Unknown fields pass through the extension
 * object.
 */
namespace com.zenmera.protobuf.denalinextgen
{
  /// <summary>
  /// Statistics of one alarm (an element of AlarmStats.alarms), as the app reads them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Alarms")]
  public class Alarms : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Matched against the configuration's ALARM_INDEX, so the same type (zero-based). No sample
    /// carries alarm statistics, so the numbers 1 to 6 of this message are NOT known: they follow the
    /// order the app reads the fields in.
    /// </summary>
    private uint? _index;
    /// <summary>
    /// TwosComplement on a uint writes a plain varint, so index 3 is encoded as the single byte
    /// 0x03 after the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      // Returns 0 when the field was never received or set, so an absent index and index 0 look
      // the same here; indexSpecified tells them apart.
      get { return _index ?? default(uint); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      // Changes nothing when the flag already matches. Worked case: with _index null, setting true
      // stores this.index, which is 0. With _index 5, setting true leaves 5, and setting false
      // clears it to null.
      set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention before writing field 1, so an unset index is
    /// left out while an explicit 0 is written.
    /// </summary>
    private bool ShouldSerializeindex() { return indexSpecified; }
    /// <summary>
    /// Returns the field to the unset state rather than to 0.
    /// </summary>
    private void Resetindex() { indexSpecified = false; }

    private uint? _number_of_events;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"number_of_events", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint number_of_events
    {
      get { return _number_of_events ?? default(uint); }
      // Assigning any value, 0 included, makes the field count as present and so written.
      set { _number_of_events = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool number_of_eventsSpecified
    {
      get { return _number_of_events != null; }
      set { if (value == (_number_of_events == null)) _number_of_events = value ? this.number_of_events : (uint?)null; }
    }
    private bool ShouldSerializenumber_of_events() { return number_of_eventsSpecified; }
    private void Resetnumber_of_events() { number_of_eventsSpecified = false; }

    private uint? _total_time_alarmed;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total_time_alarmed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint total_time_alarmed
    {
      get { return _total_time_alarmed ?? default(uint); }
      set { _total_time_alarmed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_time_alarmedSpecified
    {
      get { return _total_time_alarmed != null; }
      set { if (value == (_total_time_alarmed == null)) _total_time_alarmed = value ? this.total_time_alarmed : (uint?)null; }
    }
    private bool ShouldSerializetotal_time_alarmed() { return total_time_alarmedSpecified; }
    private void Resettotal_time_alarmed() { total_time_alarmedSpecified = false; }

    private uint? _longest_time_alarmed;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"longest_time_alarmed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint longest_time_alarmed
    {
      get { return _longest_time_alarmed ?? default(uint); }
      set { _longest_time_alarmed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool longest_time_alarmedSpecified
    {
      get { return _longest_time_alarmed != null; }
      set { if (value == (_longest_time_alarmed == null)) _longest_time_alarmed = value ? this.longest_time_alarmed : (uint?)null; }
    }
    private bool ShouldSerializelongest_time_alarmed() { return longest_time_alarmedSpecified; }
    private void Resetlongest_time_alarmed() { longest_time_alarmedSpecified = false; }

    /// <summary>
    /// Stored as bool? for the same reason as the counts: false from the getter may mean either
    /// "not triggered" or "not sent".
    /// </summary>
    private bool? _triggered;
    /// <summary>
    /// Default format for a bool is a varint, 1 for true and 0 for false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"triggered", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool triggered
    {
      get { return _triggered ?? default(bool); }
      set { _triggered = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool triggeredSpecified
    {
      get { return _triggered != null; }
      // The same presence logic as indexSpecified: setting true on an unset field stores false,
      // not true.
      set { if (value == (_triggered == null)) _triggered = value ? this.triggered : (bool?)null; }
    }
    private bool ShouldSerializetriggered() { return triggeredSpecified; }
    private void Resettriggered() { triggeredSpecified = false; }

    /// <summary>
    /// Seconds since 1970, as the app hands it to TimeUtilities.SecondsToDateTimeUtc.
    /// </summary>
    private uint? _triggered_timestamp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"triggered_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint triggered_timestamp
    {
      // Unset reads as 0 seconds, which without triggered_timestampSpecified can't be told apart
      // from a timestamp of exactly 0.
      get { return _triggered_timestamp ?? default(uint); }
      set { _triggered_timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool triggered_timestampSpecified
    {
      get { return _triggered_timestamp != null; }
      set { if (value == (_triggered_timestamp == null)) _triggered_timestamp = value ? this.triggered_timestamp : (uint?)null; }
    }
    private bool ShouldSerializetriggered_timestamp() { return triggered_timestampSpecified; }
    private void Resettriggered_timestamp() { triggered_timestampSpecified = false; }

    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, which happens when
    /// a read meets a field number this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Fields with numbers this class doesn't know are kept here and written back after the known
    /// ones, so a message read and written again loses nothing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
