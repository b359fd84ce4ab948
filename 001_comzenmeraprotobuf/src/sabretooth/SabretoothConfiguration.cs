/*
 * Holds one configuration record as a protobuf-net contract with 82 optional fields, tagged 1 to
 * 82, that mix strings, unsigned numbers and signed numbers. Every field keeps its value in a
 * nullable backing field, and null there means "absent". The public property reads an absent field
 * as 0 or an empty string. A companion Specified property reports or toggles presence, and a
 * private ShouldSerialize method returns that presence so only present fields are written; an
 * explicit 0 or "" still counts as present. Tags the class does not declare are parked in an
 * extension object through IExtensible.
 */
using System.Xml.Serialization;
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.zenmera.protobuf.sabretooth {
  /// <summary>
  /// Serializable lets binary formatters copy the private nullable fields directly, presence
  /// included. The contract Name only labels the message in schema output: binary protobuf data
  /// carries tag numbers and never type or member names.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SabretoothConfiguration")]
  public class SabretoothConfiguration : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means SERIAL_NUMBER was never set or has been cleared. Presence lives in this one field
    /// rather than a separate flag, so the property, the Specified flag and ShouldSerialize all
    /// derive from the same state and cannot disagree.
    /// </summary>
    private string _SERIAL_NUMBER = null;
    /// <summary>
    /// Tag 1 with wire type 2 (length-delimited) gives the key byte (1 &lt;&lt; 3) | 2 = 10.
    /// Changing the number stops existing data from being read back into this property. Name has no
    /// effect on the binary encoding, and IsRequired = false lets presence decide whether the field
    /// is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SERIAL_NUMBER", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SERIAL_NUMBER
    {
      // An absent serial number reads as "", so this getter cannot tell absent from explicitly
      // empty; SERIAL_NUMBERSpecified can.
      get { return _SERIAL_NUMBER ?? ""; }
      // Assigning null clears presence. Assigning "" makes the field present, and it is then
      // written as key byte 10 plus a zero length byte, two bytes in all.
      set { _SERIAL_NUMBER = value; }
    }
    /// <summary>
    /// XmlIgnore keeps the flag out of XML output and Browsable(false) hides it from property
    /// grids, so only the value property shows there.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool SERIAL_NUMBERSpecified
    {
      get { return _SERIAL_NUMBER != null; }
      // Acts only when the request changes presence. Trace: field null and value true gives true
      // == true, so the field takes this.SERIAL_NUMBER, which reads "" while null; the field
      // becomes present and empty. Field "abc" and value false gives false == false, so the field
      // becomes null. Field null with false, or "abc" with true, fails the test and nothing
      // changes, so setting true never overwrites a stored value.
      set { if (value == (_SERIAL_NUMBER == null))_SERIAL_NUMBER = value ? this.SERIAL_NUMBER : (string)null; }
    }
    /// <summary>
    /// Private and found by name: serializers look for ShouldSerialize followed by the exact
    /// property name, so renaming one without the other breaks the match.
    /// </summary>
    private bool ShouldSerializeSERIAL_NUMBER() { return SERIAL_NUMBERSpecified; }
    /// <summary>
    /// Matched to the property by the same naming convention. It routes through the Specified
    /// setter with false, which nulls the backing field, so the property reads "" again and is left
    /// out of the next write.
    /// </summary>
    private void ResetSERIAL_NUMBER() { SERIAL_NUMBERSpecified = false; }

    /// <summary>
    /// Unsigned values use uint? so that a stored 0 stays distinguishable from absent, even though
    /// the getter maps absent to 0 as well.
    /// </summary>
    private uint? _MEASUREMENT_INTERVAL_S = null;
    /// <summary>
    /// TwosComplement on a uint writes a plain varint with wire type 0; the key byte is (2 &lt;&lt;
    /// 3) | 0 = 16. Value 60 fits one byte, 300 needs two (0xAC 0x02), and uint.MaxValue needs
    /// five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MEASUREMENT_INTERVAL_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint MEASUREMENT_INTERVAL_S
    {
      // Returns 0 when absent, and 0 is also a legal stored value; MEASUREMENT_INTERVAL_SSpecified
      // is the public way to tell them apart.
      get { return _MEASUREMENT_INTERVAL_S ?? default(uint); }
      // Any assignment, including 0, makes the field present, so MEASUREMENT_INTERVAL_S = 0 puts
      // key 16 and value byte 0 in the output instead of omitting the field.
      set { _MEASUREMENT_INTERVAL_S = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool MEASUREMENT_INTERVAL_SSpecified
    {
      get { return _MEASUREMENT_INTERVAL_S != null; }
      // Same presence toggle as SERIAL_NUMBERSpecified. Switching it on from absent stores 0, and
      // switching it off discards the number. A value-type property cannot be cleared through its
      // own setter, so this flag or the Reset method is the only way to drop it.
      set { if (value == (_MEASUREMENT_INTERVAL_S == null))_MEASUREMENT_INTERVAL_S = value ? this.MEASUREMENT_INTERVAL_S : (uint?)null; }
    }
    /// <summary>
    /// Presence alone decides whether the field is written, not whether the value equals 0.
    /// </summary>
    private bool ShouldSerializeMEASUREMENT_INTERVAL_S() { return MEASUREMENT_INTERVAL_SSpecified; }
    private void ResetMEASUREMENT_INTERVAL_S() { MEASUREMENT_INTERVAL_SSpecified = false; }

    /// <summary>
    /// Tag 3 as a varint gives the key byte (3 &lt;&lt; 3) | 0 = 24. A count of 127 still fits in
    /// one varint byte; 128 spills into a second (0x80 0x01).
    /// </summary>
    private uint? _NUMBER_OF_CUSTOMER_RESETS = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NUMBER_OF_CUSTOMER_RESETS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint NUMBER_OF_CUSTOMER_RESETS
    {
      // A freshly constructed object reads 0 here, just as one decoded from a message carrying an
      // explicit 0 does; only the nullable field records the difference.
      get { return _NUMBER_OF_CUSTOMER_RESETS ?? default(uint); }
      set { _NUMBER_OF_CUSTOMER_RESETS = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NUMBER_OF_CUSTOMER_RESETSSpecified
    {
      get { return _NUMBER_OF_CUSTOMER_RESETS != null; }
      set { if (value == (_NUMBER_OF_CUSTOMER_RESETS == null))_NUMBER_OF_CUSTOMER_RESETS = value ? this.NUMBER_OF_CUSTOMER_RESETS : (uint?)null; }
    }
    private bool ShouldSerializeNUMBER_OF_CUSTOMER_RESETS() { return NUMBER_OF_CUSTOMER_RESETSSpecified; }
    /// <summary>
    /// Calling this after the field held 12 sets it back to null, so NUMBER_OF_CUSTOMER_RESETS
    /// reads 0 and tag 3 is omitted on the next write.
    /// </summary>
    private void ResetNUMBER_OF_CUSTOMER_RESETS() { NUMBER_OF_CUSTOMER_RESETSSpecified = false; }

    /// <summary>
    /// Stored as an opaque unsigned number with key byte (4 &lt;&lt; 3) | 0 = 32. Nothing in this
    /// class limits which values are allowed, so any range checks belong to callers.
    /// </summary>
    private uint? _START_KEY_OPTIONS = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"START_KEY_OPTIONS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint START_KEY_OPTIONS
    {
      get { return _START_KEY_OPTIONS ?? default(uint); }
      set { _START_KEY_OPTIONS = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool START_KEY_OPTIONSSpecified
    {
      get { return _START_KEY_OPTIONS != null; }
      // If the field already holds 5, setting this to true leaves 5 in place, because value ==
      // (field == null) evaluates true == false and the assignment is skipped.
      set { if (value == (_START_KEY_OPTIONS == null))_START_KEY_OPTIONS = value ? this.START_KEY_OPTIONS : (uint?)null; }
    }
    private bool ShouldSerializeSTART_KEY_OPTIONS() { return START_KEY_OPTIONSSpecified; }
    private void ResetSTART_KEY_OPTIONS() { START_KEY_OPTIONSSpecified = false; }

    /// <summary>
    /// Tag 5 gives key byte 40. The class applies no bit layout or meaning to the value, which
    /// passes through unchanged in both directions.
    /// </summary>
    private uint? _STOP_KEY_OPTIONS = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"STOP_KEY_OPTIONS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint STOP_KEY_OPTIONS
    {
      get { return _STOP_KEY_OPTIONS ?? default(uint); }
      set { _STOP_KEY_OPTIONS = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool STOP_KEY_OPTIONSSpecified
    {
      get { return _STOP_KEY_OPTIONS != null; }
      // Switching presence off discards the number; switching it back on afterwards yields 0, not
      // the old value.
      set { if (value == (_STOP_KEY_OPTIONS == null))_STOP_KEY_OPTIONS = value ? this.STOP_KEY_OPTIONS : (uint?)null; }
    }
    private bool ShouldSerializeSTOP_KEY_OPTIONS() { return STOP_KEY_OPTIONSSpecified; }
    private void ResetSTOP_KEY_OPTIONS() { STOP_KEY_OPTIONSSpecified = false; }

    /// <summary>
    /// Tag 6 gives key byte 48. Like the other unsigned fields, negative values cannot be stored,
    /// because the property type is uint.
    /// </summary>
    private uint? _STOP_KEY_RECONFIG = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"STOP_KEY_RECONFIG", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint STOP_KEY_RECONFIG
    {
      get { return _STOP_KEY_RECONFIG ?? default(uint); }
      // Stores the value as given; no check compares it with the key option fields around it.
      set { _STOP_KEY_RECONFIG = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool STOP_KEY_RECONFIGSpecified
    {
      get { return _STOP_KEY_RECONFIG != null; }
      set { if (value == (_STOP_KEY_RECONFIG == null))_STOP_KEY_RECONFIG = value ? this.STOP_KEY_RECONFIG : (uint?)null; }
    }
    private bool ShouldSerializeSTOP_KEY_RECONFIG() { return STOP_KEY_RECONFIGSpecified; }
    private void ResetSTOP_KEY_RECONFIG() { STOP_KEY_RECONFIGSpecified = false; }

    /// <summary>
    /// Stored as uint rather than bool, so any value up to uint.MaxValue is accepted and kept as
    /// given; the key byte for tag 7 is 56.
    /// </summary>
    private uint? _REMOTE_START_ENABLE = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"REMOTE_START_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint REMOTE_START_ENABLE
    {
      get { return _REMOTE_START_ENABLE ?? default(uint); }
      set { _REMOTE_START_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool REMOTE_START_ENABLESpecified
    {
      get { return _REMOTE_START_ENABLE != null; }
      set { if (value == (_REMOTE_START_ENABLE == null))_REMOTE_START_ENABLE = value ? this.REMOTE_START_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeREMOTE_START_ENABLE() { return REMOTE_START_ENABLESpecified; }
    private void ResetREMOTE_START_ENABLE() { REMOTE_START_ENABLESpecified = false; }

    /// <summary>
    /// Tag 8 gives key byte 64. After an assignment of 0, ShouldSerializeREMOTE_STOP_ENABLE returns
    /// true, so the two bytes 64 and 0 are still written.
    /// </summary>
    private uint? _REMOTE_STOP_ENABLE = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"REMOTE_STOP_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint REMOTE_STOP_ENABLE
    {
      get { return _REMOTE_STOP_ENABLE ?? default(uint); }
      set { _REMOTE_STOP_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool REMOTE_STOP_ENABLESpecified
    {
      get { return _REMOTE_STOP_ENABLE != null; }
      set { if (value == (_REMOTE_STOP_ENABLE == null))_REMOTE_STOP_ENABLE = value ? this.REMOTE_STOP_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeREMOTE_STOP_ENABLE() { return REMOTE_STOP_ENABLESpecified; }
    private void ResetREMOTE_STOP_ENABLE() { REMOTE_STOP_ENABLESpecified = false; }

    /// <summary>
    /// Tag 9 gives key byte 72. A value of 3600 encodes as the two varint bytes 0x90 0x1C: 3600 mod
    /// 128 = 16, with the continuation bit set, then 3600 &gt;&gt; 7 = 28.
    /// </summary>
    private uint? _STARTUP_DELAY_S = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"STARTUP_DELAY_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint STARTUP_DELAY_S
    {
      get { return _STARTUP_DELAY_S ?? default(uint); }
      set { _STARTUP_DELAY_S = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool STARTUP_DELAY_SSpecified
    {
      get { return _STARTUP_DELAY_S != null; }
      // Enabling presence from absent stores 0 here, which is a real value for this field, so turn
      // the flag on only together with an intended number.
      set { if (value == (_STARTUP_DELAY_S == null))_STARTUP_DELAY_S = value ? this.STARTUP_DELAY_S : (uint?)null; }
    }
    private bool ShouldSerializeSTARTUP_DELAY_S() { return STARTUP_DELAY_SSpecified; }
    private void ResetSTARTUP_DELAY_S() { STARTUP_DELAY_SSpecified = false; }

    /// <summary>
    /// Tag 10 gives key byte 80. Read back as 0 when absent, exactly like an explicit 0.
    /// </summary>
    private uint? _LCD_ALARM_ENABLE = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"LCD_ALARM_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LCD_ALARM_ENABLE
    {
      get { return _LCD_ALARM_ENABLE ?? default(uint); }
      set { _LCD_ALARM_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LCD_ALARM_ENABLESpecified
    {
      get { return _LCD_ALARM_ENABLE != null; }
      set { if (value == (_LCD_ALARM_ENABLE == null))_LCD_ALARM_ENABLE = value ? this.LCD_ALARM_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeLCD_ALARM_ENABLE() { return LCD_ALARM_ENABLESpecified; }
    private void ResetLCD_ALARM_ENABLE() { LCD_ALARM_ENABLESpecified = false; }

    /// <summary>
    /// Tag 11 gives key byte 88.
    /// </summary>
    private uint? _STARTUP_LED_ENABLE = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"STARTUP_LED_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint STARTUP_LED_ENABLE
    {
      get { return _STARTUP_LED_ENABLE ?? default(uint); }
      set { _STARTUP_LED_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool STARTUP_LED_ENABLESpecified
    {
      get { return _STARTUP_LED_ENABLE != null; }
      // Toggling true on an already present field is a no-op, so the flag cannot be used to reset
      // the number to 0.
      set { if (value == (_STARTUP_LED_ENABLE == null))_STARTUP_LED_ENABLE = value ? this.STARTUP_LED_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeSTARTUP_LED_ENABLE() { return STARTUP_LED_ENABLESpecified; }
    private void ResetSTARTUP_LED_ENABLE() { STARTUP_LED_ENABLESpecified = false; }

    /// <summary>
    /// Tag 12 gives key byte 96. Whatever the name suggests, the value is an unsigned integer with
    /// no validation here.
    /// </summary>
    private uint? _LCD_DISPLAY_TWO_DECIMAL_C = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"LCD_DISPLAY_TWO_DECIMAL_C", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LCD_DISPLAY_TWO_DECIMAL_C
    {
      get { return _LCD_DISPLAY_TWO_DECIMAL_C ?? default(uint); }
      set { _LCD_DISPLAY_TWO_DECIMAL_C = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LCD_DISPLAY_TWO_DECIMAL_CSpecified
    {
      get { return _LCD_DISPLAY_TWO_DECIMAL_C != null; }
      set { if (value == (_LCD_DISPLAY_TWO_DECIMAL_C == null))_LCD_DISPLAY_TWO_DECIMAL_C = value ? this.LCD_DISPLAY_TWO_DECIMAL_C : (uint?)null; }
    }
    private bool ShouldSerializeLCD_DISPLAY_TWO_DECIMAL_C() { return LCD_DISPLAY_TWO_DECIMAL_CSpecified; }
    private void ResetLCD_DISPLAY_TWO_DECIMAL_C() { LCD_DISPLAY_TWO_DECIMAL_CSpecified = false; }

    /// <summary>
    /// Tag 13 gives key byte 104.
    /// </summary>
    private uint? _LCD_DISPLAY_TRIGGERED_ALARM = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"LCD_DISPLAY_TRIGGERED_ALARM", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LCD_DISPLAY_TRIGGERED_ALARM
    {
      get { return _LCD_DISPLAY_TRIGGERED_ALARM ?? default(uint); }
      set { _LCD_DISPLAY_TRIGGERED_ALARM = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LCD_DISPLAY_TRIGGERED_ALARMSpecified
    {
      get { return _LCD_DISPLAY_TRIGGERED_ALARM != null; }
      set { if (value == (_LCD_DISPLAY_TRIGGERED_ALARM == null))_LCD_DISPLAY_TRIGGERED_ALARM = value ? this.LCD_DISPLAY_TRIGGERED_ALARM : (uint?)null; }
    }
    private bool ShouldSerializeLCD_DISPLAY_TRIGGERED_ALARM() { return LCD_DISPLAY_TRIGGERED_ALARMSpecified; }
    private void ResetLCD_DISPLAY_TRIGGERED_ALARM() { LCD_DISPLAY_TRIGGERED_ALARMSpecified = false; }

    /// <summary>
    /// Tag 14 gives key byte 112.
    /// </summary>
    private uint? _LCD_DISPLAY_CURRENT_TEMP = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"LCD_DISPLAY_CURRENT_TEMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LCD_DISPLAY_CURRENT_TEMP
    {
      get { return _LCD_DISPLAY_CURRENT_TEMP ?? default(uint); }
      set { _LCD_DISPLAY_CURRENT_TEMP = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LCD_DISPLAY_CURRENT_TEMPSpecified
    {
      get { return _LCD_DISPLAY_CURRENT_TEMP != null; }
      set { if (value == (_LCD_DISPLAY_CURRENT_TEMP == null))_LCD_DISPLAY_CURRENT_TEMP = value ? this.LCD_DISPLAY_CURRENT_TEMP : (uint?)null; }
    }
    private bool ShouldSerializeLCD_DISPLAY_CURRENT_TEMP() { return LCD_DISPLAY_CURRENT_TEMPSpecified; }
    private void ResetLCD_DISPLAY_CURRENT_TEMP() { LCD_DISPLAY_CURRENT_TEMPSpecified = false; }

    /// <summary>
    /// Tag 15 gives key byte 120, the last tag whose key fits in a single byte; keys for tags 16
    /// and above take two.
    /// </summary>
    private uint? _LCD_TEMP_UNITS = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"LCD_TEMP_UNITS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LCD_TEMP_UNITS
    {
      get { return _LCD_TEMP_UNITS ?? default(uint); }
      set { _LCD_TEMP_UNITS = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LCD_TEMP_UNITSSpecified
    {
      get { return _LCD_TEMP_UNITS != null; }
      set { if (value == (_LCD_TEMP_UNITS == null))_LCD_TEMP_UNITS = value ? this.LCD_TEMP_UNITS : (uint?)null; }
    }
    private bool ShouldSerializeLCD_TEMP_UNITS() { return LCD_TEMP_UNITSSpecified; }
    private void ResetLCD_TEMP_UNITS() { LCD_TEMP_UNITSSpecified = false; }

    /// <summary>
    /// Tag 16 gives key (16 &lt;&lt; 3) | 0 = 128, which is above 127 and so encodes as two bytes,
    /// 0x80 0x01. Present fields from here on cost one extra byte each.
    /// </summary>
    private uint? _LCD_FLASHING_ENABLE = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"LCD_FLASHING_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LCD_FLASHING_ENABLE
    {
      get { return _LCD_FLASHING_ENABLE ?? default(uint); }
      set { _LCD_FLASHING_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LCD_FLASHING_ENABLESpecified
    {
      get { return _LCD_FLASHING_ENABLE != null; }
      set { if (value == (_LCD_FLASHING_ENABLE == null))_LCD_FLASHING_ENABLE = value ? this.LCD_FLASHING_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeLCD_FLASHING_ENABLE() { return LCD_FLASHING_ENABLESpecified; }
    private void ResetLCD_FLASHING_ENABLE() { LCD_FLASHING_ENABLESpecified = false; }

    /// <summary>
    /// Tag 17 gives key 136, encoded 0x88 0x01.
    /// </summary>
    private uint? _LCD_HEARTBEAT_ENABLE = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"LCD_HEARTBEAT_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LCD_HEARTBEAT_ENABLE
    {
      get { return _LCD_HEARTBEAT_ENABLE ?? default(uint); }
      set { _LCD_HEARTBEAT_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LCD_HEARTBEAT_ENABLESpecified
    {
      get { return _LCD_HEARTBEAT_ENABLE != null; }
      set { if (value == (_LCD_HEARTBEAT_ENABLE == null))_LCD_HEARTBEAT_ENABLE = value ? this.LCD_HEARTBEAT_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeLCD_HEARTBEAT_ENABLE() { return LCD_HEARTBEAT_ENABLESpecified; }
    private void ResetLCD_HEARTBEAT_ENABLE() { LCD_HEARTBEAT_ENABLESpecified = false; }

    /// <summary>
    /// Tag 18 gives key 144, encoded 0x90 0x01.
    /// </summary>
    private uint? _MULTIDROP_ENABLE = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"MULTIDROP_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint MULTIDROP_ENABLE
    {
      get { return _MULTIDROP_ENABLE ?? default(uint); }
      set { _MULTIDROP_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool MULTIDROP_ENABLESpecified
    {
      get { return _MULTIDROP_ENABLE != null; }
      // Same rule as the other toggles: only a change of presence alters the backing field.
      set { if (value == (_MULTIDROP_ENABLE == null))_MULTIDROP_ENABLE = value ? this.MULTIDROP_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeMULTIDROP_ENABLE() { return MULTIDROP_ENABLESpecified; }
    private void ResetMULTIDROP_ENABLE() { MULTIDROP_ENABLESpecified = false; }

    /// <summary>
    /// Tag 19 gives key 152, encoded 0x98 0x01. A stored 200 then takes two more bytes (0xC8 0x01),
    /// four bytes in all for the field.
    /// </summary>
    private uint? _LCD_DISPLAY_START_DELAY = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"LCD_DISPLAY_START_DELAY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LCD_DISPLAY_START_DELAY
    {
      get { return _LCD_DISPLAY_START_DELAY ?? default(uint); }
      set { _LCD_DISPLAY_START_DELAY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LCD_DISPLAY_START_DELAYSpecified
    {
      get { return _LCD_DISPLAY_START_DELAY != null; }
      set { if (value == (_LCD_DISPLAY_START_DELAY == null))_LCD_DISPLAY_START_DELAY = value ? this.LCD_DISPLAY_START_DELAY : (uint?)null; }
    }
    private bool ShouldSerializeLCD_DISPLAY_START_DELAY() { return LCD_DISPLAY_START_DELAYSpecified; }
    private void ResetLCD_DISPLAY_START_DELAY() { LCD_DISPLAY_START_DELAYSpecified = false; }

    /// <summary>
    /// Tag 20 gives key 160, encoded 0xA0 0x01.
    /// </summary>
    private uint? _LCD_SUMMARY_ENABLE = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"LCD_SUMMARY_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LCD_SUMMARY_ENABLE
    {
      get { return _LCD_SUMMARY_ENABLE ?? default(uint); }
      set { _LCD_SUMMARY_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LCD_SUMMARY_ENABLESpecified
    {
      get { return _LCD_SUMMARY_ENABLE != null; }
      set { if (value == (_LCD_SUMMARY_ENABLE == null))_LCD_SUMMARY_ENABLE = value ? this.LCD_SUMMARY_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeLCD_SUMMARY_ENABLE() { return LCD_SUMMARY_ENABLESpecified; }
    private void ResetLCD_SUMMARY_ENABLE() { LCD_SUMMARY_ENABLESpecified = false; }

    /// <summary>
    /// Tag 21 gives key 168, encoded 0xA8 0x01.
    /// </summary>
    private uint? _VIEW_COC_ENABLE = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"VIEW_COC_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint VIEW_COC_ENABLE
    {
      get { return _VIEW_COC_ENABLE ?? default(uint); }
      set { _VIEW_COC_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool VIEW_COC_ENABLESpecified
    {
      get { return _VIEW_COC_ENABLE != null; }
      set { if (value == (_VIEW_COC_ENABLE == null))_VIEW_COC_ENABLE = value ? this.VIEW_COC_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeVIEW_COC_ENABLE() { return VIEW_COC_ENABLESpecified; }
    private void ResetVIEW_COC_ENABLE() { VIEW_COC_ENABLESpecified = false; }

    /// <summary>
    /// Tag 22 gives key 176, encoded 0xB0 0x01.
    /// </summary>
    private uint? _SHIPMENT_DETAILS_ENABLE = null;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"SHIPMENT_DETAILS_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint SHIPMENT_DETAILS_ENABLE
    {
      get { return _SHIPMENT_DETAILS_ENABLE ?? default(uint); }
      set { _SHIPMENT_DETAILS_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool SHIPMENT_DETAILS_ENABLESpecified
    {
      get { return _SHIPMENT_DETAILS_ENABLE != null; }
      set { if (value == (_SHIPMENT_DETAILS_ENABLE == null))_SHIPMENT_DETAILS_ENABLE = value ? this.SHIPMENT_DETAILS_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeSHIPMENT_DETAILS_ENABLE() { return SHIPMENT_DETAILS_ENABLESpecified; }
    private void ResetSHIPMENT_DETAILS_ENABLE() { SHIPMENT_DETAILS_ENABLESpecified = false; }

    /// <summary>
    /// Tag 23 gives key 184, encoded 0xB8 0x01.
    /// </summary>
    private uint? _USB_WRITE_ENABLE = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"USB_WRITE_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint USB_WRITE_ENABLE
    {
      get { return _USB_WRITE_ENABLE ?? default(uint); }
      set { _USB_WRITE_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool USB_WRITE_ENABLESpecified
    {
      get { return _USB_WRITE_ENABLE != null; }
      set { if (value == (_USB_WRITE_ENABLE == null))_USB_WRITE_ENABLE = value ? this.USB_WRITE_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeUSB_WRITE_ENABLE() { return USB_WRITE_ENABLESpecified; }
    private void ResetUSB_WRITE_ENABLE() { USB_WRITE_ENABLESpecified = false; }

    /// <summary>
    /// Tag 24 gives key 192, encoded 0xC0 0x01.
    /// </summary>
    private uint? _SUPPRESS_ALARM_DATA_ENABLE = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"SUPPRESS_ALARM_DATA_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint SUPPRESS_ALARM_DATA_ENABLE
    {
      get { return _SUPPRESS_ALARM_DATA_ENABLE ?? default(uint); }
      set { _SUPPRESS_ALARM_DATA_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool SUPPRESS_ALARM_DATA_ENABLESpecified
    {
      get { return _SUPPRESS_ALARM_DATA_ENABLE != null; }
      set { if (value == (_SUPPRESS_ALARM_DATA_ENABLE == null))_SUPPRESS_ALARM_DATA_ENABLE = value ? this.SUPPRESS_ALARM_DATA_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeSUPPRESS_ALARM_DATA_ENABLE() { return SUPPRESS_ALARM_DATA_ENABLESpecified; }
    private void ResetSUPPRESS_ALARM_DATA_ENABLE() { SUPPRESS_ALARM_DATA_ENABLESpecified = false; }

    /// <summary>
    /// Tag 25 gives key 200, encoded 0xC8 0x01.
    /// </summary>
    private uint? _PDF_ENABLE = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"PDF_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint PDF_ENABLE
    {
      get { return _PDF_ENABLE ?? default(uint); }
      set { _PDF_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PDF_ENABLESpecified
    {
      get { return _PDF_ENABLE != null; }
      set { if (value == (_PDF_ENABLE == null))_PDF_ENABLE = value ? this.PDF_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializePDF_ENABLE() { return PDF_ENABLESpecified; }
    private void ResetPDF_ENABLE() { PDF_ENABLESpecified = false; }

    /// <summary>
    /// Tag 26 gives key 208, encoded 0xD0 0x01. The number is stored without mapping, so any lookup
    /// from value to language happens outside this class.
    /// </summary>
    private uint? _PDF_LANGUAGE = null;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"PDF_LANGUAGE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint PDF_LANGUAGE
    {
      get { return _PDF_LANGUAGE ?? default(uint); }
      set { _PDF_LANGUAGE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PDF_LANGUAGESpecified
    {
      get { return _PDF_LANGUAGE != null; }
      set { if (value == (_PDF_LANGUAGE == null))_PDF_LANGUAGE = value ? this.PDF_LANGUAGE : (uint?)null; }
    }
    private bool ShouldSerializePDF_LANGUAGE() { return PDF_LANGUAGESpecified; }
    private void ResetPDF_LANGUAGE() { PDF_LANGUAGESpecified = false; }

    /// <summary>
    /// Tag 27 gives key 216, encoded 0xD8 0x01. It sits next to PDF_TIMEZONE_OFFSET, but the two
    /// fields are stored independently; setting one never touches the other.
    /// </summary>
    private uint? _PDF_ENABLE_TIMEZONE = null;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"PDF_ENABLE_TIMEZONE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint PDF_ENABLE_TIMEZONE
    {
      get { return _PDF_ENABLE_TIMEZONE ?? default(uint); }
      set { _PDF_ENABLE_TIMEZONE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PDF_ENABLE_TIMEZONESpecified
    {
      get { return _PDF_ENABLE_TIMEZONE != null; }
      set { if (value == (_PDF_ENABLE_TIMEZONE == null))_PDF_ENABLE_TIMEZONE = value ? this.PDF_ENABLE_TIMEZONE : (uint?)null; }
    }
    private bool ShouldSerializePDF_ENABLE_TIMEZONE() { return PDF_ENABLE_TIMEZONESpecified; }
    private void ResetPDF_ENABLE_TIMEZONE() { PDF_ENABLE_TIMEZONESpecified = false; }

    /// <summary>
    /// Signed fields use int? with ZigZag (sint32), which maps n to (n &lt;&lt; 1) ^ (n &gt;&gt;
    /// 31): 0 to 0, -1 to 1, 1 to 2, -300 to 599. 599 fits in two varint bytes, whereas a negative
    /// int under TwosComplement would take ten. Tag 28 gives key 224, encoded 0xE0 0x01.
    /// </summary>
    private int? _PDF_TIMEZONE_OFFSET = null;
    /// <summary>
    /// Switching this member to TwosComplement would misread stored data: a written -1 arrives as
    /// varint 1 and would then decode as 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"PDF_TIMEZONE_OFFSET", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int PDF_TIMEZONE_OFFSET
    {
      // Absent reads 0, which as an offset is an ordinary value; check
      // PDF_TIMEZONE_OFFSETSpecified before treating 0 as intended.
      get { return _PDF_TIMEZONE_OFFSET ?? default(int); }
      set { _PDF_TIMEZONE_OFFSET = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PDF_TIMEZONE_OFFSETSpecified
    {
      get { return _PDF_TIMEZONE_OFFSET != null; }
      // The cast to int? keeps both branches of the conditional nullable, so false can store null
      // in a value-type field.
      set { if (value == (_PDF_TIMEZONE_OFFSET == null))_PDF_TIMEZONE_OFFSET = value ? this.PDF_TIMEZONE_OFFSET : (int?)null; }
    }
    private bool ShouldSerializePDF_TIMEZONE_OFFSET() { return PDF_TIMEZONE_OFFSETSpecified; }
    private void ResetPDF_TIMEZONE_OFFSET() { PDF_TIMEZONE_OFFSETSpecified = false; }

    /// <summary>
    /// Tag 29 gives key 232, encoded 0xE8 0x01.
    /// </summary>
    private uint? _PDF_DAYLIGHT_SAVINGS_ENABLE = null;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"PDF_DAYLIGHT_SAVINGS_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint PDF_DAYLIGHT_SAVINGS_ENABLE
    {
      get { return _PDF_DAYLIGHT_SAVINGS_ENABLE ?? default(uint); }
      set { _PDF_DAYLIGHT_SAVINGS_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PDF_DAYLIGHT_SAVINGS_ENABLESpecified
    {
      get { return _PDF_DAYLIGHT_SAVINGS_ENABLE != null; }
      set { if (value == (_PDF_DAYLIGHT_SAVINGS_ENABLE == null))_PDF_DAYLIGHT_SAVINGS_ENABLE = value ? this.PDF_DAYLIGHT_SAVINGS_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializePDF_DAYLIGHT_SAVINGS_ENABLE() { return PDF_DAYLIGHT_SAVINGS_ENABLESpecified; }
    private void ResetPDF_DAYLIGHT_SAVINGS_ENABLE() { PDF_DAYLIGHT_SAVINGS_ENABLESpecified = false; }

    /// <summary>
    /// Tag 30 gives key 240, encoded 0xF0 0x01.
    /// </summary>
    private uint? _PDF_ALARM_PREFIX_ENABLE = null;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"PDF_ALARM_PREFIX_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint PDF_ALARM_PREFIX_ENABLE
    {
      get { return _PDF_ALARM_PREFIX_ENABLE ?? default(uint); }
      set { _PDF_ALARM_PREFIX_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PDF_ALARM_PREFIX_ENABLESpecified
    {
      get { return _PDF_ALARM_PREFIX_ENABLE != null; }
      set { if (value == (_PDF_ALARM_PREFIX_ENABLE == null))_PDF_ALARM_PREFIX_ENABLE = value ? this.PDF_ALARM_PREFIX_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializePDF_ALARM_PREFIX_ENABLE() { return PDF_ALARM_PREFIX_ENABLESpecified; }
    private void ResetPDF_ALARM_PREFIX_ENABLE() { PDF_ALARM_PREFIX_ENABLESpecified = false; }

    /// <summary>
    /// Tag 31 gives key 248, encoded 0xF8 0x01. Kept as a single uint; the class does not split it
    /// into parts.
    /// </summary>
    private uint? _TOOL_SOFTWARE_VERSION_NUMBER = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"TOOL_SOFTWARE_VERSION_NUMBER", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TOOL_SOFTWARE_VERSION_NUMBER
    {
      get { return _TOOL_SOFTWARE_VERSION_NUMBER ?? default(uint); }
      set { _TOOL_SOFTWARE_VERSION_NUMBER = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool TOOL_SOFTWARE_VERSION_NUMBERSpecified
    {
      get { return _TOOL_SOFTWARE_VERSION_NUMBER != null; }
      set { if (value == (_TOOL_SOFTWARE_VERSION_NUMBER == null))_TOOL_SOFTWARE_VERSION_NUMBER = value ? this.TOOL_SOFTWARE_VERSION_NUMBER : (uint?)null; }
    }
    private bool ShouldSerializeTOOL_SOFTWARE_VERSION_NUMBER() { return TOOL_SOFTWARE_VERSION_NUMBERSpecified; }
    private void ResetTOOL_SOFTWARE_VERSION_NUMBER() { TOOL_SOFTWARE_VERSION_NUMBERSpecified = false; }

    /// <summary>
    /// Tag 32 with wire type 2 gives key (32 &lt;&lt; 3) | 2 = 258, encoded 0x82 0x02. The text is
    /// stored as UTF-8 after a varint length, so "abc" adds one length byte and three data bytes.
    /// </summary>
    private string _PROGRAMMER_USER = null;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"PROGRAMMER_USER", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PROGRAMMER_USER
    {
      // Absent and "" both read as ""; use PROGRAMMER_USERSpecified to learn whether a name was
      // actually supplied.
      get { return _PROGRAMMER_USER ?? ""; }
      set { _PROGRAMMER_USER = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PROGRAMMER_USERSpecified
    {
      get { return _PROGRAMMER_USER != null; }
      set { if (value == (_PROGRAMMER_USER == null))_PROGRAMMER_USER = value ? this.PROGRAMMER_USER : (string)null; }
    }
    private bool ShouldSerializePROGRAMMER_USER() { return PROGRAMMER_USERSpecified; }
    private void ResetPROGRAMMER_USER() { PROGRAMMER_USERSpecified = false; }

    /// <summary>
    /// Tag 33 gives key 266, encoded 0x8A 0x02. Comments longer than 127 UTF-8 bytes need a
    /// two-byte length prefix, and non-ASCII characters take more than one byte each, so "é" counts
    /// as two.
    /// </summary>
    private string _PROGRAMMER_USER_COMMENTS = null;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"PROGRAMMER_USER_COMMENTS", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PROGRAMMER_USER_COMMENTS
    {
      get { return _PROGRAMMER_USER_COMMENTS ?? ""; }
      // No length limit is enforced here; any string, including a very long one, is stored as
      // given.
      set { _PROGRAMMER_USER_COMMENTS = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PROGRAMMER_USER_COMMENTSSpecified
    {
      get { return _PROGRAMMER_USER_COMMENTS != null; }
      set { if (value == (_PROGRAMMER_USER_COMMENTS == null))_PROGRAMMER_USER_COMMENTS = value ? this.PROGRAMMER_USER_COMMENTS : (string)null; }
    }
    private bool ShouldSerializePROGRAMMER_USER_COMMENTS() { return PROGRAMMER_USER_COMMENTSSpecified; }
    private void ResetPROGRAMMER_USER_COMMENTS() { PROGRAMMER_USER_COMMENTSSpecified = false; }

    /// <summary>
    /// Tag 34 gives key 272, encoded 0x90 0x02.
    /// </summary>
    private uint? _ALARM_GENERAL_IDEAL_RANGE_ENABLE = null;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"ALARM_GENERAL_IDEAL_RANGE_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_GENERAL_IDEAL_RANGE_ENABLE
    {
      get { return _ALARM_GENERAL_IDEAL_RANGE_ENABLE ?? default(uint); }
      set { _ALARM_GENERAL_IDEAL_RANGE_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_GENERAL_IDEAL_RANGE_ENABLESpecified
    {
      get { return _ALARM_GENERAL_IDEAL_RANGE_ENABLE != null; }
      set { if (value == (_ALARM_GENERAL_IDEAL_RANGE_ENABLE == null))_ALARM_GENERAL_IDEAL_RANGE_ENABLE = value ? this.ALARM_GENERAL_IDEAL_RANGE_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeALARM_GENERAL_IDEAL_RANGE_ENABLE() { return ALARM_GENERAL_IDEAL_RANGE_ENABLESpecified; }
    private void ResetALARM_GENERAL_IDEAL_RANGE_ENABLE() { ALARM_GENERAL_IDEAL_RANGE_ENABLESpecified = false; }

    /// <summary>
    /// Tag 35 with ZigZag gives key 280, encoded 0x98 0x02. A stored 25 becomes 50 on the wire and
    /// -25 becomes 49, each a single byte.
    /// </summary>
    private int? _ALARM_GENERAL_IDEAL_RANGE_HIGH = null;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"ALARM_GENERAL_IDEAL_RANGE_HIGH", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int ALARM_GENERAL_IDEAL_RANGE_HIGH
    {
      get { return _ALARM_GENERAL_IDEAL_RANGE_HIGH ?? default(int); }
      set { _ALARM_GENERAL_IDEAL_RANGE_HIGH = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified
    {
      get { return _ALARM_GENERAL_IDEAL_RANGE_HIGH != null; }
      set { if (value == (_ALARM_GENERAL_IDEAL_RANGE_HIGH == null))_ALARM_GENERAL_IDEAL_RANGE_HIGH = value ? this.ALARM_GENERAL_IDEAL_RANGE_HIGH : (int?)null; }
    }
    private bool ShouldSerializeALARM_GENERAL_IDEAL_RANGE_HIGH() { return ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified; }
    private void ResetALARM_GENERAL_IDEAL_RANGE_HIGH() { ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified = false; }

    /// <summary>
    /// Tag 36 gives key 288, encoded 0xA0 0x02. HIGH and LOW are stored independently; nothing here
    /// compares or orders them.
    /// </summary>
    private int? _ALARM_GENERAL_IDEAL_RANGE_LOW = null;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"ALARM_GENERAL_IDEAL_RANGE_LOW", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int ALARM_GENERAL_IDEAL_RANGE_LOW
    {
      // An unset LOW reads 0, the same as an explicit 0 bound; check the Specified flag before
      // using it in a comparison.
      get { return _ALARM_GENERAL_IDEAL_RANGE_LOW ?? default(int); }
      set { _ALARM_GENERAL_IDEAL_RANGE_LOW = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_GENERAL_IDEAL_RANGE_LOWSpecified
    {
      get { return _ALARM_GENERAL_IDEAL_RANGE_LOW != null; }
      set { if (value == (_ALARM_GENERAL_IDEAL_RANGE_LOW == null))_ALARM_GENERAL_IDEAL_RANGE_LOW = value ? this.ALARM_GENERAL_IDEAL_RANGE_LOW : (int?)null; }
    }
    private bool ShouldSerializeALARM_GENERAL_IDEAL_RANGE_LOW() { return ALARM_GENERAL_IDEAL_RANGE_LOWSpecified; }
    private void ResetALARM_GENERAL_IDEAL_RANGE_LOW() { ALARM_GENERAL_IDEAL_RANGE_LOWSpecified = false; }

    /// <summary>
    /// Tag 37 gives key 296, encoded 0xA8 0x02. As a uint it cannot hold a negative value, and a
    /// value such as 100000 takes three varint bytes because it is at least 2^14 and below 2^21.
    /// </summary>
    private uint? _ALARM_MKT_ACTIVATION_ENERGY = null;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"ALARM_MKT_ACTIVATION_ENERGY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_MKT_ACTIVATION_ENERGY
    {
      get { return _ALARM_MKT_ACTIVATION_ENERGY ?? default(uint); }
      set { _ALARM_MKT_ACTIVATION_ENERGY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_MKT_ACTIVATION_ENERGYSpecified
    {
      get { return _ALARM_MKT_ACTIVATION_ENERGY != null; }
      set { if (value == (_ALARM_MKT_ACTIVATION_ENERGY == null))_ALARM_MKT_ACTIVATION_ENERGY = value ? this.ALARM_MKT_ACTIVATION_ENERGY : (uint?)null; }
    }
    private bool ShouldSerializeALARM_MKT_ACTIVATION_ENERGY() { return ALARM_MKT_ACTIVATION_ENERGYSpecified; }
    private void ResetALARM_MKT_ACTIVATION_ENERGY() { ALARM_MKT_ACTIVATION_ENERGYSpecified = false; }

    /// <summary>
    /// Tag 38 gives key 304, encoded 0xB0 0x02.
    /// </summary>
    private uint? _ALARM_SHOW_TIME_ENABLE = null;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"ALARM_SHOW_TIME_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_SHOW_TIME_ENABLE
    {
      get { return _ALARM_SHOW_TIME_ENABLE ?? default(uint); }
      set { _ALARM_SHOW_TIME_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_SHOW_TIME_ENABLESpecified
    {
      get { return _ALARM_SHOW_TIME_ENABLE != null; }
      set { if (value == (_ALARM_SHOW_TIME_ENABLE == null))_ALARM_SHOW_TIME_ENABLE = value ? this.ALARM_SHOW_TIME_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeALARM_SHOW_TIME_ENABLE() { return ALARM_SHOW_TIME_ENABLESpecified; }
    private void ResetALARM_SHOW_TIME_ENABLE() { ALARM_SHOW_TIME_ENABLESpecified = false; }

    /// <summary>
    /// Tag 39 gives key 312, encoded 0xB8 0x02.
    /// </summary>
    private uint? _ALARM_SHOW_TIME_TYPE = null;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"ALARM_SHOW_TIME_TYPE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_SHOW_TIME_TYPE
    {
      get { return _ALARM_SHOW_TIME_TYPE ?? default(uint); }
      set { _ALARM_SHOW_TIME_TYPE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_SHOW_TIME_TYPESpecified
    {
      get { return _ALARM_SHOW_TIME_TYPE != null; }
      set { if (value == (_ALARM_SHOW_TIME_TYPE == null))_ALARM_SHOW_TIME_TYPE = value ? this.ALARM_SHOW_TIME_TYPE : (uint?)null; }
    }
    private bool ShouldSerializeALARM_SHOW_TIME_TYPE() { return ALARM_SHOW_TIME_TYPESpecified; }
    private void ResetALARM_SHOW_TIME_TYPE() { ALARM_SHOW_TIME_TYPESpecified = false; }

    /// <summary>
    /// Tag 40 gives key 320, encoded 0xC0 0x02.
    /// </summary>
    private uint? _ALARM_SHOW_TIME_FOR_ALARM_N = null;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"ALARM_SHOW_TIME_FOR_ALARM_N", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_SHOW_TIME_FOR_ALARM_N
    {
      get { return _ALARM_SHOW_TIME_FOR_ALARM_N ?? default(uint); }
      set { _ALARM_SHOW_TIME_FOR_ALARM_N = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_SHOW_TIME_FOR_ALARM_NSpecified
    {
      get { return _ALARM_SHOW_TIME_FOR_ALARM_N != null; }
      set { if (value == (_ALARM_SHOW_TIME_FOR_ALARM_N == null))_ALARM_SHOW_TIME_FOR_ALARM_N = value ? this.ALARM_SHOW_TIME_FOR_ALARM_N : (uint?)null; }
    }
    private bool ShouldSerializeALARM_SHOW_TIME_FOR_ALARM_N() { return ALARM_SHOW_TIME_FOR_ALARM_NSpecified; }
    private void ResetALARM_SHOW_TIME_FOR_ALARM_N() { ALARM_SHOW_TIME_FOR_ALARM_NSpecified = false; }

    /// <summary>
    /// Tag 41 gives key 328, encoded 0xC8 0x02. This and the alarm fields after it are single
    /// values, not repeated lists, so one object carries one set of them.
    /// </summary>
    private uint? _ALARM_INDEX = null;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"ALARM_INDEX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_INDEX
    {
      get { return _ALARM_INDEX ?? default(uint); }
      set { _ALARM_INDEX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_INDEXSpecified
    {
      get { return _ALARM_INDEX != null; }
      set { if (value == (_ALARM_INDEX == null))_ALARM_INDEX = value ? this.ALARM_INDEX : (uint?)null; }
    }
    private bool ShouldSerializeALARM_INDEX() { return ALARM_INDEXSpecified; }
    private void ResetALARM_INDEX() { ALARM_INDEXSpecified = false; }

    /// <summary>
    /// Tag 42 gives key 336, encoded 0xD0 0x02.
    /// </summary>
    private uint? _ALARM_TYPE = null;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"ALARM_TYPE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_TYPE
    {
      get { return _ALARM_TYPE ?? default(uint); }
      set { _ALARM_TYPE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_TYPESpecified
    {
      get { return _ALARM_TYPE != null; }
      set { if (value == (_ALARM_TYPE == null))_ALARM_TYPE = value ? this.ALARM_TYPE : (uint?)null; }
    }
    private bool ShouldSerializeALARM_TYPE() { return ALARM_TYPESpecified; }
    private void ResetALARM_TYPE() { ALARM_TYPESpecified = false; }

    /// <summary>
    /// Tag 43 gives key 344, encoded 0xD8 0x02.
    /// </summary>
    private uint? _ALARM_ENABLE = null;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"ALARM_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_ENABLE
    {
      get { return _ALARM_ENABLE ?? default(uint); }
      set { _ALARM_ENABLE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_ENABLESpecified
    {
      get { return _ALARM_ENABLE != null; }
      set { if (value == (_ALARM_ENABLE == null))_ALARM_ENABLE = value ? this.ALARM_ENABLE : (uint?)null; }
    }
    private bool ShouldSerializeALARM_ENABLE() { return ALARM_ENABLESpecified; }
    private void ResetALARM_ENABLE() { ALARM_ENABLESpecified = false; }

    /// <summary>
    /// Tag 44 with ZigZag gives key 352, encoded 0xE0 0x02. Sample encodings: 2 becomes 4 and -2
    /// becomes 3, so small limits of either sign stay one byte.
    /// </summary>
    private int? _ALARM_LIMIT1_HIGH = null;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"ALARM_LIMIT1_HIGH", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int ALARM_LIMIT1_HIGH
    {
      get { return _ALARM_LIMIT1_HIGH ?? default(int); }
      set { _ALARM_LIMIT1_HIGH = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_LIMIT1_HIGHSpecified
    {
      get { return _ALARM_LIMIT1_HIGH != null; }
      set { if (value == (_ALARM_LIMIT1_HIGH == null))_ALARM_LIMIT1_HIGH = value ? this.ALARM_LIMIT1_HIGH : (int?)null; }
    }
    private bool ShouldSerializeALARM_LIMIT1_HIGH() { return ALARM_LIMIT1_HIGHSpecified; }
    private void ResetALARM_LIMIT1_HIGH() { ALARM_LIMIT1_HIGHSpecified = false; }

    /// <summary>
    /// Tag 45 gives key 360, encoded 0xE8 0x02. Values from -64 to 63 ZigZag into 0..127 and fit
    /// one byte; -65 becomes 129 and needs two.
    /// </summary>
    private int? _ALARM_LIMIT1_LOW = null;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"ALARM_LIMIT1_LOW", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int ALARM_LIMIT1_LOW
    {
      get { return _ALARM_LIMIT1_LOW ?? default(int); }
      set { _ALARM_LIMIT1_LOW = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_LIMIT1_LOWSpecified
    {
      get { return _ALARM_LIMIT1_LOW != null; }
      // Turning this on from absent stores 0, which is a real limit value, not an empty marker.
      set { if (value == (_ALARM_LIMIT1_LOW == null))_ALARM_LIMIT1_LOW = value ? this.ALARM_LIMIT1_LOW : (int?)null; }
    }
    private bool ShouldSerializeALARM_LIMIT1_LOW() { return ALARM_LIMIT1_LOWSpecified; }
    private void ResetALARM_LIMIT1_LOW() { ALARM_LIMIT1_LOWSpecified = false; }

    /// <summary>
    /// Tag 46 gives key 368, encoded 0xF0 0x02.
    /// </summary>
    private int? _ALARM_LIMIT2_HIGH = null;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"ALARM_LIMIT2_HIGH", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int ALARM_LIMIT2_HIGH
    {
      get { return _ALARM_LIMIT2_HIGH ?? default(int); }
      set { _ALARM_LIMIT2_HIGH = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_LIMIT2_HIGHSpecified
    {
      get { return _ALARM_LIMIT2_HIGH != null; }
      set { if (value == (_ALARM_LIMIT2_HIGH == null))_ALARM_LIMIT2_HIGH = value ? this.ALARM_LIMIT2_HIGH : (int?)null; }
    }
    private bool ShouldSerializeALARM_LIMIT2_HIGH() { return ALARM_LIMIT2_HIGHSpecified; }
    private void ResetALARM_LIMIT2_HIGH() { ALARM_LIMIT2_HIGHSpecified = false; }

    /// <summary>
    /// Tag 47 gives key 376, encoded 0xF8 0x02. int.MinValue ZigZags to uint.MaxValue, the
    /// five-byte worst case.
    /// </summary>
    private int? _ALARM_LIMIT2_LOW = null;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"ALARM_LIMIT2_LOW", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int ALARM_LIMIT2_LOW
    {
      get { return _ALARM_LIMIT2_LOW ?? default(int); }
      set { _ALARM_LIMIT2_LOW = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_LIMIT2_LOWSpecified
    {
      get { return _ALARM_LIMIT2_LOW != null; }
      set { if (value == (_ALARM_LIMIT2_LOW == null))_ALARM_LIMIT2_LOW = value ? this.ALARM_LIMIT2_LOW : (int?)null; }
    }
    private bool ShouldSerializeALARM_LIMIT2_LOW() { return ALARM_LIMIT2_LOWSpecified; }
    private void ResetALARM_LIMIT2_LOW() { ALARM_LIMIT2_LOWSpecified = false; }

    /// <summary>
    /// Tag 48 gives key 384, encoded 0x80 0x03.
    /// </summary>
    private uint? _ALARM_THRESHOLD = null;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"ALARM_THRESHOLD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_THRESHOLD
    {
      get { return _ALARM_THRESHOLD ?? default(uint); }
      set { _ALARM_THRESHOLD = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_THRESHOLDSpecified
    {
      get { return _ALARM_THRESHOLD != null; }
      set { if (value == (_ALARM_THRESHOLD == null))_ALARM_THRESHOLD = value ? this.ALARM_THRESHOLD : (uint?)null; }
    }
    private bool ShouldSerializeALARM_THRESHOLD() { return ALARM_THRESHOLDSpecified; }
    private void ResetALARM_THRESHOLD() { ALARM_THRESHOLDSpecified = false; }

    /// <summary>
    /// Tag 49 gives key 392, encoded 0x88 0x03. Stored as a bare number; this class attaches no
    /// conversion to it.
    /// </summary>
    private uint? _ALARM_THRESHOLD_UNITS = null;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"ALARM_THRESHOLD_UNITS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_THRESHOLD_UNITS
    {
      get { return _ALARM_THRESHOLD_UNITS ?? default(uint); }
      set { _ALARM_THRESHOLD_UNITS = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_THRESHOLD_UNITSSpecified
    {
      get { return _ALARM_THRESHOLD_UNITS != null; }
      set { if (value == (_ALARM_THRESHOLD_UNITS == null))_ALARM_THRESHOLD_UNITS = value ? this.ALARM_THRESHOLD_UNITS : (uint?)null; }
    }
    private bool ShouldSerializeALARM_THRESHOLD_UNITS() { return ALARM_THRESHOLD_UNITSSpecified; }
    private void ResetALARM_THRESHOLD_UNITS() { ALARM_THRESHOLD_UNITSSpecified = false; }

    /// <summary>
    /// Tag 50 gives key 400, encoded 0x90 0x03. Nothing here increments the counter; it holds
    /// whatever was assigned or decoded.
    /// </summary>
    private uint? _ALARM_COUNTER = null;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"ALARM_COUNTER", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ALARM_COUNTER
    {
      get { return _ALARM_COUNTER ?? default(uint); }
      set { _ALARM_COUNTER = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool ALARM_COUNTERSpecified
    {
      get { return _ALARM_COUNTER != null; }
      set { if (value == (_ALARM_COUNTER == null))_ALARM_COUNTER = value ? this.ALARM_COUNTER : (uint?)null; }
    }
    private bool ShouldSerializeALARM_COUNTER() { return ALARM_COUNTERSpecified; }
    private void ResetALARM_COUNTER() { ALARM_COUNTERSpecified = false; }

    /// <summary>
    /// Tag 51 gives key 408, encoded 0x98 0x03.
    /// </summary>
    private uint? _NIST_SENSOR_INDEX = null;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"NIST_SENSOR_INDEX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint NIST_SENSOR_INDEX
    {
      get { return _NIST_SENSOR_INDEX ?? default(uint); }
      set { _NIST_SENSOR_INDEX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_INDEXSpecified
    {
      get { return _NIST_SENSOR_INDEX != null; }
      set { if (value == (_NIST_SENSOR_INDEX == null))_NIST_SENSOR_INDEX = value ? this.NIST_SENSOR_INDEX : (uint?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_INDEX() { return NIST_SENSOR_INDEXSpecified; }
    private void ResetNIST_SENSOR_INDEX() { NIST_SENSOR_INDEXSpecified = false; }

    /// <summary>
    /// Tag 52 with wire type 2 gives key 418, encoded 0xA2 0x03: 418 mod 128 = 34 with the
    /// continuation bit, then 418 &gt;&gt; 7 = 3.
    /// </summary>
    private string _NIST_SENSOR_TESTER_NAME = null;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"NIST_SENSOR_TESTER_NAME", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NIST_SENSOR_TESTER_NAME
    {
      get { return _NIST_SENSOR_TESTER_NAME ?? ""; }
      set { _NIST_SENSOR_TESTER_NAME = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_TESTER_NAMESpecified
    {
      get { return _NIST_SENSOR_TESTER_NAME != null; }
      set { if (value == (_NIST_SENSOR_TESTER_NAME == null))_NIST_SENSOR_TESTER_NAME = value ? this.NIST_SENSOR_TESTER_NAME : (string)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_TESTER_NAME() { return NIST_SENSOR_TESTER_NAMESpecified; }
    private void ResetNIST_SENSOR_TESTER_NAME() { NIST_SENSOR_TESTER_NAMESpecified = false; }

    /// <summary>
    /// Tag 53 gives key 426, encoded 0xAA 0x03. Kept as free text; no date parsing or format check
    /// happens here.
    /// </summary>
    private string _NIST_SENSOR_TEST_DATE = null;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"NIST_SENSOR_TEST_DATE", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NIST_SENSOR_TEST_DATE
    {
      get { return _NIST_SENSOR_TEST_DATE ?? ""; }
      set { _NIST_SENSOR_TEST_DATE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_TEST_DATESpecified
    {
      get { return _NIST_SENSOR_TEST_DATE != null; }
      set { if (value == (_NIST_SENSOR_TEST_DATE == null))_NIST_SENSOR_TEST_DATE = value ? this.NIST_SENSOR_TEST_DATE : (string)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_TEST_DATE() { return NIST_SENSOR_TEST_DATESpecified; }
    private void ResetNIST_SENSOR_TEST_DATE() { NIST_SENSOR_TEST_DATESpecified = false; }

    /// <summary>
    /// Tag 54 gives key 434, encoded 0xB2 0x03. Like the date, the time is an unchecked string.
    /// </summary>
    private string _NIST_SENSOR_TEST_TIME = null;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"NIST_SENSOR_TEST_TIME", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NIST_SENSOR_TEST_TIME
    {
      get { return _NIST_SENSOR_TEST_TIME ?? ""; }
      set { _NIST_SENSOR_TEST_TIME = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_TEST_TIMESpecified
    {
      get { return _NIST_SENSOR_TEST_TIME != null; }
      set { if (value == (_NIST_SENSOR_TEST_TIME == null))_NIST_SENSOR_TEST_TIME = value ? this.NIST_SENSOR_TEST_TIME : (string)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_TEST_TIME() { return NIST_SENSOR_TEST_TIMESpecified; }
    private void ResetNIST_SENSOR_TEST_TIME() { NIST_SENSOR_TEST_TIMESpecified = false; }

    /// <summary>
    /// Tag 55 with ZigZag gives key 440, encoded 0xB8 0x03. The three setpoint groups that follow
    /// repeat this layout with only the tag and name changing.
    /// </summary>
    private int? _NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 = null;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"NIST_SENSOR_PUBLISHED_TOL_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_PUBLISHED_TOL_SETPOINT1
    {
      get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 ?? default(int); }
      set { _NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_PUBLISHED_TOL_SETPOINT1Specified
    {
      get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 != null; }
      set { if (value == (_NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 == null))_NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 = value ? this.NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_PUBLISHED_TOL_SETPOINT1() { return NIST_SENSOR_PUBLISHED_TOL_SETPOINT1Specified; }
    private void ResetNIST_SENSOR_PUBLISHED_TOL_SETPOINT1() { NIST_SENSOR_PUBLISHED_TOL_SETPOINT1Specified = false; }

    /// <summary>
    /// Tag 56 gives key 448, encoded 0xC0 0x03.
    /// </summary>
    private int? _NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 = null;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"NIST_SENSOR_PUBLISHED_TOL_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_PUBLISHED_TOL_SETPOINT2
    {
      get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 ?? default(int); }
      set { _NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_PUBLISHED_TOL_SETPOINT2Specified
    {
      get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 != null; }
      set { if (value == (_NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 == null))_NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 = value ? this.NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_PUBLISHED_TOL_SETPOINT2() { return NIST_SENSOR_PUBLISHED_TOL_SETPOINT2Specified; }
    private void ResetNIST_SENSOR_PUBLISHED_TOL_SETPOINT2() { NIST_SENSOR_PUBLISHED_TOL_SETPOINT2Specified = false; }

    /// <summary>
    /// Tag 57 gives key 456, encoded 0xC8 0x03.
    /// </summary>
    private int? _NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 = null;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"NIST_SENSOR_PUBLISHED_TOL_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_PUBLISHED_TOL_SETPOINT3
    {
      get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 ?? default(int); }
      set { _NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_PUBLISHED_TOL_SETPOINT3Specified
    {
      get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 != null; }
      set { if (value == (_NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 == null))_NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 = value ? this.NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_PUBLISHED_TOL_SETPOINT3() { return NIST_SENSOR_PUBLISHED_TOL_SETPOINT3Specified; }
    private void ResetNIST_SENSOR_PUBLISHED_TOL_SETPOINT3() { NIST_SENSOR_PUBLISHED_TOL_SETPOINT3Specified = false; }

    /// <summary>
    /// Tag 58 gives key 464, encoded 0xD0 0x03. Held as a stored value; nothing in this class
    /// derives it from the published or measured fields.
    /// </summary>
    private int? _NIST_SENSOR_RESULTING_TOL_SETPOINT1 = null;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"NIST_SENSOR_RESULTING_TOL_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_RESULTING_TOL_SETPOINT1
    {
      get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT1 ?? default(int); }
      set { _NIST_SENSOR_RESULTING_TOL_SETPOINT1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_RESULTING_TOL_SETPOINT1Specified
    {
      get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT1 != null; }
      set { if (value == (_NIST_SENSOR_RESULTING_TOL_SETPOINT1 == null))_NIST_SENSOR_RESULTING_TOL_SETPOINT1 = value ? this.NIST_SENSOR_RESULTING_TOL_SETPOINT1 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_RESULTING_TOL_SETPOINT1() { return NIST_SENSOR_RESULTING_TOL_SETPOINT1Specified; }
    private void ResetNIST_SENSOR_RESULTING_TOL_SETPOINT1() { NIST_SENSOR_RESULTING_TOL_SETPOINT1Specified = false; }

    /// <summary>
    /// Tag 59 gives key 472, encoded 0xD8 0x03.
    /// </summary>
    private int? _NIST_SENSOR_RESULTING_TOL_SETPOINT2 = null;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"NIST_SENSOR_RESULTING_TOL_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_RESULTING_TOL_SETPOINT2
    {
      get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT2 ?? default(int); }
      set { _NIST_SENSOR_RESULTING_TOL_SETPOINT2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_RESULTING_TOL_SETPOINT2Specified
    {
      get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT2 != null; }
      set { if (value == (_NIST_SENSOR_RESULTING_TOL_SETPOINT2 == null))_NIST_SENSOR_RESULTING_TOL_SETPOINT2 = value ? this.NIST_SENSOR_RESULTING_TOL_SETPOINT2 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_RESULTING_TOL_SETPOINT2() { return NIST_SENSOR_RESULTING_TOL_SETPOINT2Specified; }
    private void ResetNIST_SENSOR_RESULTING_TOL_SETPOINT2() { NIST_SENSOR_RESULTING_TOL_SETPOINT2Specified = false; }

    /// <summary>
    /// Tag 60 gives key 480, encoded 0xE0 0x03.
    /// </summary>
    private int? _NIST_SENSOR_RESULTING_TOL_SETPOINT3 = null;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"NIST_SENSOR_RESULTING_TOL_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_RESULTING_TOL_SETPOINT3
    {
      get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT3 ?? default(int); }
      set { _NIST_SENSOR_RESULTING_TOL_SETPOINT3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_RESULTING_TOL_SETPOINT3Specified
    {
      get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT3 != null; }
      set { if (value == (_NIST_SENSOR_RESULTING_TOL_SETPOINT3 == null))_NIST_SENSOR_RESULTING_TOL_SETPOINT3 = value ? this.NIST_SENSOR_RESULTING_TOL_SETPOINT3 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_RESULTING_TOL_SETPOINT3() { return NIST_SENSOR_RESULTING_TOL_SETPOINT3Specified; }
    private void ResetNIST_SENSOR_RESULTING_TOL_SETPOINT3() { NIST_SENSOR_RESULTING_TOL_SETPOINT3Specified = false; }

    /// <summary>
    /// Tag 61 gives key 488, encoded 0xE8 0x03. A reading of -1000 ZigZags to 1999 and needs two
    /// bytes.
    /// </summary>
    private int? _NIST_SENSOR_STANDARD_VAL_SETPOINT1 = null;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"NIST_SENSOR_STANDARD_VAL_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_STANDARD_VAL_SETPOINT1
    {
      get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT1 ?? default(int); }
      set { _NIST_SENSOR_STANDARD_VAL_SETPOINT1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_STANDARD_VAL_SETPOINT1Specified
    {
      get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT1 != null; }
      set { if (value == (_NIST_SENSOR_STANDARD_VAL_SETPOINT1 == null))_NIST_SENSOR_STANDARD_VAL_SETPOINT1 = value ? this.NIST_SENSOR_STANDARD_VAL_SETPOINT1 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_STANDARD_VAL_SETPOINT1() { return NIST_SENSOR_STANDARD_VAL_SETPOINT1Specified; }
    private void ResetNIST_SENSOR_STANDARD_VAL_SETPOINT1() { NIST_SENSOR_STANDARD_VAL_SETPOINT1Specified = false; }

    /// <summary>
    /// Tag 62 gives key 496, encoded 0xF0 0x03.
    /// </summary>
    private int? _NIST_SENSOR_STANDARD_VAL_SETPOINT2 = null;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"NIST_SENSOR_STANDARD_VAL_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_STANDARD_VAL_SETPOINT2
    {
      get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT2 ?? default(int); }
      set { _NIST_SENSOR_STANDARD_VAL_SETPOINT2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_STANDARD_VAL_SETPOINT2Specified
    {
      get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT2 != null; }
      set { if (value == (_NIST_SENSOR_STANDARD_VAL_SETPOINT2 == null))_NIST_SENSOR_STANDARD_VAL_SETPOINT2 = value ? this.NIST_SENSOR_STANDARD_VAL_SETPOINT2 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_STANDARD_VAL_SETPOINT2() { return NIST_SENSOR_STANDARD_VAL_SETPOINT2Specified; }
    private void ResetNIST_SENSOR_STANDARD_VAL_SETPOINT2() { NIST_SENSOR_STANDARD_VAL_SETPOINT2Specified = false; }

    /// <summary>
    /// Tag 63 gives key 504, encoded 0xF8 0x03.
    /// </summary>
    private int? _NIST_SENSOR_STANDARD_VAL_SETPOINT3 = null;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"NIST_SENSOR_STANDARD_VAL_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_STANDARD_VAL_SETPOINT3
    {
      get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT3 ?? default(int); }
      set { _NIST_SENSOR_STANDARD_VAL_SETPOINT3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_STANDARD_VAL_SETPOINT3Specified
    {
      get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT3 != null; }
      set { if (value == (_NIST_SENSOR_STANDARD_VAL_SETPOINT3 == null))_NIST_SENSOR_STANDARD_VAL_SETPOINT3 = value ? this.NIST_SENSOR_STANDARD_VAL_SETPOINT3 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_STANDARD_VAL_SETPOINT3() { return NIST_SENSOR_STANDARD_VAL_SETPOINT3Specified; }
    private void ResetNIST_SENSOR_STANDARD_VAL_SETPOINT3() { NIST_SENSOR_STANDARD_VAL_SETPOINT3Specified = false; }

    /// <summary>
    /// Tag 64 gives key 512, encoded 0x80 0x04.
    /// </summary>
    private int? _NIST_SENSOR_MONITOR_VAL_SETPOINT1 = null;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"NIST_SENSOR_MONITOR_VAL_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_MONITOR_VAL_SETPOINT1
    {
      get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT1 ?? default(int); }
      set { _NIST_SENSOR_MONITOR_VAL_SETPOINT1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified
    {
      get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT1 != null; }
      set { if (value == (_NIST_SENSOR_MONITOR_VAL_SETPOINT1 == null))_NIST_SENSOR_MONITOR_VAL_SETPOINT1 = value ? this.NIST_SENSOR_MONITOR_VAL_SETPOINT1 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_MONITOR_VAL_SETPOINT1() { return NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified; }
    private void ResetNIST_SENSOR_MONITOR_VAL_SETPOINT1() { NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified = false; }

    /// <summary>
    /// Tag 65 gives key 520, encoded 0x88 0x04.
    /// </summary>
    private int? _NIST_SENSOR_MONITOR_VAL_SETPOINT2 = null;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"NIST_SENSOR_MONITOR_VAL_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_MONITOR_VAL_SETPOINT2
    {
      get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT2 ?? default(int); }
      set { _NIST_SENSOR_MONITOR_VAL_SETPOINT2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_MONITOR_VAL_SETPOINT2Specified
    {
      get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT2 != null; }
      set { if (value == (_NIST_SENSOR_MONITOR_VAL_SETPOINT2 == null))_NIST_SENSOR_MONITOR_VAL_SETPOINT2 = value ? this.NIST_SENSOR_MONITOR_VAL_SETPOINT2 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_MONITOR_VAL_SETPOINT2() { return NIST_SENSOR_MONITOR_VAL_SETPOINT2Specified; }
    private void ResetNIST_SENSOR_MONITOR_VAL_SETPOINT2() { NIST_SENSOR_MONITOR_VAL_SETPOINT2Specified = false; }

    /// <summary>
    /// Tag 66 gives key 528, encoded 0x90 0x04.
    /// </summary>
    private int? _NIST_SENSOR_MONITOR_VAL_SETPOINT3 = null;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"NIST_SENSOR_MONITOR_VAL_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int NIST_SENSOR_MONITOR_VAL_SETPOINT3
    {
      get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT3 ?? default(int); }
      set { _NIST_SENSOR_MONITOR_VAL_SETPOINT3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_MONITOR_VAL_SETPOINT3Specified
    {
      get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT3 != null; }
      set { if (value == (_NIST_SENSOR_MONITOR_VAL_SETPOINT3 == null))_NIST_SENSOR_MONITOR_VAL_SETPOINT3 = value ? this.NIST_SENSOR_MONITOR_VAL_SETPOINT3 : (int?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_MONITOR_VAL_SETPOINT3() { return NIST_SENSOR_MONITOR_VAL_SETPOINT3Specified; }
    private void ResetNIST_SENSOR_MONITOR_VAL_SETPOINT3() { NIST_SENSOR_MONITOR_VAL_SETPOINT3Specified = false; }

    /// <summary>
    /// Tag 67 with wire type 2 gives key (67 &lt;&lt; 3) | 2 = 538, encoded 0x9A 0x04. The string
    /// is stored as text only; this class opens no file.
    /// </summary>
    private string _NIST_SENSOR_FILENAME = null;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"NIST_SENSOR_FILENAME", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NIST_SENSOR_FILENAME
    {
      get { return _NIST_SENSOR_FILENAME ?? ""; }
      set { _NIST_SENSOR_FILENAME = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_FILENAMESpecified
    {
      get { return _NIST_SENSOR_FILENAME != null; }
      set { if (value == (_NIST_SENSOR_FILENAME == null))_NIST_SENSOR_FILENAME = value ? this.NIST_SENSOR_FILENAME : (string)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_FILENAME() { return NIST_SENSOR_FILENAMESpecified; }
    private void ResetNIST_SENSOR_FILENAME() { NIST_SENSOR_FILENAMESpecified = false; }

    /// <summary>
    /// Tag 68 gives key 544, encoded 0xA0 0x04. The number is passed through without
    /// interpretation.
    /// </summary>
    private uint? _NIST_SENSOR_TEST_RESULT = null;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"NIST_SENSOR_TEST_RESULT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint NIST_SENSOR_TEST_RESULT
    {
      get { return _NIST_SENSOR_TEST_RESULT ?? default(uint); }
      set { _NIST_SENSOR_TEST_RESULT = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_TEST_RESULTSpecified
    {
      get { return _NIST_SENSOR_TEST_RESULT != null; }
      set { if (value == (_NIST_SENSOR_TEST_RESULT == null))_NIST_SENSOR_TEST_RESULT = value ? this.NIST_SENSOR_TEST_RESULT : (uint?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_TEST_RESULT() { return NIST_SENSOR_TEST_RESULTSpecified; }
    private void ResetNIST_SENSOR_TEST_RESULT() { NIST_SENSOR_TEST_RESULTSpecified = false; }

    /// <summary>
    /// Tag 69 gives key 552, encoded 0xA8 0x04.
    /// </summary>
    private uint? _NIST_SENSOR_TEST_CHAMBER_NUMBER = null;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"NIST_SENSOR_TEST_CHAMBER_NUMBER", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint NIST_SENSOR_TEST_CHAMBER_NUMBER
    {
      get { return _NIST_SENSOR_TEST_CHAMBER_NUMBER ?? default(uint); }
      set { _NIST_SENSOR_TEST_CHAMBER_NUMBER = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_TEST_CHAMBER_NUMBERSpecified
    {
      get { return _NIST_SENSOR_TEST_CHAMBER_NUMBER != null; }
      set { if (value == (_NIST_SENSOR_TEST_CHAMBER_NUMBER == null))_NIST_SENSOR_TEST_CHAMBER_NUMBER = value ? this.NIST_SENSOR_TEST_CHAMBER_NUMBER : (uint?)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_TEST_CHAMBER_NUMBER() { return NIST_SENSOR_TEST_CHAMBER_NUMBERSpecified; }
    private void ResetNIST_SENSOR_TEST_CHAMBER_NUMBER() { NIST_SENSOR_TEST_CHAMBER_NUMBERSpecified = false; }

    /// <summary>
    /// Tag 70 gives key 562, encoded 0xB2 0x04. It is a string while the chamber number beside it
    /// is a uint, so the two are set and checked separately.
    /// </summary>
    private string _NIST_SENSOR_TEST_CHAMBER_SERIAL = null;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"NIST_SENSOR_TEST_CHAMBER_SERIAL", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NIST_SENSOR_TEST_CHAMBER_SERIAL
    {
      get { return _NIST_SENSOR_TEST_CHAMBER_SERIAL ?? ""; }
      set { _NIST_SENSOR_TEST_CHAMBER_SERIAL = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_TEST_CHAMBER_SERIALSpecified
    {
      get { return _NIST_SENSOR_TEST_CHAMBER_SERIAL != null; }
      set { if (value == (_NIST_SENSOR_TEST_CHAMBER_SERIAL == null))_NIST_SENSOR_TEST_CHAMBER_SERIAL = value ? this.NIST_SENSOR_TEST_CHAMBER_SERIAL : (string)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_TEST_CHAMBER_SERIAL() { return NIST_SENSOR_TEST_CHAMBER_SERIALSpecified; }
    private void ResetNIST_SENSOR_TEST_CHAMBER_SERIAL() { NIST_SENSOR_TEST_CHAMBER_SERIALSpecified = false; }

    /// <summary>
    /// Tag 71 gives key 570, encoded 0xBA 0x04.
    /// </summary>
    private string _NIST_SENSOR_LOGGER_NAME = null;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"NIST_SENSOR_LOGGER_NAME", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NIST_SENSOR_LOGGER_NAME
    {
      get { return _NIST_SENSOR_LOGGER_NAME ?? ""; }
      set { _NIST_SENSOR_LOGGER_NAME = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_LOGGER_NAMESpecified
    {
      get { return _NIST_SENSOR_LOGGER_NAME != null; }
      set { if (value == (_NIST_SENSOR_LOGGER_NAME == null))_NIST_SENSOR_LOGGER_NAME = value ? this.NIST_SENSOR_LOGGER_NAME : (string)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_LOGGER_NAME() { return NIST_SENSOR_LOGGER_NAMESpecified; }
    private void ResetNIST_SENSOR_LOGGER_NAME() { NIST_SENSOR_LOGGER_NAMESpecified = false; }

    /// <summary>
    /// Tag 72 gives key 578, encoded 0xC2 0x04. The sample times are strings, not numeric
    /// timestamps, so no time arithmetic happens here.
    /// </summary>
    private string _NIST_SENSOR_SAMPLE_TIME_SETPOINT1 = null;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"NIST_SENSOR_SAMPLE_TIME_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NIST_SENSOR_SAMPLE_TIME_SETPOINT1
    {
      get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT1 ?? ""; }
      set { _NIST_SENSOR_SAMPLE_TIME_SETPOINT1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_SAMPLE_TIME_SETPOINT1Specified
    {
      get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT1 != null; }
      set { if (value == (_NIST_SENSOR_SAMPLE_TIME_SETPOINT1 == null))_NIST_SENSOR_SAMPLE_TIME_SETPOINT1 = value ? this.NIST_SENSOR_SAMPLE_TIME_SETPOINT1 : (string)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_SAMPLE_TIME_SETPOINT1() { return NIST_SENSOR_SAMPLE_TIME_SETPOINT1Specified; }
    private void ResetNIST_SENSOR_SAMPLE_TIME_SETPOINT1() { NIST_SENSOR_SAMPLE_TIME_SETPOINT1Specified = false; }

    /// <summary>
    /// Tag 73 gives key 586, encoded 0xCA 0x04.
    /// </summary>
    private string _NIST_SENSOR_SAMPLE_TIME_SETPOINT2 = null;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"NIST_SENSOR_SAMPLE_TIME_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NIST_SENSOR_SAMPLE_TIME_SETPOINT2
    {
      get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT2 ?? ""; }
      set { _NIST_SENSOR_SAMPLE_TIME_SETPOINT2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_SAMPLE_TIME_SETPOINT2Specified
    {
      get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT2 != null; }
      set { if (value == (_NIST_SENSOR_SAMPLE_TIME_SETPOINT2 == null))_NIST_SENSOR_SAMPLE_TIME_SETPOINT2 = value ? this.NIST_SENSOR_SAMPLE_TIME_SETPOINT2 : (string)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_SAMPLE_TIME_SETPOINT2() { return NIST_SENSOR_SAMPLE_TIME_SETPOINT2Specified; }
    private void ResetNIST_SENSOR_SAMPLE_TIME_SETPOINT2() { NIST_SENSOR_SAMPLE_TIME_SETPOINT2Specified = false; }

    /// <summary>
    /// Tag 74 gives key 594, encoded 0xD2 0x04.
    /// </summary>
    private string _NIST_SENSOR_SAMPLE_TIME_SETPOINT3 = null;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"NIST_SENSOR_SAMPLE_TIME_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NIST_SENSOR_SAMPLE_TIME_SETPOINT3
    {
      get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT3 ?? ""; }
      set { _NIST_SENSOR_SAMPLE_TIME_SETPOINT3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NIST_SENSOR_SAMPLE_TIME_SETPOINT3Specified
    {
      get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT3 != null; }
      set { if (value == (_NIST_SENSOR_SAMPLE_TIME_SETPOINT3 == null))_NIST_SENSOR_SAMPLE_TIME_SETPOINT3 = value ? this.NIST_SENSOR_SAMPLE_TIME_SETPOINT3 : (string)null; }
    }
    private bool ShouldSerializeNIST_SENSOR_SAMPLE_TIME_SETPOINT3() { return NIST_SENSOR_SAMPLE_TIME_SETPOINT3Specified; }
    private void ResetNIST_SENSOR_SAMPLE_TIME_SETPOINT3() { NIST_SENSOR_SAMPLE_TIME_SETPOINT3Specified = false; }

    /// <summary>
    /// Tag 75 gives key 600, encoded 0xD8 0x04. The shipment detail fields after it are single
    /// values, not a list, so one object holds one detail entry.
    /// </summary>
    private uint? _SHIPMENT_DETAIL_INDEX = null;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"SHIPMENT_DETAIL_INDEX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint SHIPMENT_DETAIL_INDEX
    {
      get { return _SHIPMENT_DETAIL_INDEX ?? default(uint); }
      set { _SHIPMENT_DETAIL_INDEX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool SHIPMENT_DETAIL_INDEXSpecified
    {
      get { return _SHIPMENT_DETAIL_INDEX != null; }
      set { if (value == (_SHIPMENT_DETAIL_INDEX == null))_SHIPMENT_DETAIL_INDEX = value ? this.SHIPMENT_DETAIL_INDEX : (uint?)null; }
    }
    private bool ShouldSerializeSHIPMENT_DETAIL_INDEX() { return SHIPMENT_DETAIL_INDEXSpecified; }
    private void ResetSHIPMENT_DETAIL_INDEX() { SHIPMENT_DETAIL_INDEXSpecified = false; }

    /// <summary>
    /// Tag 76 with wire type 2 gives key 610, encoded 0xE2 0x04.
    /// </summary>
    private string _SHIPMENT_DETAIL_LABEL_TAG_DEFINITION = null;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"SHIPMENT_DETAIL_LABEL_TAG_DEFINITION", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SHIPMENT_DETAIL_LABEL_TAG_DEFINITION
    {
      get { return _SHIPMENT_DETAIL_LABEL_TAG_DEFINITION ?? ""; }
      set { _SHIPMENT_DETAIL_LABEL_TAG_DEFINITION = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool SHIPMENT_DETAIL_LABEL_TAG_DEFINITIONSpecified
    {
      get { return _SHIPMENT_DETAIL_LABEL_TAG_DEFINITION != null; }
      set { if (value == (_SHIPMENT_DETAIL_LABEL_TAG_DEFINITION == null))_SHIPMENT_DETAIL_LABEL_TAG_DEFINITION = value ? this.SHIPMENT_DETAIL_LABEL_TAG_DEFINITION : (string)null; }
    }
    private bool ShouldSerializeSHIPMENT_DETAIL_LABEL_TAG_DEFINITION() { return SHIPMENT_DETAIL_LABEL_TAG_DEFINITIONSpecified; }
    private void ResetSHIPMENT_DETAIL_LABEL_TAG_DEFINITION() { SHIPMENT_DETAIL_LABEL_TAG_DEFINITIONSpecified = false; }

    /// <summary>
    /// Tag 77 gives key 618, encoded 0xEA 0x04. Despite its name the value is a string, so leading
    /// zeros or letters survive unchanged.
    /// </summary>
    private string _SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID = null;
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID
    {
      get { return _SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID ?? ""; }
      set { _SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_IDSpecified
    {
      get { return _SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID != null; }
      set { if (value == (_SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID == null))_SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID = value ? this.SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID : (string)null; }
    }
    private bool ShouldSerializeSHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID() { return SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_IDSpecified; }
    private void ResetSHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID() { SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_IDSpecified = false; }

    /// <summary>
    /// Tag 78 gives key 626, encoded 0xF2 0x04.
    /// </summary>
    private string _SHIPMENT_DETAIL_LABEL = null;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"SHIPMENT_DETAIL_LABEL", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SHIPMENT_DETAIL_LABEL
    {
      get { return _SHIPMENT_DETAIL_LABEL ?? ""; }
      set { _SHIPMENT_DETAIL_LABEL = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool SHIPMENT_DETAIL_LABELSpecified
    {
      get { return _SHIPMENT_DETAIL_LABEL != null; }
      set { if (value == (_SHIPMENT_DETAIL_LABEL == null))_SHIPMENT_DETAIL_LABEL = value ? this.SHIPMENT_DETAIL_LABEL : (string)null; }
    }
    private bool ShouldSerializeSHIPMENT_DETAIL_LABEL() { return SHIPMENT_DETAIL_LABELSpecified; }
    private void ResetSHIPMENT_DETAIL_LABEL() { SHIPMENT_DETAIL_LABELSpecified = false; }

    /// <summary>
    /// Tag 79 gives key 634, encoded 0xFA 0x04. Assigning null clears it, while "" keeps it present
    /// with zero length.
    /// </summary>
    private string _SHIPMENT_DETAIL_LABEL_VALUE = null;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"SHIPMENT_DETAIL_LABEL_VALUE", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SHIPMENT_DETAIL_LABEL_VALUE
    {
      get { return _SHIPMENT_DETAIL_LABEL_VALUE ?? ""; }
      set { _SHIPMENT_DETAIL_LABEL_VALUE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool SHIPMENT_DETAIL_LABEL_VALUESpecified
    {
      get { return _SHIPMENT_DETAIL_LABEL_VALUE != null; }
      set { if (value == (_SHIPMENT_DETAIL_LABEL_VALUE == null))_SHIPMENT_DETAIL_LABEL_VALUE = value ? this.SHIPMENT_DETAIL_LABEL_VALUE : (string)null; }
    }
    private bool ShouldSerializeSHIPMENT_DETAIL_LABEL_VALUE() { return SHIPMENT_DETAIL_LABEL_VALUESpecified; }
    private void ResetSHIPMENT_DETAIL_LABEL_VALUE() { SHIPMENT_DETAIL_LABEL_VALUESpecified = false; }

    /// <summary>
    /// Tag 80 gives key 640, encoded 0x80 0x05.
    /// </summary>
    private uint? _SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE = null;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE
    {
      get { return _SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE ?? default(uint); }
      set { _SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPESpecified
    {
      get { return _SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE != null; }
      set { if (value == (_SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE == null))_SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE = value ? this.SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE : (uint?)null; }
    }
    private bool ShouldSerializeSHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE() { return SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPESpecified; }
    private void ResetSHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE() { SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPESpecified = false; }

    /// <summary>
    /// Tag 81 gives key 648, encoded 0x88 0x05.
    /// </summary>
    private uint? _TRIP_NUMBER = null;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"TRIP_NUMBER", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TRIP_NUMBER
    {
      get { return _TRIP_NUMBER ?? default(uint); }
      set { _TRIP_NUMBER = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool TRIP_NUMBERSpecified
    {
      get { return _TRIP_NUMBER != null; }
      set { if (value == (_TRIP_NUMBER == null))_TRIP_NUMBER = value ? this.TRIP_NUMBER : (uint?)null; }
    }
    private bool ShouldSerializeTRIP_NUMBER() { return TRIP_NUMBERSpecified; }
    private void ResetTRIP_NUMBER() { TRIP_NUMBERSpecified = false; }

    /// <summary>
    /// Tag 82 gives key 656, encoded 0x90 0x05, the highest tag the class declares. A new field
    /// needs an unused number, and reusing one of 1 to 82 would misread older data.
    /// </summary>
    private uint? _BLE_ENABLED = null;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"BLE_ENABLED", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint BLE_ENABLED
    {
      get { return _BLE_ENABLED ?? default(uint); }
      set { _BLE_ENABLED = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool BLE_ENABLEDSpecified
    {
      get { return _BLE_ENABLED != null; }
      set { if (value == (_BLE_ENABLED == null))_BLE_ENABLED = value ? this.BLE_ENABLED : (uint?)null; }
    }
    private bool ShouldSerializeBLE_ENABLED() { return BLE_ENABLEDSpecified; }
    private void ResetBLE_ENABLED() { BLE_ENABLEDSpecified = false; }

    /// <summary>
    /// Holds fields whose tags this class does not declare, so they can be carried along when the
    /// object is written again. It stays null until protobuf-net asks for it with createIfMissing
    /// set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation that delegates to Extensible.GetExtensionObject, passing
    /// the field by ref so the helper can create the object lazily and store it back. With
    /// createIfMissing false and no unknown data, no object is allocated.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
