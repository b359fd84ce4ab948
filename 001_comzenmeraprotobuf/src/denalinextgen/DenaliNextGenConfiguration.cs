/*
 * Holds one configuration record as a protobuf-net message of 93 optional fields, and writes back
 * out only the fields that were set or were read from input. Every field uses the same pattern. A
 * nullable backing field is null when the field is absent, and the public property's getter
 * returns a fixed fallback in that case. A Specified property reads and toggles presence, and
 * private ShouldSerialize and Reset methods route through that Specified property. Deserialization
 * fills only the fields present in the input, callers read fallbacks for the rest, and
 * serialization writes only fields whose backing value is non-null. Field numbers the class does
 * not declare are kept in an extension object, so they survive a read-modify-write round trip.
 */
using ProtoBuf;
using System;

namespace com.zenmera.protobuf.denalinextgen
{
	
	/// <summary>
	/// The Name on ProtoContract and on each ProtoMember is only a label, because the binary wire
	/// form carries field numbers and wire types, never these names. Renaming a property or a Name
	/// therefore leaves encoded data readable, while changing any field number breaks compatibility
	/// with data already written. Serializable also lets .NET binary serializers copy the private
	/// nullable fields directly, and since null is copied as null, presence is preserved through
	/// that path too.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"DenaliNextGenConfiguration")]
	public class DenaliNextGenConfiguration : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing field for SERIAL_NUMBER. Null means the field was never set or was cleared,
		/// which is not the same as an empty string. Setting "" marks the field present, and
		/// serialization then writes a zero-length string under field 1, while null omits field 1
		/// entirely.
		/// </summary>
		private string _SERIAL_NUMBER;
		/// <summary>
		/// The wire key is (field number &lt;&lt; 3) | wire type, which for this length-delimited
		/// string is (1 &lt;&lt; 3) | 2 = 10, a single byte. Field numbers 1 to 15 always fit a
		/// one-byte key. IsRequired = false means input without field 1 deserializes without error
		/// and leaves the backing field null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SERIAL_NUMBER", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SERIAL_NUMBER
		{
			// When the field is absent the getter returns "" instead of null, so callers never
			// receive null from it. To tell an absent serial number from one explicitly set to
			// empty, test SERIAL_NUMBERSpecified rather than comparing the value with "".
			get { return _SERIAL_NUMBER ?? ""; }
			// Any non-null assignment, including "", marks the field present. Assigning null
			// through this setter clears presence exactly as SERIAL_NUMBERSpecified = false does.
			set { _SERIAL_NUMBER = value; }
		}
		/// <summary>
		/// XmlIgnore stops XmlSerializer from writing this flag as an element of its own. The
		/// PropertyNameSpecified naming pattern still lets XmlSerializer and protobuf-net consult
		/// it to decide whether SERIAL_NUMBER is emitted. Browsable(false) hides the flag from
		/// property grids, so only the value property appears there.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SERIAL_NUMBERSpecified
		{
			// Presence is read straight from the backing field, so there is no separate flag that
			// could drift out of step with the stored value.
			get { return _SERIAL_NUMBER != null; }
			// The assignment runs only when the requested presence differs from the current one.
			// Setting true on an absent field stores what the getter returns, here "", so an empty
			// string becomes present. Setting false on a present field stores null. Setting true
			// on a present field, or false on an absent one, changes nothing, so setting true
			// again never overwrites a real value with the fallback.
			set { if (value == (_SERIAL_NUMBER == null)) _SERIAL_NUMBER = value ? this.SERIAL_NUMBER : (string)null; }
		}
		/// <summary>
		/// ShouldSerializeX is the name pattern protobuf-net and component-model designers look up
		/// by reflection to decide whether X is written. ResetX is what a designer invokes to
		/// restore X. Both are private and reached only by reflection, so renaming either breaks
		/// discovery without any compile error. Both delegate to the Specified property, which
		/// keeps all presence logic in one place.
		/// </summary>
		private bool ShouldSerializeSERIAL_NUMBER() { return SERIAL_NUMBERSpecified; }
		/// <summary>
		/// Sets SERIAL_NUMBERSpecified to false, which stores null. Afterwards the getter returns
		/// "" and field 1 is omitted from output.
		/// </summary>
		private void ResetSERIAL_NUMBER() { SERIAL_NUMBERSpecified = false; }

		/// <summary>
		/// Backing field for MEASUREMENT_INTERVAL_S, a uint whose getter falls back to 300 rather
		/// than zero. Input that omits field 2 still reads as 300, while
		/// MEASUREMENT_INTERVAL_SSpecified stays false. Re-serializing that instance omits field 2
		/// again instead of writing 300.
		/// </summary>
		private uint? _MEASUREMENT_INTERVAL_S;
		/// <summary>
		/// TwosComplement on an unsigned value means a plain varint. 300 is written as the two
		/// bytes 0xAC 0x02: the low seven bits 0101100 go first with the continuation bit set, then
		/// 0000010. Values up to 127 take one byte, and the full uint range up to 4294967295 takes
		/// at most five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MEASUREMENT_INTERVAL_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint MEASUREMENT_INTERVAL_S
		{
			// The 300u fallback is substituted only when the field is read. It is stored only if
			// MEASUREMENT_INTERVAL_SSpecified is set to true while the field is absent, which
			// copies 300 into the backing field so that it is then serialized.
			get { return _MEASUREMENT_INTERVAL_S ?? 300u; }
			// Assigning any value marks the field present, even 300 itself. Writing back a value a
			// caller just read can therefore change what gets serialized, although the getter
			// returns the same number before and after.
			set { _MEASUREMENT_INTERVAL_S = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MEASUREMENT_INTERVAL_SSpecified
		{
			get { return _MEASUREMENT_INTERVAL_S != null; }
			// Because the getter's fallback is 300, setting this flag to true on an absent field
			// stores 300, and field 2 is then written as 300. Setting it back to false restores
			// null, and the getter keeps reporting 300.
			set { if (value == (_MEASUREMENT_INTERVAL_S == null)) _MEASUREMENT_INTERVAL_S = value ? this.MEASUREMENT_INTERVAL_S : (uint?)null; }
		}
		private bool ShouldSerializeMEASUREMENT_INTERVAL_S() { return MEASUREMENT_INTERVAL_SSpecified; }
		private void ResetMEASUREMENT_INTERVAL_S() { MEASUREMENT_INTERVAL_SSpecified = false; }

		/// <summary>
		/// REMAINING_NUMBER_OF_CUSTOMER_TRIPS falls back to zero, so a 0 from the getter cannot
		/// tell "written as 0" from "not written at all"; only the Specified property separates the
		/// two. The same holds for every field below whose getter falls back to default(uint),
		/// default(int) or default(bool).
		/// </summary>
		private uint? _REMAINING_NUMBER_OF_CUSTOMER_TRIPS;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"REMAINING_NUMBER_OF_CUSTOMER_TRIPS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint REMAINING_NUMBER_OF_CUSTOMER_TRIPS
		{
			// default(uint) is 0. A present zero is still encoded as the one-byte key 0x18 plus
			// the one-byte value 0x00, two bytes in all, while an absent field costs nothing.
			get { return _REMAINING_NUMBER_OF_CUSTOMER_TRIPS ?? default(uint); }
			set { _REMAINING_NUMBER_OF_CUSTOMER_TRIPS = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool REMAINING_NUMBER_OF_CUSTOMER_TRIPSSpecified
		{
			get { return _REMAINING_NUMBER_OF_CUSTOMER_TRIPS != null; }
			// Turning presence on while absent stores 0. The stored value is then identical to
			// what the getter reported before, but field 3 starts being written.
			set { if (value == (_REMAINING_NUMBER_OF_CUSTOMER_TRIPS == null)) _REMAINING_NUMBER_OF_CUSTOMER_TRIPS = value ? this.REMAINING_NUMBER_OF_CUSTOMER_TRIPS : (uint?)null; }
		}
		private bool ShouldSerializeREMAINING_NUMBER_OF_CUSTOMER_TRIPS() { return REMAINING_NUMBER_OF_CUSTOMER_TRIPSSpecified; }
		private void ResetREMAINING_NUMBER_OF_CUSTOMER_TRIPS() { REMAINING_NUMBER_OF_CUSTOMER_TRIPSSpecified = false; }

		/// <summary>
		/// From START_KEY_OPTIONS onwards the attribute is spelled ProtoMemberAttribute and the
		/// Name uses a regular rather than verbatim string literal. C# resolves both spellings to
		/// the same attribute class, and with no backslashes in these names both literal forms give
		/// the same text, so the encoding is identical.
		/// </summary>
		private uint? _START_KEY_OPTIONS;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="START_KEY_OPTIONS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint START_KEY_OPTIONS
		{
			// Absent reads as 0, the same value a receiver gets when 0 is written explicitly. Use
			// START_KEY_OPTIONSSpecified when the difference matters.
			get { return _START_KEY_OPTIONS ?? default(uint); }
			set { _START_KEY_OPTIONS = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool START_KEY_OPTIONSSpecified
		{
			get { return _START_KEY_OPTIONS != null; }
			// The (uint?)null cast gives both branches of the conditional the common type uint?.
			// In the true branch this.START_KEY_OPTIONS is the getter's result, so turning
			// presence on while absent stores 0.
			set { if (value == (_START_KEY_OPTIONS == null)) _START_KEY_OPTIONS = value ? this.START_KEY_OPTIONS : (uint?)null; }
		}
		private bool ShouldSerializeSTART_KEY_OPTIONS() { return START_KEY_OPTIONSSpecified; }
		private void ResetSTART_KEY_OPTIONS() { START_KEY_OPTIONSSpecified = false; }

		/// <summary>
		/// STOP_KEY_OPTIONS and STOP_KEY_RECONFIG (fields 5 and 6) are independent uints. Nothing
		/// in this class links them to START_KEY_OPTIONS or checks them against each other.
		/// </summary>
		private uint? _STOP_KEY_OPTIONS;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="STOP_KEY_OPTIONS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint STOP_KEY_OPTIONS
		{
			get { return _STOP_KEY_OPTIONS ?? default(uint); }
			set { _STOP_KEY_OPTIONS = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool STOP_KEY_OPTIONSSpecified
		{
			get { return _STOP_KEY_OPTIONS != null; }
			// Same transition-only toggle as the other Specified setters. Toggling true twice in a
			// row leaves an explicitly set STOP_KEY_OPTIONS untouched.
			set { if (value == (_STOP_KEY_OPTIONS == null)) _STOP_KEY_OPTIONS = value ? this.STOP_KEY_OPTIONS : (uint?)null; }
		}
		private bool ShouldSerializeSTOP_KEY_OPTIONS() { return STOP_KEY_OPTIONSSpecified; }
		private void ResetSTOP_KEY_OPTIONS() { STOP_KEY_OPTIONSSpecified = false; }

		private uint? _STOP_KEY_RECONFIG;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="STOP_KEY_RECONFIG", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint STOP_KEY_RECONFIG
		{
			get { return _STOP_KEY_RECONFIG ?? default(uint); }
			set { _STOP_KEY_RECONFIG = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool STOP_KEY_RECONFIGSpecified
		{
			get { return _STOP_KEY_RECONFIG != null; }
			set { if (value == (_STOP_KEY_RECONFIG == null)) _STOP_KEY_RECONFIG = value ? this.STOP_KEY_RECONFIG : (uint?)null; }
		}
		private bool ShouldSerializeSTOP_KEY_RECONFIG() { return STOP_KEY_RECONFIGSpecified; }
		private void ResetSTOP_KEY_RECONFIG() { STOP_KEY_RECONFIGSpecified = false; }

		/// <summary>
		/// REMOTE_START_ENABLE is held as bool?, so it has three states: absent, false and true.
		/// With DataFormat.Default a bool is written as a varint 0 or 1, so an explicit false is
		/// still written once present, letting a receiver tell "disabled" from "not given".
		/// </summary>
		private bool? _REMOTE_START_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="REMOTE_START_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool REMOTE_START_ENABLE
		{
			// Absent reads as false through default(bool). This differs from BLE_ENABLED,
			// TRIP_IMMEDIATE_ALARMS_ENABLE, the three LCD_SHOW fields, MULTIALARM_ENABLE and
			// COC_ENABLE, whose getters fall back to true.
			get { return _REMOTE_START_ENABLE ?? default(bool); }
			set { _REMOTE_START_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool REMOTE_START_ENABLESpecified
		{
			get { return _REMOTE_START_ENABLE != null; }
			// For a bool whose fallback is false, setting presence to true on an absent field
			// stores false. Field 7 is then written with the value 0.
			set { if (value == (_REMOTE_START_ENABLE == null)) _REMOTE_START_ENABLE = value ? this.REMOTE_START_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeREMOTE_START_ENABLE() { return REMOTE_START_ENABLESpecified; }
		private void ResetREMOTE_START_ENABLE() { REMOTE_START_ENABLESpecified = false; }

		/// <summary>
		/// REMOTE_STOP_ENABLE follows the same three-state pattern as REMOTE_START_ENABLE. The two
		/// flags are stored and written independently.
		/// </summary>
		private bool? _REMOTE_STOP_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="REMOTE_STOP_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool REMOTE_STOP_ENABLE
		{
			get { return _REMOTE_STOP_ENABLE ?? default(bool); }
			set { _REMOTE_STOP_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool REMOTE_STOP_ENABLESpecified
		{
			get { return _REMOTE_STOP_ENABLE != null; }
			set { if (value == (_REMOTE_STOP_ENABLE == null)) _REMOTE_STOP_ENABLE = value ? this.REMOTE_STOP_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeREMOTE_STOP_ENABLE() { return REMOTE_STOP_ENABLESpecified; }
		private void ResetREMOTE_STOP_ENABLE() { REMOTE_STOP_ENABLESpecified = false; }

		/// <summary>
		/// STARTUP_DELAY_S is a plain uint with a zero fallback. Nothing here clamps or validates
		/// it, so any value in the uint range, including 0, is stored and written as given.
		/// </summary>
		private uint? _STARTUP_DELAY_S;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="STARTUP_DELAY_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint STARTUP_DELAY_S
		{
			get { return _STARTUP_DELAY_S ?? default(uint); }
			// The setter accepts any uint without checks. For example, 3600 is stored as-is and
			// encoded as the varint bytes 0x90 0x1C.
			set { _STARTUP_DELAY_S = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool STARTUP_DELAY_SSpecified
		{
			get { return _STARTUP_DELAY_S != null; }
			set { if (value == (_STARTUP_DELAY_S == null)) _STARTUP_DELAY_S = value ? this.STARTUP_DELAY_S : (uint?)null; }
		}
		private bool ShouldSerializeSTARTUP_DELAY_S() { return STARTUP_DELAY_SSpecified; }
		private void ResetSTARTUP_DELAY_S() { STARTUP_DELAY_SSpecified = false; }

		/// <summary>
		/// LCD_ALARM_ENABLE starts a run of display-related flags and numbers at fields 10 to 17.
		/// Each field is independent, with its own presence, and the class enforces no dependency
		/// between them.
		/// </summary>
		private bool? _LCD_ALARM_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="LCD_ALARM_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool LCD_ALARM_ENABLE
		{
			get { return _LCD_ALARM_ENABLE ?? default(bool); }
			set { _LCD_ALARM_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_ALARM_ENABLESpecified
		{
			get { return _LCD_ALARM_ENABLE != null; }
			set { if (value == (_LCD_ALARM_ENABLE == null)) _LCD_ALARM_ENABLE = value ? this.LCD_ALARM_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeLCD_ALARM_ENABLE() { return LCD_ALARM_ENABLESpecified; }
		private void ResetLCD_ALARM_ENABLE() { LCD_ALARM_ENABLESpecified = false; }

		/// <summary>
		/// LCD_DISPLAY_TRIGGERED_ALARM is stored as a uint rather than a bool or enum, so any
		/// unsigned number round-trips unchanged. Meaning is assigned to specific values only
		/// outside this class.
		/// </summary>
		private uint? _LCD_DISPLAY_TRIGGERED_ALARM;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="LCD_DISPLAY_TRIGGERED_ALARM", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint LCD_DISPLAY_TRIGGERED_ALARM
		{
			get { return _LCD_DISPLAY_TRIGGERED_ALARM ?? default(uint); }
			set { _LCD_DISPLAY_TRIGGERED_ALARM = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_DISPLAY_TRIGGERED_ALARMSpecified
		{
			get { return _LCD_DISPLAY_TRIGGERED_ALARM != null; }
			set { if (value == (_LCD_DISPLAY_TRIGGERED_ALARM == null)) _LCD_DISPLAY_TRIGGERED_ALARM = value ? this.LCD_DISPLAY_TRIGGERED_ALARM : (uint?)null; }
		}
		private bool ShouldSerializeLCD_DISPLAY_TRIGGERED_ALARM() { return LCD_DISPLAY_TRIGGERED_ALARMSpecified; }
		private void ResetLCD_DISPLAY_TRIGGERED_ALARM() { LCD_DISPLAY_TRIGGERED_ALARMSpecified = false; }

		/// <summary>
		/// LCD_DISPLAY_CURRENT_TEMP is likewise a uint with a zero fallback. An absent value and an
		/// explicit 0 read the same through the getter.
		/// </summary>
		private uint? _LCD_DISPLAY_CURRENT_TEMP;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="LCD_DISPLAY_CURRENT_TEMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint LCD_DISPLAY_CURRENT_TEMP
		{
			get { return _LCD_DISPLAY_CURRENT_TEMP ?? default(uint); }
			set { _LCD_DISPLAY_CURRENT_TEMP = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_DISPLAY_CURRENT_TEMPSpecified
		{
			get { return _LCD_DISPLAY_CURRENT_TEMP != null; }
			set { if (value == (_LCD_DISPLAY_CURRENT_TEMP == null)) _LCD_DISPLAY_CURRENT_TEMP = value ? this.LCD_DISPLAY_CURRENT_TEMP : (uint?)null; }
		}
		private bool ShouldSerializeLCD_DISPLAY_CURRENT_TEMP() { return LCD_DISPLAY_CURRENT_TEMPSpecified; }
		private void ResetLCD_DISPLAY_CURRENT_TEMP() { LCD_DISPLAY_CURRENT_TEMPSpecified = false; }

		/// <summary>
		/// LCD_TEMP_UNITS is a uint and falls back to 0 when absent, so code that branches on this
		/// value sees the 0 case for unset input unless it checks LCD_TEMP_UNITSSpecified first.
		/// </summary>
		private uint? _LCD_TEMP_UNITS;
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name="LCD_TEMP_UNITS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint LCD_TEMP_UNITS
		{
			get { return _LCD_TEMP_UNITS ?? default(uint); }
			set { _LCD_TEMP_UNITS = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_TEMP_UNITSSpecified
		{
			get { return _LCD_TEMP_UNITS != null; }
			set { if (value == (_LCD_TEMP_UNITS == null)) _LCD_TEMP_UNITS = value ? this.LCD_TEMP_UNITS : (uint?)null; }
		}
		private bool ShouldSerializeLCD_TEMP_UNITS() { return LCD_TEMP_UNITSSpecified; }
		private void ResetLCD_TEMP_UNITS() { LCD_TEMP_UNITSSpecified = false; }

		/// <summary>
		/// LCD_FLASHING_ENABLE and MULTIDROP_ENABLE (fields 14 and 15) are three-state bools that
		/// fall back to false.
		/// </summary>
		private bool? _LCD_FLASHING_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name="LCD_FLASHING_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool LCD_FLASHING_ENABLE
		{
			get { return _LCD_FLASHING_ENABLE ?? default(bool); }
			set { _LCD_FLASHING_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_FLASHING_ENABLESpecified
		{
			get { return _LCD_FLASHING_ENABLE != null; }
			set { if (value == (_LCD_FLASHING_ENABLE == null)) _LCD_FLASHING_ENABLE = value ? this.LCD_FLASHING_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeLCD_FLASHING_ENABLE() { return LCD_FLASHING_ENABLESpecified; }
		private void ResetLCD_FLASHING_ENABLE() { LCD_FLASHING_ENABLESpecified = false; }

		private bool? _MULTIDROP_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name="MULTIDROP_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool MULTIDROP_ENABLE
		{
			get { return _MULTIDROP_ENABLE ?? default(bool); }
			set { _MULTIDROP_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MULTIDROP_ENABLESpecified
		{
			get { return _MULTIDROP_ENABLE != null; }
			set { if (value == (_MULTIDROP_ENABLE == null)) _MULTIDROP_ENABLE = value ? this.MULTIDROP_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeMULTIDROP_ENABLE() { return MULTIDROP_ENABLESpecified; }
		private void ResetMULTIDROP_ENABLE() { MULTIDROP_ENABLESpecified = false; }

		/// <summary>
		/// LCD_DISPLAY_START_DELAY uses field number 16, the first whose key no longer fits one
		/// byte: (16 &lt;&lt; 3) | 0 = 128, which needs the varint bytes 0x80 0x01. Every field
		/// from here to 93 pays that extra key byte when present.
		/// </summary>
		private uint? _LCD_DISPLAY_START_DELAY;
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name="LCD_DISPLAY_START_DELAY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint LCD_DISPLAY_START_DELAY
		{
			get { return _LCD_DISPLAY_START_DELAY ?? default(uint); }
			set { _LCD_DISPLAY_START_DELAY = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_DISPLAY_START_DELAYSpecified
		{
			get { return _LCD_DISPLAY_START_DELAY != null; }
			set { if (value == (_LCD_DISPLAY_START_DELAY == null)) _LCD_DISPLAY_START_DELAY = value ? this.LCD_DISPLAY_START_DELAY : (uint?)null; }
		}
		private bool ShouldSerializeLCD_DISPLAY_START_DELAY() { return LCD_DISPLAY_START_DELAYSpecified; }
		private void ResetLCD_DISPLAY_START_DELAY() { LCD_DISPLAY_START_DELAYSpecified = false; }

		/// <summary>
		/// LCD_SUMMARY_ENABLE is a three-state bool with a false fallback. Reading it on an unset
		/// instance gives false without making it present.
		/// </summary>
		private bool? _LCD_SUMMARY_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name="LCD_SUMMARY_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool LCD_SUMMARY_ENABLE
		{
			get { return _LCD_SUMMARY_ENABLE ?? default(bool); }
			set { _LCD_SUMMARY_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_SUMMARY_ENABLESpecified
		{
			get { return _LCD_SUMMARY_ENABLE != null; }
			set { if (value == (_LCD_SUMMARY_ENABLE == null)) _LCD_SUMMARY_ENABLE = value ? this.LCD_SUMMARY_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeLCD_SUMMARY_ENABLE() { return LCD_SUMMARY_ENABLESpecified; }
		private void ResetLCD_SUMMARY_ENABLE() { LCD_SUMMARY_ENABLESpecified = false; }

		/// <summary>
		/// TOOL_SOFTWARE_VERSION_NUMBER is an opaque uint. It is stored and written exactly as
		/// assigned, with no packing or splitting into parts here.
		/// </summary>
		private uint? _TOOL_SOFTWARE_VERSION_NUMBER;
		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name="TOOL_SOFTWARE_VERSION_NUMBER", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint TOOL_SOFTWARE_VERSION_NUMBER
		{
			get { return _TOOL_SOFTWARE_VERSION_NUMBER ?? default(uint); }
			set { _TOOL_SOFTWARE_VERSION_NUMBER = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TOOL_SOFTWARE_VERSION_NUMBERSpecified
		{
			get { return _TOOL_SOFTWARE_VERSION_NUMBER != null; }
			set { if (value == (_TOOL_SOFTWARE_VERSION_NUMBER == null)) _TOOL_SOFTWARE_VERSION_NUMBER = value ? this.TOOL_SOFTWARE_VERSION_NUMBER : (uint?)null; }
		}
		private bool ShouldSerializeTOOL_SOFTWARE_VERSION_NUMBER() { return TOOL_SOFTWARE_VERSION_NUMBERSpecified; }
		private void ResetTOOL_SOFTWARE_VERSION_NUMBER() { TOOL_SOFTWARE_VERSION_NUMBERSpecified = false; }

		/// <summary>
		/// ALARM_GENERAL_IDEAL_RANGE_ENABLE is declared uint, unlike most other ENABLE fields,
		/// which are bool. Values other than 0 and 1 are accepted and preserved on a round trip.
		/// </summary>
		private uint? _ALARM_GENERAL_IDEAL_RANGE_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name="ALARM_GENERAL_IDEAL_RANGE_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ALARM_GENERAL_IDEAL_RANGE_ENABLE
		{
			get { return _ALARM_GENERAL_IDEAL_RANGE_ENABLE ?? default(uint); }
			set { _ALARM_GENERAL_IDEAL_RANGE_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_GENERAL_IDEAL_RANGE_ENABLESpecified
		{
			get { return _ALARM_GENERAL_IDEAL_RANGE_ENABLE != null; }
			set { if (value == (_ALARM_GENERAL_IDEAL_RANGE_ENABLE == null)) _ALARM_GENERAL_IDEAL_RANGE_ENABLE = value ? this.ALARM_GENERAL_IDEAL_RANGE_ENABLE : (uint?)null; }
		}
		private bool ShouldSerializeALARM_GENERAL_IDEAL_RANGE_ENABLE() { return ALARM_GENERAL_IDEAL_RANGE_ENABLESpecified; }
		private void ResetALARM_GENERAL_IDEAL_RANGE_ENABLE() { ALARM_GENERAL_IDEAL_RANGE_ENABLESpecified = false; }

		/// <summary>
		/// ALARM_GENERAL_IDEAL_RANGE_HIGH is signed and uses ZigZag, the sint32 encoding, which
		/// maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4 so that small negatives stay short. For example,
		/// -20 becomes 39 and takes one byte, whereas a plain two's-complement varint of -20 takes
		/// ten. Changing DataFormat on this field later would make existing data decode to
		/// different numbers.
		/// </summary>
		private int? _ALARM_GENERAL_IDEAL_RANGE_HIGH;
		[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name="ALARM_GENERAL_IDEAL_RANGE_HIGH", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int ALARM_GENERAL_IDEAL_RANGE_HIGH
		{
			// An absent value reads as 0, which is an ordinary signed value. Callers that need to
			// know whether a bound was given must check ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified.
			get { return _ALARM_GENERAL_IDEAL_RANGE_HIGH ?? default(int); }
			set { _ALARM_GENERAL_IDEAL_RANGE_HIGH = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified
		{
			get { return _ALARM_GENERAL_IDEAL_RANGE_HIGH != null; }
			set { if (value == (_ALARM_GENERAL_IDEAL_RANGE_HIGH == null)) _ALARM_GENERAL_IDEAL_RANGE_HIGH = value ? this.ALARM_GENERAL_IDEAL_RANGE_HIGH : (int?)null; }
		}
		private bool ShouldSerializeALARM_GENERAL_IDEAL_RANGE_HIGH() { return ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified; }
		private void ResetALARM_GENERAL_IDEAL_RANGE_HIGH() { ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified = false; }

		/// <summary>
		/// ALARM_GENERAL_IDEAL_RANGE_LOW is stored independently of the HIGH field, with no
		/// ordering check between them, so any pair of signed values is accepted and written.
		/// </summary>
		private int? _ALARM_GENERAL_IDEAL_RANGE_LOW;
		[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name="ALARM_GENERAL_IDEAL_RANGE_LOW", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int ALARM_GENERAL_IDEAL_RANGE_LOW
		{
			get { return _ALARM_GENERAL_IDEAL_RANGE_LOW ?? default(int); }
			set { _ALARM_GENERAL_IDEAL_RANGE_LOW = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_GENERAL_IDEAL_RANGE_LOWSpecified
		{
			get { return _ALARM_GENERAL_IDEAL_RANGE_LOW != null; }
			set { if (value == (_ALARM_GENERAL_IDEAL_RANGE_LOW == null)) _ALARM_GENERAL_IDEAL_RANGE_LOW = value ? this.ALARM_GENERAL_IDEAL_RANGE_LOW : (int?)null; }
		}
		private bool ShouldSerializeALARM_GENERAL_IDEAL_RANGE_LOW() { return ALARM_GENERAL_IDEAL_RANGE_LOWSpecified; }
		private void ResetALARM_GENERAL_IDEAL_RANGE_LOW() { ALARM_GENERAL_IDEAL_RANGE_LOWSpecified = false; }

		/// <summary>
		/// ALARM_MKT_ACTIVATION_ENERGY is an unsigned varint with a zero fallback. Any scaling
		/// applied to it is outside this class.
		/// </summary>
		private uint? _ALARM_MKT_ACTIVATION_ENERGY;
		[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name="ALARM_MKT_ACTIVATION_ENERGY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ALARM_MKT_ACTIVATION_ENERGY
		{
			get { return _ALARM_MKT_ACTIVATION_ENERGY ?? default(uint); }
			set { _ALARM_MKT_ACTIVATION_ENERGY = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_MKT_ACTIVATION_ENERGYSpecified
		{
			get { return _ALARM_MKT_ACTIVATION_ENERGY != null; }
			set { if (value == (_ALARM_MKT_ACTIVATION_ENERGY == null)) _ALARM_MKT_ACTIVATION_ENERGY = value ? this.ALARM_MKT_ACTIVATION_ENERGY : (uint?)null; }
		}
		private bool ShouldSerializeALARM_MKT_ACTIVATION_ENERGY() { return ALARM_MKT_ACTIVATION_ENERGYSpecified; }
		private void ResetALARM_MKT_ACTIVATION_ENERGY() { ALARM_MKT_ACTIVATION_ENERGYSpecified = false; }

		/// <summary>
		/// ALARM_SHOW_TIME_ENABLE, ALARM_SHOW_TIME_TYPE and ALARM_SHOW_TIME_FOR_ALARM_N (fields 23
		/// to 25) are separate fields. Setting one does not mark the others present.
		/// </summary>
		private bool? _ALARM_SHOW_TIME_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name="ALARM_SHOW_TIME_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ALARM_SHOW_TIME_ENABLE
		{
			get { return _ALARM_SHOW_TIME_ENABLE ?? default(bool); }
			set { _ALARM_SHOW_TIME_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_SHOW_TIME_ENABLESpecified
		{
			get { return _ALARM_SHOW_TIME_ENABLE != null; }
			set { if (value == (_ALARM_SHOW_TIME_ENABLE == null)) _ALARM_SHOW_TIME_ENABLE = value ? this.ALARM_SHOW_TIME_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeALARM_SHOW_TIME_ENABLE() { return ALARM_SHOW_TIME_ENABLESpecified; }
		private void ResetALARM_SHOW_TIME_ENABLE() { ALARM_SHOW_TIME_ENABLESpecified = false; }

		/// <summary>
		/// ALARM_SHOW_TIME_TYPE is a uint with a zero fallback. The same type-as-uint pattern
		/// applies to ALARM_TYPE at field 27.
		/// </summary>
		private uint? _ALARM_SHOW_TIME_TYPE;
		[global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name="ALARM_SHOW_TIME_TYPE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ALARM_SHOW_TIME_TYPE
		{
			get { return _ALARM_SHOW_TIME_TYPE ?? default(uint); }
			set { _ALARM_SHOW_TIME_TYPE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_SHOW_TIME_TYPESpecified
		{
			get { return _ALARM_SHOW_TIME_TYPE != null; }
			set { if (value == (_ALARM_SHOW_TIME_TYPE == null)) _ALARM_SHOW_TIME_TYPE = value ? this.ALARM_SHOW_TIME_TYPE : (uint?)null; }
		}
		private bool ShouldSerializeALARM_SHOW_TIME_TYPE() { return ALARM_SHOW_TIME_TYPESpecified; }
		private void ResetALARM_SHOW_TIME_TYPE() { ALARM_SHOW_TIME_TYPESpecified = false; }

		/// <summary>
		/// ALARM_SHOW_TIME_FOR_ALARM_N is a plain uint with a zero fallback. Only
		/// ALARM_SHOW_TIME_FOR_ALARM_NSpecified tells whether it was set.
		/// </summary>
		private uint? _ALARM_SHOW_TIME_FOR_ALARM_N;
		[global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name="ALARM_SHOW_TIME_FOR_ALARM_N", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ALARM_SHOW_TIME_FOR_ALARM_N
		{
			get { return _ALARM_SHOW_TIME_FOR_ALARM_N ?? default(uint); }
			set { _ALARM_SHOW_TIME_FOR_ALARM_N = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_SHOW_TIME_FOR_ALARM_NSpecified
		{
			get { return _ALARM_SHOW_TIME_FOR_ALARM_N != null; }
			set { if (value == (_ALARM_SHOW_TIME_FOR_ALARM_N == null)) _ALARM_SHOW_TIME_FOR_ALARM_N = value ? this.ALARM_SHOW_TIME_FOR_ALARM_N : (uint?)null; }
		}
		private bool ShouldSerializeALARM_SHOW_TIME_FOR_ALARM_N() { return ALARM_SHOW_TIME_FOR_ALARM_NSpecified; }
		private void ResetALARM_SHOW_TIME_FOR_ALARM_N() { ALARM_SHOW_TIME_FOR_ALARM_NSpecified = false; }

		/// <summary>
		/// The message declares no repeated fields, so ALARM_INDEX through ALARM_TIME_THRESHOLD
		/// (fields 26 to 33) can hold only one set of these values per instance.
		/// </summary>
		private uint? _ALARM_INDEX;
		[global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name="ALARM_INDEX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ALARM_INDEX
		{
			get { return _ALARM_INDEX ?? default(uint); }
			set { _ALARM_INDEX = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_INDEXSpecified
		{
			get { return _ALARM_INDEX != null; }
			set { if (value == (_ALARM_INDEX == null)) _ALARM_INDEX = value ? this.ALARM_INDEX : (uint?)null; }
		}
		private bool ShouldSerializeALARM_INDEX() { return ALARM_INDEXSpecified; }
		private void ResetALARM_INDEX() { ALARM_INDEXSpecified = false; }

		/// <summary>
		/// ALARM_TYPE is stored as an unsigned number, not an enum, so unknown values are kept
		/// rather than rejected during deserialization.
		/// </summary>
		private uint? _ALARM_TYPE;
		[global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name="ALARM_TYPE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ALARM_TYPE
		{
			get { return _ALARM_TYPE ?? default(uint); }
			set { _ALARM_TYPE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_TYPESpecified
		{
			get { return _ALARM_TYPE != null; }
			set { if (value == (_ALARM_TYPE == null)) _ALARM_TYPE = value ? this.ALARM_TYPE : (uint?)null; }
		}
		private bool ShouldSerializeALARM_TYPE() { return ALARM_TYPESpecified; }
		private void ResetALARM_TYPE() { ALARM_TYPESpecified = false; }

		/// <summary>
		/// ALARM_ENABLE is a three-state bool with a false fallback. Writing false explicitly sends
		/// a 0, which differs on the wire from leaving the field unset.
		/// </summary>
		private bool? _ALARM_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name="ALARM_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ALARM_ENABLE
		{
			get { return _ALARM_ENABLE ?? default(bool); }
			set { _ALARM_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_ENABLESpecified
		{
			get { return _ALARM_ENABLE != null; }
			set { if (value == (_ALARM_ENABLE == null)) _ALARM_ENABLE = value ? this.ALARM_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeALARM_ENABLE() { return ALARM_ENABLESpecified; }
		private void ResetALARM_ENABLE() { ALARM_ENABLESpecified = false; }

		/// <summary>
		/// ALARM_LIMIT1_HIGH is ZigZag-encoded like the other signed limits. For example, 25 is
		/// written as 50 and -25 as 49, both single bytes.
		/// </summary>
		private int? _ALARM_LIMIT1_HIGH;
		[global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name="ALARM_LIMIT1_HIGH", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int ALARM_LIMIT1_HIGH
		{
			get { return _ALARM_LIMIT1_HIGH ?? default(int); }
			set { _ALARM_LIMIT1_HIGH = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_LIMIT1_HIGHSpecified
		{
			get { return _ALARM_LIMIT1_HIGH != null; }
			set { if (value == (_ALARM_LIMIT1_HIGH == null)) _ALARM_LIMIT1_HIGH = value ? this.ALARM_LIMIT1_HIGH : (int?)null; }
		}
		private bool ShouldSerializeALARM_LIMIT1_HIGH() { return ALARM_LIMIT1_HIGHSpecified; }
		private void ResetALARM_LIMIT1_HIGH() { ALARM_LIMIT1_HIGHSpecified = false; }

		/// <summary>
		/// ALARM_LIMIT1_LOW and the LIMIT2 pair below are four independent signed fields. No
		/// relation between LOW and HIGH, or between limit 1 and limit 2, is checked here.
		/// </summary>
		private int? _ALARM_LIMIT1_LOW;
		[global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name="ALARM_LIMIT1_LOW", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int ALARM_LIMIT1_LOW
		{
			get { return _ALARM_LIMIT1_LOW ?? default(int); }
			set { _ALARM_LIMIT1_LOW = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_LIMIT1_LOWSpecified
		{
			get { return _ALARM_LIMIT1_LOW != null; }
			set { if (value == (_ALARM_LIMIT1_LOW == null)) _ALARM_LIMIT1_LOW = value ? this.ALARM_LIMIT1_LOW : (int?)null; }
		}
		private bool ShouldSerializeALARM_LIMIT1_LOW() { return ALARM_LIMIT1_LOWSpecified; }
		private void ResetALARM_LIMIT1_LOW() { ALARM_LIMIT1_LOWSpecified = false; }

		/// <summary>
		/// ALARM_LIMIT2_HIGH follows the same ZigZag pattern. An absent value reads as 0, like an
		/// explicit zero.
		/// </summary>
		private int? _ALARM_LIMIT2_HIGH;
		[global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name="ALARM_LIMIT2_HIGH", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int ALARM_LIMIT2_HIGH
		{
			get { return _ALARM_LIMIT2_HIGH ?? default(int); }
			set { _ALARM_LIMIT2_HIGH = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_LIMIT2_HIGHSpecified
		{
			get { return _ALARM_LIMIT2_HIGH != null; }
			set { if (value == (_ALARM_LIMIT2_HIGH == null)) _ALARM_LIMIT2_HIGH = value ? this.ALARM_LIMIT2_HIGH : (int?)null; }
		}
		private bool ShouldSerializeALARM_LIMIT2_HIGH() { return ALARM_LIMIT2_HIGHSpecified; }
		private void ResetALARM_LIMIT2_HIGH() { ALARM_LIMIT2_HIGHSpecified = false; }

		private int? _ALARM_LIMIT2_LOW;
		[global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = false, Name="ALARM_LIMIT2_LOW", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int ALARM_LIMIT2_LOW
		{
			get { return _ALARM_LIMIT2_LOW ?? default(int); }
			set { _ALARM_LIMIT2_LOW = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_LIMIT2_LOWSpecified
		{
			get { return _ALARM_LIMIT2_LOW != null; }
			set { if (value == (_ALARM_LIMIT2_LOW == null)) _ALARM_LIMIT2_LOW = value ? this.ALARM_LIMIT2_LOW : (int?)null; }
		}
		private bool ShouldSerializeALARM_LIMIT2_LOW() { return ALARM_LIMIT2_LOWSpecified; }
		private void ResetALARM_LIMIT2_LOW() { ALARM_LIMIT2_LOWSpecified = false; }

		/// <summary>
		/// ALARM_TIME_THRESHOLD is an unsigned varint with a zero fallback. Its unit is not fixed
		/// by this class.
		/// </summary>
		private uint? _ALARM_TIME_THRESHOLD;
		[global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = false, Name="ALARM_TIME_THRESHOLD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ALARM_TIME_THRESHOLD
		{
			get { return _ALARM_TIME_THRESHOLD ?? default(uint); }
			set { _ALARM_TIME_THRESHOLD = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ALARM_TIME_THRESHOLDSpecified
		{
			get { return _ALARM_TIME_THRESHOLD != null; }
			set { if (value == (_ALARM_TIME_THRESHOLD == null)) _ALARM_TIME_THRESHOLD = value ? this.ALARM_TIME_THRESHOLD : (uint?)null; }
		}
		private bool ShouldSerializeALARM_TIME_THRESHOLD() { return ALARM_TIME_THRESHOLDSpecified; }
		private void ResetALARM_TIME_THRESHOLD() { ALARM_TIME_THRESHOLDSpecified = false; }

		/// <summary>
		/// NIST_SENSOR_INDEX opens the block of fields 34 to 57. It mixes uints, signed ZigZag
		/// values and free-text strings.
		/// </summary>
		private uint? _NIST_SENSOR_INDEX;
		[global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = false, Name="NIST_SENSOR_INDEX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint NIST_SENSOR_INDEX
		{
			get { return _NIST_SENSOR_INDEX ?? default(uint); }
			set { _NIST_SENSOR_INDEX = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_INDEXSpecified
		{
			get { return _NIST_SENSOR_INDEX != null; }
			set { if (value == (_NIST_SENSOR_INDEX == null)) _NIST_SENSOR_INDEX = value ? this.NIST_SENSOR_INDEX : (uint?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_INDEX() { return NIST_SENSOR_INDEXSpecified; }
		private void ResetNIST_SENSOR_INDEX() { NIST_SENSOR_INDEXSpecified = false; }

		/// <summary>
		/// NIST_SENSOR_TESTER_NAME is a string with an empty fallback. It is encoded as
		/// length-delimited UTF-8 under field 35, whose key (35 &lt;&lt; 3) | 2 = 282 takes two
		/// bytes.
		/// </summary>
		private string _NIST_SENSOR_TESTER_NAME;
		[global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = false, Name="NIST_SENSOR_TESTER_NAME", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NIST_SENSOR_TESTER_NAME
		{
			get { return _NIST_SENSOR_TESTER_NAME ?? ""; }
			set { _NIST_SENSOR_TESTER_NAME = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_TESTER_NAMESpecified
		{
			get { return _NIST_SENSOR_TESTER_NAME != null; }
			set { if (value == (_NIST_SENSOR_TESTER_NAME == null)) _NIST_SENSOR_TESTER_NAME = value ? this.NIST_SENSOR_TESTER_NAME : (string)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_TESTER_NAME() { return NIST_SENSOR_TESTER_NAMESpecified; }
		private void ResetNIST_SENSOR_TESTER_NAME() { NIST_SENSOR_TESTER_NAMESpecified = false; }

		/// <summary>
		/// NIST_SENSOR_TEST_DATE is held as text, not DateTime. No parsing or format check happens
		/// here, so whatever string is set is written unchanged, and any comparison of two dates in
		/// this form is textual.
		/// </summary>
		private string _NIST_SENSOR_TEST_DATE;
		[global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = false, Name="NIST_SENSOR_TEST_DATE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NIST_SENSOR_TEST_DATE
		{
			get { return _NIST_SENSOR_TEST_DATE ?? ""; }
			set { _NIST_SENSOR_TEST_DATE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_TEST_DATESpecified
		{
			get { return _NIST_SENSOR_TEST_DATE != null; }
			set { if (value == (_NIST_SENSOR_TEST_DATE == null)) _NIST_SENSOR_TEST_DATE = value ? this.NIST_SENSOR_TEST_DATE : (string)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_TEST_DATE() { return NIST_SENSOR_TEST_DATESpecified; }
		private void ResetNIST_SENSOR_TEST_DATE() { NIST_SENSOR_TEST_DATESpecified = false; }

		/// <summary>
		/// NIST_SENSOR_TEST_TIME is likewise plain text with an empty fallback and no validation.
		/// </summary>
		private string _NIST_SENSOR_TEST_TIME;
		[global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = false, Name="NIST_SENSOR_TEST_TIME", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NIST_SENSOR_TEST_TIME
		{
			get { return _NIST_SENSOR_TEST_TIME ?? ""; }
			set { _NIST_SENSOR_TEST_TIME = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_TEST_TIMESpecified
		{
			get { return _NIST_SENSOR_TEST_TIME != null; }
			set { if (value == (_NIST_SENSOR_TEST_TIME == null)) _NIST_SENSOR_TEST_TIME = value ? this.NIST_SENSOR_TEST_TIME : (string)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_TEST_TIME() { return NIST_SENSOR_TEST_TIMESpecified; }
		private void ResetNIST_SENSOR_TEST_TIME() { NIST_SENSOR_TEST_TIMESpecified = false; }

		/// <summary>
		/// Fields 38 to 49 form four groups of three ZigZag ints: PUBLISHED_TOL, RESULTING_TOL,
		/// STANDARD_VAL and MONITOR_VAL, each with SETPOINT1 to SETPOINT3. The groups line up only
		/// by name, and each of the twelve has its own presence.
		/// </summary>
		private int? _NIST_SENSOR_PUBLISHED_TOL_SETPOINT1;
		[global::ProtoBuf.ProtoMemberAttribute(38, IsRequired = false, Name="NIST_SENSOR_PUBLISHED_TOL_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_PUBLISHED_TOL_SETPOINT1
		{
			get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 ?? default(int); }
			set { _NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_PUBLISHED_TOL_SETPOINT1Specified
		{
			get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 != null; }
			set { if (value == (_NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 == null)) _NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 = value ? this.NIST_SENSOR_PUBLISHED_TOL_SETPOINT1 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_PUBLISHED_TOL_SETPOINT1() { return NIST_SENSOR_PUBLISHED_TOL_SETPOINT1Specified; }
		private void ResetNIST_SENSOR_PUBLISHED_TOL_SETPOINT1() { NIST_SENSOR_PUBLISHED_TOL_SETPOINT1Specified = false; }

		/// <summary>
		/// SETPOINT2 follows SETPOINT1's pattern exactly. An absent value reads as 0, not as a copy
		/// of any other setpoint.
		/// </summary>
		private int? _NIST_SENSOR_PUBLISHED_TOL_SETPOINT2;
		[global::ProtoBuf.ProtoMemberAttribute(39, IsRequired = false, Name="NIST_SENSOR_PUBLISHED_TOL_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_PUBLISHED_TOL_SETPOINT2
		{
			get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 ?? default(int); }
			set { _NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_PUBLISHED_TOL_SETPOINT2Specified
		{
			get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 != null; }
			set { if (value == (_NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 == null)) _NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 = value ? this.NIST_SENSOR_PUBLISHED_TOL_SETPOINT2 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_PUBLISHED_TOL_SETPOINT2() { return NIST_SENSOR_PUBLISHED_TOL_SETPOINT2Specified; }
		private void ResetNIST_SENSOR_PUBLISHED_TOL_SETPOINT2() { NIST_SENSOR_PUBLISHED_TOL_SETPOINT2Specified = false; }

		private int? _NIST_SENSOR_PUBLISHED_TOL_SETPOINT3;
		[global::ProtoBuf.ProtoMemberAttribute(40, IsRequired = false, Name="NIST_SENSOR_PUBLISHED_TOL_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_PUBLISHED_TOL_SETPOINT3
		{
			get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 ?? default(int); }
			set { _NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_PUBLISHED_TOL_SETPOINT3Specified
		{
			get { return _NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 != null; }
			set { if (value == (_NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 == null)) _NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 = value ? this.NIST_SENSOR_PUBLISHED_TOL_SETPOINT3 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_PUBLISHED_TOL_SETPOINT3() { return NIST_SENSOR_PUBLISHED_TOL_SETPOINT3Specified; }
		private void ResetNIST_SENSOR_PUBLISHED_TOL_SETPOINT3() { NIST_SENSOR_PUBLISHED_TOL_SETPOINT3Specified = false; }

		/// <summary>
		/// NIST_SENSOR_RESULTING_TOL_SETPOINT1 is stored separately from the published value at
		/// field 38. Nothing here derives one from the other.
		/// </summary>
		private int? _NIST_SENSOR_RESULTING_TOL_SETPOINT1;
		[global::ProtoBuf.ProtoMemberAttribute(41, IsRequired = false, Name="NIST_SENSOR_RESULTING_TOL_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_RESULTING_TOL_SETPOINT1
		{
			get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT1 ?? default(int); }
			set { _NIST_SENSOR_RESULTING_TOL_SETPOINT1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_RESULTING_TOL_SETPOINT1Specified
		{
			get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT1 != null; }
			set { if (value == (_NIST_SENSOR_RESULTING_TOL_SETPOINT1 == null)) _NIST_SENSOR_RESULTING_TOL_SETPOINT1 = value ? this.NIST_SENSOR_RESULTING_TOL_SETPOINT1 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_RESULTING_TOL_SETPOINT1() { return NIST_SENSOR_RESULTING_TOL_SETPOINT1Specified; }
		private void ResetNIST_SENSOR_RESULTING_TOL_SETPOINT1() { NIST_SENSOR_RESULTING_TOL_SETPOINT1Specified = false; }

		private int? _NIST_SENSOR_RESULTING_TOL_SETPOINT2;
		[global::ProtoBuf.ProtoMemberAttribute(42, IsRequired = false, Name="NIST_SENSOR_RESULTING_TOL_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_RESULTING_TOL_SETPOINT2
		{
			get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT2 ?? default(int); }
			set { _NIST_SENSOR_RESULTING_TOL_SETPOINT2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_RESULTING_TOL_SETPOINT2Specified
		{
			get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT2 != null; }
			set { if (value == (_NIST_SENSOR_RESULTING_TOL_SETPOINT2 == null)) _NIST_SENSOR_RESULTING_TOL_SETPOINT2 = value ? this.NIST_SENSOR_RESULTING_TOL_SETPOINT2 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_RESULTING_TOL_SETPOINT2() { return NIST_SENSOR_RESULTING_TOL_SETPOINT2Specified; }
		private void ResetNIST_SENSOR_RESULTING_TOL_SETPOINT2() { NIST_SENSOR_RESULTING_TOL_SETPOINT2Specified = false; }

		private int? _NIST_SENSOR_RESULTING_TOL_SETPOINT3;
		[global::ProtoBuf.ProtoMemberAttribute(43, IsRequired = false, Name="NIST_SENSOR_RESULTING_TOL_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_RESULTING_TOL_SETPOINT3
		{
			get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT3 ?? default(int); }
			set { _NIST_SENSOR_RESULTING_TOL_SETPOINT3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_RESULTING_TOL_SETPOINT3Specified
		{
			get { return _NIST_SENSOR_RESULTING_TOL_SETPOINT3 != null; }
			set { if (value == (_NIST_SENSOR_RESULTING_TOL_SETPOINT3 == null)) _NIST_SENSOR_RESULTING_TOL_SETPOINT3 = value ? this.NIST_SENSOR_RESULTING_TOL_SETPOINT3 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_RESULTING_TOL_SETPOINT3() { return NIST_SENSOR_RESULTING_TOL_SETPOINT3Specified; }
		private void ResetNIST_SENSOR_RESULTING_TOL_SETPOINT3() { NIST_SENSOR_RESULTING_TOL_SETPOINT3Specified = false; }

		/// <summary>
		/// NIST_SENSOR_STANDARD_VAL_SETPOINT1 is signed with ZigZag. A negative reading such as -5
		/// encodes as 9 in one byte.
		/// </summary>
		private int? _NIST_SENSOR_STANDARD_VAL_SETPOINT1;
		[global::ProtoBuf.ProtoMemberAttribute(44, IsRequired = false, Name="NIST_SENSOR_STANDARD_VAL_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_STANDARD_VAL_SETPOINT1
		{
			get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT1 ?? default(int); }
			set { _NIST_SENSOR_STANDARD_VAL_SETPOINT1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_STANDARD_VAL_SETPOINT1Specified
		{
			get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT1 != null; }
			set { if (value == (_NIST_SENSOR_STANDARD_VAL_SETPOINT1 == null)) _NIST_SENSOR_STANDARD_VAL_SETPOINT1 = value ? this.NIST_SENSOR_STANDARD_VAL_SETPOINT1 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_STANDARD_VAL_SETPOINT1() { return NIST_SENSOR_STANDARD_VAL_SETPOINT1Specified; }
		private void ResetNIST_SENSOR_STANDARD_VAL_SETPOINT1() { NIST_SENSOR_STANDARD_VAL_SETPOINT1Specified = false; }

		private int? _NIST_SENSOR_STANDARD_VAL_SETPOINT2;
		[global::ProtoBuf.ProtoMemberAttribute(45, IsRequired = false, Name="NIST_SENSOR_STANDARD_VAL_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_STANDARD_VAL_SETPOINT2
		{
			get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT2 ?? default(int); }
			set { _NIST_SENSOR_STANDARD_VAL_SETPOINT2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_STANDARD_VAL_SETPOINT2Specified
		{
			get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT2 != null; }
			set { if (value == (_NIST_SENSOR_STANDARD_VAL_SETPOINT2 == null)) _NIST_SENSOR_STANDARD_VAL_SETPOINT2 = value ? this.NIST_SENSOR_STANDARD_VAL_SETPOINT2 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_STANDARD_VAL_SETPOINT2() { return NIST_SENSOR_STANDARD_VAL_SETPOINT2Specified; }
		private void ResetNIST_SENSOR_STANDARD_VAL_SETPOINT2() { NIST_SENSOR_STANDARD_VAL_SETPOINT2Specified = false; }

		private int? _NIST_SENSOR_STANDARD_VAL_SETPOINT3;
		[global::ProtoBuf.ProtoMemberAttribute(46, IsRequired = false, Name="NIST_SENSOR_STANDARD_VAL_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_STANDARD_VAL_SETPOINT3
		{
			get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT3 ?? default(int); }
			set { _NIST_SENSOR_STANDARD_VAL_SETPOINT3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_STANDARD_VAL_SETPOINT3Specified
		{
			get { return _NIST_SENSOR_STANDARD_VAL_SETPOINT3 != null; }
			set { if (value == (_NIST_SENSOR_STANDARD_VAL_SETPOINT3 == null)) _NIST_SENSOR_STANDARD_VAL_SETPOINT3 = value ? this.NIST_SENSOR_STANDARD_VAL_SETPOINT3 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_STANDARD_VAL_SETPOINT3() { return NIST_SENSOR_STANDARD_VAL_SETPOINT3Specified; }
		private void ResetNIST_SENSOR_STANDARD_VAL_SETPOINT3() { NIST_SENSOR_STANDARD_VAL_SETPOINT3Specified = false; }

		/// <summary>
		/// The MONITOR_VAL setpoints (fields 47 to 49) are independent signed fields. Setting all
		/// three is the only way to make all three present.
		/// </summary>
		private int? _NIST_SENSOR_MONITOR_VAL_SETPOINT1;
		[global::ProtoBuf.ProtoMemberAttribute(47, IsRequired = false, Name="NIST_SENSOR_MONITOR_VAL_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_MONITOR_VAL_SETPOINT1
		{
			get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT1 ?? default(int); }
			set { _NIST_SENSOR_MONITOR_VAL_SETPOINT1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified
		{
			get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT1 != null; }
			set { if (value == (_NIST_SENSOR_MONITOR_VAL_SETPOINT1 == null)) _NIST_SENSOR_MONITOR_VAL_SETPOINT1 = value ? this.NIST_SENSOR_MONITOR_VAL_SETPOINT1 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_MONITOR_VAL_SETPOINT1() { return NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified; }
		private void ResetNIST_SENSOR_MONITOR_VAL_SETPOINT1() { NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified = false; }

		private int? _NIST_SENSOR_MONITOR_VAL_SETPOINT2;
		[global::ProtoBuf.ProtoMemberAttribute(48, IsRequired = false, Name="NIST_SENSOR_MONITOR_VAL_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_MONITOR_VAL_SETPOINT2
		{
			get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT2 ?? default(int); }
			set { _NIST_SENSOR_MONITOR_VAL_SETPOINT2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_MONITOR_VAL_SETPOINT2Specified
		{
			get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT2 != null; }
			set { if (value == (_NIST_SENSOR_MONITOR_VAL_SETPOINT2 == null)) _NIST_SENSOR_MONITOR_VAL_SETPOINT2 = value ? this.NIST_SENSOR_MONITOR_VAL_SETPOINT2 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_MONITOR_VAL_SETPOINT2() { return NIST_SENSOR_MONITOR_VAL_SETPOINT2Specified; }
		private void ResetNIST_SENSOR_MONITOR_VAL_SETPOINT2() { NIST_SENSOR_MONITOR_VAL_SETPOINT2Specified = false; }

		private int? _NIST_SENSOR_MONITOR_VAL_SETPOINT3;
		[global::ProtoBuf.ProtoMemberAttribute(49, IsRequired = false, Name="NIST_SENSOR_MONITOR_VAL_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int NIST_SENSOR_MONITOR_VAL_SETPOINT3
		{
			get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT3 ?? default(int); }
			set { _NIST_SENSOR_MONITOR_VAL_SETPOINT3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_MONITOR_VAL_SETPOINT3Specified
		{
			get { return _NIST_SENSOR_MONITOR_VAL_SETPOINT3 != null; }
			set { if (value == (_NIST_SENSOR_MONITOR_VAL_SETPOINT3 == null)) _NIST_SENSOR_MONITOR_VAL_SETPOINT3 = value ? this.NIST_SENSOR_MONITOR_VAL_SETPOINT3 : (int?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_MONITOR_VAL_SETPOINT3() { return NIST_SENSOR_MONITOR_VAL_SETPOINT3Specified; }
		private void ResetNIST_SENSOR_MONITOR_VAL_SETPOINT3() { NIST_SENSOR_MONITOR_VAL_SETPOINT3Specified = false; }

		/// <summary>
		/// NIST_SENSOR_FILENAME is an ordinary string. It is neither checked as a path nor opened
		/// by this class.
		/// </summary>
		private string _NIST_SENSOR_FILENAME;
		[global::ProtoBuf.ProtoMemberAttribute(50, IsRequired = false, Name="NIST_SENSOR_FILENAME", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NIST_SENSOR_FILENAME
		{
			get { return _NIST_SENSOR_FILENAME ?? ""; }
			set { _NIST_SENSOR_FILENAME = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_FILENAMESpecified
		{
			get { return _NIST_SENSOR_FILENAME != null; }
			set { if (value == (_NIST_SENSOR_FILENAME == null)) _NIST_SENSOR_FILENAME = value ? this.NIST_SENSOR_FILENAME : (string)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_FILENAME() { return NIST_SENSOR_FILENAMESpecified; }
		private void ResetNIST_SENSOR_FILENAME() { NIST_SENSOR_FILENAMESpecified = false; }

		/// <summary>
		/// NIST_SENSOR_TEST_RESULT is an unsigned number with a zero fallback, so an unset result
		/// and a written 0 look the same through the getter.
		/// </summary>
		private uint? _NIST_SENSOR_TEST_RESULT;
		[global::ProtoBuf.ProtoMemberAttribute(51, IsRequired = false, Name="NIST_SENSOR_TEST_RESULT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint NIST_SENSOR_TEST_RESULT
		{
			get { return _NIST_SENSOR_TEST_RESULT ?? default(uint); }
			set { _NIST_SENSOR_TEST_RESULT = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_TEST_RESULTSpecified
		{
			get { return _NIST_SENSOR_TEST_RESULT != null; }
			set { if (value == (_NIST_SENSOR_TEST_RESULT == null)) _NIST_SENSOR_TEST_RESULT = value ? this.NIST_SENSOR_TEST_RESULT : (uint?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_TEST_RESULT() { return NIST_SENSOR_TEST_RESULTSpecified; }
		private void ResetNIST_SENSOR_TEST_RESULT() { NIST_SENSOR_TEST_RESULTSpecified = false; }

		/// <summary>
		/// NIST_SENSOR_TEST_CHAMBER_NUMBER (uint) and NIST_SENSOR_TEST_CHAMBER_SERIAL (string) are
		/// separate fields. One may be present without the other.
		/// </summary>
		private uint? _NIST_SENSOR_TEST_CHAMBER_NUMBER;
		[global::ProtoBuf.ProtoMemberAttribute(52, IsRequired = false, Name="NIST_SENSOR_TEST_CHAMBER_NUMBER", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint NIST_SENSOR_TEST_CHAMBER_NUMBER
		{
			get { return _NIST_SENSOR_TEST_CHAMBER_NUMBER ?? default(uint); }
			set { _NIST_SENSOR_TEST_CHAMBER_NUMBER = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_TEST_CHAMBER_NUMBERSpecified
		{
			get { return _NIST_SENSOR_TEST_CHAMBER_NUMBER != null; }
			set { if (value == (_NIST_SENSOR_TEST_CHAMBER_NUMBER == null)) _NIST_SENSOR_TEST_CHAMBER_NUMBER = value ? this.NIST_SENSOR_TEST_CHAMBER_NUMBER : (uint?)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_TEST_CHAMBER_NUMBER() { return NIST_SENSOR_TEST_CHAMBER_NUMBERSpecified; }
		private void ResetNIST_SENSOR_TEST_CHAMBER_NUMBER() { NIST_SENSOR_TEST_CHAMBER_NUMBERSpecified = false; }

		private string _NIST_SENSOR_TEST_CHAMBER_SERIAL;
		[global::ProtoBuf.ProtoMemberAttribute(53, IsRequired = false, Name="NIST_SENSOR_TEST_CHAMBER_SERIAL", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NIST_SENSOR_TEST_CHAMBER_SERIAL
		{
			get { return _NIST_SENSOR_TEST_CHAMBER_SERIAL ?? ""; }
			set { _NIST_SENSOR_TEST_CHAMBER_SERIAL = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_TEST_CHAMBER_SERIALSpecified
		{
			get { return _NIST_SENSOR_TEST_CHAMBER_SERIAL != null; }
			set { if (value == (_NIST_SENSOR_TEST_CHAMBER_SERIAL == null)) _NIST_SENSOR_TEST_CHAMBER_SERIAL = value ? this.NIST_SENSOR_TEST_CHAMBER_SERIAL : (string)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_TEST_CHAMBER_SERIAL() { return NIST_SENSOR_TEST_CHAMBER_SERIALSpecified; }
		private void ResetNIST_SENSOR_TEST_CHAMBER_SERIAL() { NIST_SENSOR_TEST_CHAMBER_SERIALSpecified = false; }

		/// <summary>
		/// NIST_SENSOR_LOGGER_NAME is a plain string with an empty fallback, under field 54.
		/// </summary>
		private string _NIST_SENSOR_LOGGER_NAME;
		[global::ProtoBuf.ProtoMemberAttribute(54, IsRequired = false, Name="NIST_SENSOR_LOGGER_NAME", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NIST_SENSOR_LOGGER_NAME
		{
			get { return _NIST_SENSOR_LOGGER_NAME ?? ""; }
			set { _NIST_SENSOR_LOGGER_NAME = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_LOGGER_NAMESpecified
		{
			get { return _NIST_SENSOR_LOGGER_NAME != null; }
			set { if (value == (_NIST_SENSOR_LOGGER_NAME == null)) _NIST_SENSOR_LOGGER_NAME = value ? this.NIST_SENSOR_LOGGER_NAME : (string)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_LOGGER_NAME() { return NIST_SENSOR_LOGGER_NAMESpecified; }
		private void ResetNIST_SENSOR_LOGGER_NAME() { NIST_SENSOR_LOGGER_NAMESpecified = false; }

		/// <summary>
		/// The three SAMPLE_TIME setpoints (fields 55 to 57) are stored as strings, unlike the
		/// numeric setpoint groups above, and are written exactly as given.
		/// </summary>
		private string _NIST_SENSOR_SAMPLE_TIME_SETPOINT1;
		[global::ProtoBuf.ProtoMemberAttribute(55, IsRequired = false, Name="NIST_SENSOR_SAMPLE_TIME_SETPOINT1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NIST_SENSOR_SAMPLE_TIME_SETPOINT1
		{
			get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT1 ?? ""; }
			set { _NIST_SENSOR_SAMPLE_TIME_SETPOINT1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_SAMPLE_TIME_SETPOINT1Specified
		{
			get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT1 != null; }
			set { if (value == (_NIST_SENSOR_SAMPLE_TIME_SETPOINT1 == null)) _NIST_SENSOR_SAMPLE_TIME_SETPOINT1 = value ? this.NIST_SENSOR_SAMPLE_TIME_SETPOINT1 : (string)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_SAMPLE_TIME_SETPOINT1() { return NIST_SENSOR_SAMPLE_TIME_SETPOINT1Specified; }
		private void ResetNIST_SENSOR_SAMPLE_TIME_SETPOINT1() { NIST_SENSOR_SAMPLE_TIME_SETPOINT1Specified = false; }

		private string _NIST_SENSOR_SAMPLE_TIME_SETPOINT2;
		[global::ProtoBuf.ProtoMemberAttribute(56, IsRequired = false, Name="NIST_SENSOR_SAMPLE_TIME_SETPOINT2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NIST_SENSOR_SAMPLE_TIME_SETPOINT2
		{
			get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT2 ?? ""; }
			set { _NIST_SENSOR_SAMPLE_TIME_SETPOINT2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_SAMPLE_TIME_SETPOINT2Specified
		{
			get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT2 != null; }
			set { if (value == (_NIST_SENSOR_SAMPLE_TIME_SETPOINT2 == null)) _NIST_SENSOR_SAMPLE_TIME_SETPOINT2 = value ? this.NIST_SENSOR_SAMPLE_TIME_SETPOINT2 : (string)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_SAMPLE_TIME_SETPOINT2() { return NIST_SENSOR_SAMPLE_TIME_SETPOINT2Specified; }
		private void ResetNIST_SENSOR_SAMPLE_TIME_SETPOINT2() { NIST_SENSOR_SAMPLE_TIME_SETPOINT2Specified = false; }

		private string _NIST_SENSOR_SAMPLE_TIME_SETPOINT3;
		[global::ProtoBuf.ProtoMemberAttribute(57, IsRequired = false, Name="NIST_SENSOR_SAMPLE_TIME_SETPOINT3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NIST_SENSOR_SAMPLE_TIME_SETPOINT3
		{
			get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT3 ?? ""; }
			set { _NIST_SENSOR_SAMPLE_TIME_SETPOINT3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NIST_SENSOR_SAMPLE_TIME_SETPOINT3Specified
		{
			get { return _NIST_SENSOR_SAMPLE_TIME_SETPOINT3 != null; }
			set { if (value == (_NIST_SENSOR_SAMPLE_TIME_SETPOINT3 == null)) _NIST_SENSOR_SAMPLE_TIME_SETPOINT3 = value ? this.NIST_SENSOR_SAMPLE_TIME_SETPOINT3 : (string)null; }
		}
		private bool ShouldSerializeNIST_SENSOR_SAMPLE_TIME_SETPOINT3() { return NIST_SENSOR_SAMPLE_TIME_SETPOINT3Specified; }
		private void ResetNIST_SENSOR_SAMPLE_TIME_SETPOINT3() { NIST_SENSOR_SAMPLE_TIME_SETPOINT3Specified = false; }

		/// <summary>
		/// BLE_ENABLED falls back to true. A fresh instance reports true, yet serializing it writes
		/// nothing for field 58, so the outcome is left to whatever default the receiver applies.
		/// Assigning true, or setting BLE_ENABLEDSpecified, puts an explicit true on the wire.
		/// </summary>
		private bool? _BLE_ENABLED;
		[global::ProtoBuf.ProtoMemberAttribute(58, IsRequired = false, Name="BLE_ENABLED", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool BLE_ENABLED
		{
			// Because the fallback is true, reading false is possible only after false was
			// explicitly set or read from input.
			get { return _BLE_ENABLED ?? true; }
			set { _BLE_ENABLED = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BLE_ENABLEDSpecified
		{
			get { return _BLE_ENABLED != null; }
			// With a true fallback, setting presence on an absent field stores true rather than
			// false.
			set { if (value == (_BLE_ENABLED == null)) _BLE_ENABLED = value ? this.BLE_ENABLED : (bool?)null; }
		}
		private bool ShouldSerializeBLE_ENABLED() { return BLE_ENABLEDSpecified; }
		private void ResetBLE_ENABLED() { BLE_ENABLEDSpecified = false; }

		/// <summary>
		/// SENSOR_ENABLE is a uint, not a bool, so it stores any unsigned value. It falls back to 0
		/// when absent.
		/// </summary>
		private uint? _SENSOR_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(59, IsRequired = false, Name="SENSOR_ENABLE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint SENSOR_ENABLE
		{
			get { return _SENSOR_ENABLE ?? default(uint); }
			set { _SENSOR_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SENSOR_ENABLESpecified
		{
			get { return _SENSOR_ENABLE != null; }
			set { if (value == (_SENSOR_ENABLE == null)) _SENSOR_ENABLE = value ? this.SENSOR_ENABLE : (uint?)null; }
		}
		private bool ShouldSerializeSENSOR_ENABLE() { return SENSOR_ENABLESpecified; }
		private void ResetSENSOR_ENABLE() { SENSOR_ENABLESpecified = false; }

		/// <summary>
		/// LOW_BATTERY_ALARM_THRESHOLD and LOW_BATTERY_HYSTERESIS are independent uints with zero
		/// fallbacks. No relation between them is enforced here.
		/// </summary>
		private uint? _LOW_BATTERY_ALARM_THRESHOLD;
		[global::ProtoBuf.ProtoMemberAttribute(60, IsRequired = false, Name="LOW_BATTERY_ALARM_THRESHOLD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint LOW_BATTERY_ALARM_THRESHOLD
		{
			get { return _LOW_BATTERY_ALARM_THRESHOLD ?? default(uint); }
			set { _LOW_BATTERY_ALARM_THRESHOLD = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LOW_BATTERY_ALARM_THRESHOLDSpecified
		{
			get { return _LOW_BATTERY_ALARM_THRESHOLD != null; }
			set { if (value == (_LOW_BATTERY_ALARM_THRESHOLD == null)) _LOW_BATTERY_ALARM_THRESHOLD = value ? this.LOW_BATTERY_ALARM_THRESHOLD : (uint?)null; }
		}
		private bool ShouldSerializeLOW_BATTERY_ALARM_THRESHOLD() { return LOW_BATTERY_ALARM_THRESHOLDSpecified; }
		private void ResetLOW_BATTERY_ALARM_THRESHOLD() { LOW_BATTERY_ALARM_THRESHOLDSpecified = false; }

		private uint? _LOW_BATTERY_HYSTERESIS;
		[global::ProtoBuf.ProtoMemberAttribute(61, IsRequired = false, Name="LOW_BATTERY_HYSTERESIS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint LOW_BATTERY_HYSTERESIS
		{
			get { return _LOW_BATTERY_HYSTERESIS ?? default(uint); }
			set { _LOW_BATTERY_HYSTERESIS = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LOW_BATTERY_HYSTERESISSpecified
		{
			get { return _LOW_BATTERY_HYSTERESIS != null; }
			set { if (value == (_LOW_BATTERY_HYSTERESIS == null)) _LOW_BATTERY_HYSTERESIS = value ? this.LOW_BATTERY_HYSTERESIS : (uint?)null; }
		}
		private bool ShouldSerializeLOW_BATTERY_HYSTERESIS() { return LOW_BATTERY_HYSTERESISSpecified; }
		private void ResetLOW_BATTERY_HYSTERESIS() { LOW_BATTERY_HYSTERESISSpecified = false; }

		/// <summary>
		/// MODEM_MAX_ON_TIME_S falls back to 0. Other _S fields fall back to non-zero values:
		/// MEASUREMENT_INTERVAL_S 300, the socket timeouts 10, the registration timeout 180 and the
		/// send interval 900.
		/// </summary>
		private uint? _MODEM_MAX_ON_TIME_S;
		[global::ProtoBuf.ProtoMemberAttribute(62, IsRequired = false, Name="MODEM_MAX_ON_TIME_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint MODEM_MAX_ON_TIME_S
		{
			get { return _MODEM_MAX_ON_TIME_S ?? default(uint); }
			set { _MODEM_MAX_ON_TIME_S = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MODEM_MAX_ON_TIME_SSpecified
		{
			get { return _MODEM_MAX_ON_TIME_S != null; }
			set { if (value == (_MODEM_MAX_ON_TIME_S == null)) _MODEM_MAX_ON_TIME_S = value ? this.MODEM_MAX_ON_TIME_S : (uint?)null; }
		}
		private bool ShouldSerializeMODEM_MAX_ON_TIME_S() { return MODEM_MAX_ON_TIME_SSpecified; }
		private void ResetMODEM_MAX_ON_TIME_S() { MODEM_MAX_ON_TIME_SSpecified = false; }

		/// <summary>
		/// LIGHT_MEASUREMENT_INTERVAL_S falls back to 0, while MEASUREMENT_INTERVAL_S falls back to
		/// 300. The two intervals are unrelated in this class.
		/// </summary>
		private uint? _LIGHT_MEASUREMENT_INTERVAL_S;
		[global::ProtoBuf.ProtoMemberAttribute(63, IsRequired = false, Name="LIGHT_MEASUREMENT_INTERVAL_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint LIGHT_MEASUREMENT_INTERVAL_S
		{
			get { return _LIGHT_MEASUREMENT_INTERVAL_S ?? default(uint); }
			set { _LIGHT_MEASUREMENT_INTERVAL_S = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LIGHT_MEASUREMENT_INTERVAL_SSpecified
		{
			get { return _LIGHT_MEASUREMENT_INTERVAL_S != null; }
			set { if (value == (_LIGHT_MEASUREMENT_INTERVAL_S == null)) _LIGHT_MEASUREMENT_INTERVAL_S = value ? this.LIGHT_MEASUREMENT_INTERVAL_S : (uint?)null; }
		}
		private bool ShouldSerializeLIGHT_MEASUREMENT_INTERVAL_S() { return LIGHT_MEASUREMENT_INTERVAL_SSpecified; }
		private void ResetLIGHT_MEASUREMENT_INTERVAL_S() { LIGHT_MEASUREMENT_INTERVAL_SSpecified = false; }

		/// <summary>
		/// DEBUG_LOG_LEVEL is signed and ZigZag-encoded, so -1 is written as the single byte 1 and
		/// 1 as 2.
		/// </summary>
		private int? _DEBUG_LOG_LEVEL;
		[global::ProtoBuf.ProtoMemberAttribute(64, IsRequired = false, Name="DEBUG_LOG_LEVEL", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int DEBUG_LOG_LEVEL
		{
			get { return _DEBUG_LOG_LEVEL ?? default(int); }
			set { _DEBUG_LOG_LEVEL = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DEBUG_LOG_LEVELSpecified
		{
			get { return _DEBUG_LOG_LEVEL != null; }
			set { if (value == (_DEBUG_LOG_LEVEL == null)) _DEBUG_LOG_LEVEL = value ? this.DEBUG_LOG_LEVEL : (int?)null; }
		}
		private bool ShouldSerializeDEBUG_LOG_LEVEL() { return DEBUG_LOG_LEVELSpecified; }
		private void ResetDEBUG_LOG_LEVEL() { DEBUG_LOG_LEVELSpecified = false; }

		/// <summary>
		/// Unlike most string fields, SERVER_PRIMARY_ADDRESS falls back to a fixed non-empty
		/// literal, so an unset address never reads as empty. Presence still depends only on
		/// SERVER_PRIMARY_ADDRESSSpecified, and the fallback is never written unless presence is
		/// turned on.
		/// </summary>
		private string _SERVER_PRIMARY_ADDRESS;
		[global::ProtoBuf.ProtoMemberAttribute(65, IsRequired = false, Name="SERVER_PRIMARY_ADDRESS", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SERVER_PRIMARY_ADDRESS
		{
			// Setting SERVER_PRIMARY_ADDRESSSpecified to true while absent stores this literal.
			// The field is then written with it.
			get { return _SERVER_PRIMARY_ADDRESS ?? "10.0.1.30"; }
			set { _SERVER_PRIMARY_ADDRESS = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SERVER_PRIMARY_ADDRESSSpecified
		{
			get { return _SERVER_PRIMARY_ADDRESS != null; }
			set { if (value == (_SERVER_PRIMARY_ADDRESS == null)) _SERVER_PRIMARY_ADDRESS = value ? this.SERVER_PRIMARY_ADDRESS : (string)null; }
		}
		private bool ShouldSerializeSERVER_PRIMARY_ADDRESS() { return SERVER_PRIMARY_ADDRESSSpecified; }
		private void ResetSERVER_PRIMARY_ADDRESS() { SERVER_PRIMARY_ADDRESSSpecified = false; }

		/// <summary>
		/// SERVER_PRIMARY_PORT falls back to 1883. Being a uint, it accepts values above 65535
		/// without complaint, and 1883 itself encodes as the varint bytes 0xDB 0x0E.
		/// </summary>
		private uint? _SERVER_PRIMARY_PORT;
		[global::ProtoBuf.ProtoMemberAttribute(66, IsRequired = false, Name="SERVER_PRIMARY_PORT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint SERVER_PRIMARY_PORT
		{
			get { return _SERVER_PRIMARY_PORT ?? 1883u; }
			set { _SERVER_PRIMARY_PORT = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SERVER_PRIMARY_PORTSpecified
		{
			get { return _SERVER_PRIMARY_PORT != null; }
			set { if (value == (_SERVER_PRIMARY_PORT == null)) _SERVER_PRIMARY_PORT = value ? this.SERVER_PRIMARY_PORT : (uint?)null; }
		}
		private bool ShouldSerializeSERVER_PRIMARY_PORT() { return SERVER_PRIMARY_PORTSpecified; }
		private void ResetSERVER_PRIMARY_PORT() { SERVER_PRIMARY_PORTSpecified = false; }

		/// <summary>
		/// SERVER_PRIMARY_SOCKET_TIMEOUT_S falls back to 10 when absent, and any uint can be
		/// assigned.
		/// </summary>
		private uint? _SERVER_PRIMARY_SOCKET_TIMEOUT_S;
		[global::ProtoBuf.ProtoMemberAttribute(67, IsRequired = false, Name="SERVER_PRIMARY_SOCKET_TIMEOUT_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint SERVER_PRIMARY_SOCKET_TIMEOUT_S
		{
			get { return _SERVER_PRIMARY_SOCKET_TIMEOUT_S ?? 10u; }
			set { _SERVER_PRIMARY_SOCKET_TIMEOUT_S = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SERVER_PRIMARY_SOCKET_TIMEOUT_SSpecified
		{
			get { return _SERVER_PRIMARY_SOCKET_TIMEOUT_S != null; }
			set { if (value == (_SERVER_PRIMARY_SOCKET_TIMEOUT_S == null)) _SERVER_PRIMARY_SOCKET_TIMEOUT_S = value ? this.SERVER_PRIMARY_SOCKET_TIMEOUT_S : (uint?)null; }
		}
		private bool ShouldSerializeSERVER_PRIMARY_SOCKET_TIMEOUT_S() { return SERVER_PRIMARY_SOCKET_TIMEOUT_SSpecified; }
		private void ResetSERVER_PRIMARY_SOCKET_TIMEOUT_S() { SERVER_PRIMARY_SOCKET_TIMEOUT_SSpecified = false; }

		/// <summary>
		/// SERVER_SECONDARY_ADDRESS falls back to the same literal as the primary. When both are
		/// unset, the two getters return equal strings, so comparing the values cannot tell whether
		/// a distinct secondary was configured; check the Specified flags instead.
		/// </summary>
		private string _SERVER_SECONDARY_ADDRESS;
		[global::ProtoBuf.ProtoMemberAttribute(68, IsRequired = false, Name="SERVER_SECONDARY_ADDRESS", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SERVER_SECONDARY_ADDRESS
		{
			get { return _SERVER_SECONDARY_ADDRESS ?? "10.0.1.30"; }
			set { _SERVER_SECONDARY_ADDRESS = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SERVER_SECONDARY_ADDRESSSpecified
		{
			get { return _SERVER_SECONDARY_ADDRESS != null; }
			set { if (value == (_SERVER_SECONDARY_ADDRESS == null)) _SERVER_SECONDARY_ADDRESS = value ? this.SERVER_SECONDARY_ADDRESS : (string)null; }
		}
		private bool ShouldSerializeSERVER_SECONDARY_ADDRESS() { return SERVER_SECONDARY_ADDRESSSpecified; }
		private void ResetSERVER_SECONDARY_ADDRESS() { SERVER_SECONDARY_ADDRESSSpecified = false; }

		/// <summary>
		/// SERVER_SECONDARY_PORT shares the 1883 fallback with the primary port.
		/// </summary>
		private uint? _SERVER_SECONDARY_PORT;
		[global::ProtoBuf.ProtoMemberAttribute(69, IsRequired = false, Name="SERVER_SECONDARY_PORT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint SERVER_SECONDARY_PORT
		{
			get { return _SERVER_SECONDARY_PORT ?? 1883u; }
			set { _SERVER_SECONDARY_PORT = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SERVER_SECONDARY_PORTSpecified
		{
			get { return _SERVER_SECONDARY_PORT != null; }
			set { if (value == (_SERVER_SECONDARY_PORT == null)) _SERVER_SECONDARY_PORT = value ? this.SERVER_SECONDARY_PORT : (uint?)null; }
		}
		private bool ShouldSerializeSERVER_SECONDARY_PORT() { return SERVER_SECONDARY_PORTSpecified; }
		private void ResetSERVER_SECONDARY_PORT() { SERVER_SECONDARY_PORTSpecified = false; }

		/// <summary>
		/// SERVER_SECONDARY_SOCKET_TIMEOUT_S also falls back to 10, independently of the primary
		/// timeout.
		/// </summary>
		private uint? _SERVER_SECONDARY_SOCKET_TIMEOUT_S;
		[global::ProtoBuf.ProtoMemberAttribute(70, IsRequired = false, Name="SERVER_SECONDARY_SOCKET_TIMEOUT_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint SERVER_SECONDARY_SOCKET_TIMEOUT_S
		{
			get { return _SERVER_SECONDARY_SOCKET_TIMEOUT_S ?? 10u; }
			set { _SERVER_SECONDARY_SOCKET_TIMEOUT_S = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SERVER_SECONDARY_SOCKET_TIMEOUT_SSpecified
		{
			get { return _SERVER_SECONDARY_SOCKET_TIMEOUT_S != null; }
			set { if (value == (_SERVER_SECONDARY_SOCKET_TIMEOUT_S == null)) _SERVER_SECONDARY_SOCKET_TIMEOUT_S = value ? this.SERVER_SECONDARY_SOCKET_TIMEOUT_S : (uint?)null; }
		}
		private bool ShouldSerializeSERVER_SECONDARY_SOCKET_TIMEOUT_S() { return SERVER_SECONDARY_SOCKET_TIMEOUT_SSpecified; }
		private void ResetSERVER_SECONDARY_SOCKET_TIMEOUT_S() { SERVER_SECONDARY_SOCKET_TIMEOUT_SSpecified = false; }

		/// <summary>
		/// MODEM_MINIMUM_SIGNAL is signed and ZigZag-encoded, so negative thresholds stay compact.
		/// For example, -100 becomes 199, two varint bytes, where a two's-complement varint would
		/// take ten.
		/// </summary>
		private int? _MODEM_MINIMUM_SIGNAL;
		[global::ProtoBuf.ProtoMemberAttribute(71, IsRequired = false, Name="MODEM_MINIMUM_SIGNAL", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int MODEM_MINIMUM_SIGNAL
		{
			get { return _MODEM_MINIMUM_SIGNAL ?? default(int); }
			set { _MODEM_MINIMUM_SIGNAL = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MODEM_MINIMUM_SIGNALSpecified
		{
			get { return _MODEM_MINIMUM_SIGNAL != null; }
			set { if (value == (_MODEM_MINIMUM_SIGNAL == null)) _MODEM_MINIMUM_SIGNAL = value ? this.MODEM_MINIMUM_SIGNAL : (int?)null; }
		}
		private bool ShouldSerializeMODEM_MINIMUM_SIGNAL() { return MODEM_MINIMUM_SIGNALSpecified; }
		private void ResetMODEM_MINIMUM_SIGNAL() { MODEM_MINIMUM_SIGNALSpecified = false; }

		/// <summary>
		/// MODEM_NETWORK_REGISTRATION_TIMEOUT_S falls back to 180 when absent.
		/// </summary>
		private uint? _MODEM_NETWORK_REGISTRATION_TIMEOUT_S;
		[global::ProtoBuf.ProtoMemberAttribute(72, IsRequired = false, Name="MODEM_NETWORK_REGISTRATION_TIMEOUT_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint MODEM_NETWORK_REGISTRATION_TIMEOUT_S
		{
			get { return _MODEM_NETWORK_REGISTRATION_TIMEOUT_S ?? 180u; }
			set { _MODEM_NETWORK_REGISTRATION_TIMEOUT_S = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MODEM_NETWORK_REGISTRATION_TIMEOUT_SSpecified
		{
			get { return _MODEM_NETWORK_REGISTRATION_TIMEOUT_S != null; }
			set { if (value == (_MODEM_NETWORK_REGISTRATION_TIMEOUT_S == null)) _MODEM_NETWORK_REGISTRATION_TIMEOUT_S = value ? this.MODEM_NETWORK_REGISTRATION_TIMEOUT_S : (uint?)null; }
		}
		private bool ShouldSerializeMODEM_NETWORK_REGISTRATION_TIMEOUT_S() { return MODEM_NETWORK_REGISTRATION_TIMEOUT_SSpecified; }
		private void ResetMODEM_NETWORK_REGISTRATION_TIMEOUT_S() { MODEM_NETWORK_REGISTRATION_TIMEOUT_SSpecified = false; }

		/// <summary>
		/// MODEM_SIM_APN falls back to a fixed non-empty literal rather than "". The note on
		/// SERVER_PRIMARY_ADDRESS applies here too.
		/// </summary>
		private string _MODEM_SIM_APN;
		[global::ProtoBuf.ProtoMemberAttribute(73, IsRequired = false, Name="MODEM_SIM_APN", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string MODEM_SIM_APN
		{
			get { return _MODEM_SIM_APN ?? "devices.example"; }
			set { _MODEM_SIM_APN = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MODEM_SIM_APNSpecified
		{
			get { return _MODEM_SIM_APN != null; }
			set { if (value == (_MODEM_SIM_APN == null)) _MODEM_SIM_APN = value ? this.MODEM_SIM_APN : (string)null; }
		}
		private bool ShouldSerializeMODEM_SIM_APN() { return MODEM_SIM_APNSpecified; }
		private void ResetMODEM_SIM_APN() { MODEM_SIM_APNSpecified = false; }

		/// <summary>
		/// MODEM_SIM_USERNAME falls back to "", so a present empty username and an absent one read
		/// the same through the getter.
		/// </summary>
		private string _MODEM_SIM_USERNAME;
		[global::ProtoBuf.ProtoMemberAttribute(74, IsRequired = false, Name="MODEM_SIM_USERNAME", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string MODEM_SIM_USERNAME
		{
			get { return _MODEM_SIM_USERNAME ?? ""; }
			set { _MODEM_SIM_USERNAME = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MODEM_SIM_USERNAMESpecified
		{
			get { return _MODEM_SIM_USERNAME != null; }
			set { if (value == (_MODEM_SIM_USERNAME == null)) _MODEM_SIM_USERNAME = value ? this.MODEM_SIM_USERNAME : (string)null; }
		}
		private bool ShouldSerializeMODEM_SIM_USERNAME() { return MODEM_SIM_USERNAMESpecified; }
		private void ResetMODEM_SIM_USERNAME() { MODEM_SIM_USERNAMESpecified = false; }

		/// <summary>
		/// MODEM_SIM_PASSWORD uses the same string pattern with a "" fallback. It is held in this
		/// object and written as ordinary length-delimited UTF-8, like any other string field.
		/// </summary>
		private string _MODEM_SIM_PASSWORD;
		[global::ProtoBuf.ProtoMemberAttribute(75, IsRequired = false, Name="MODEM_SIM_PASSWORD", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string MODEM_SIM_PASSWORD
		{
			get { return _MODEM_SIM_PASSWORD ?? ""; }
			set { _MODEM_SIM_PASSWORD = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MODEM_SIM_PASSWORDSpecified
		{
			get { return _MODEM_SIM_PASSWORD != null; }
			set { if (value == (_MODEM_SIM_PASSWORD == null)) _MODEM_SIM_PASSWORD = value ? this.MODEM_SIM_PASSWORD : (string)null; }
		}
		private bool ShouldSerializeMODEM_SIM_PASSWORD() { return MODEM_SIM_PASSWORDSpecified; }
		private void ResetMODEM_SIM_PASSWORD() { MODEM_SIM_PASSWORDSpecified = false; }

		/// <summary>
		/// MODEM_SIM_AUTHENTICATION_TYPE is a ZigZag int, not a uint like most type fields, and the
		/// same applies to MODEM_NETWORK_SEARCH_MODE at field 83. Decoding one of these as a plain
		/// varint would misread values, for example a written 1 would arrive as 2.
		/// </summary>
		private int? _MODEM_SIM_AUTHENTICATION_TYPE;
		[global::ProtoBuf.ProtoMemberAttribute(76, IsRequired = false, Name="MODEM_SIM_AUTHENTICATION_TYPE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int MODEM_SIM_AUTHENTICATION_TYPE
		{
			get { return _MODEM_SIM_AUTHENTICATION_TYPE ?? default(int); }
			set { _MODEM_SIM_AUTHENTICATION_TYPE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MODEM_SIM_AUTHENTICATION_TYPESpecified
		{
			get { return _MODEM_SIM_AUTHENTICATION_TYPE != null; }
			set { if (value == (_MODEM_SIM_AUTHENTICATION_TYPE == null)) _MODEM_SIM_AUTHENTICATION_TYPE = value ? this.MODEM_SIM_AUTHENTICATION_TYPE : (int?)null; }
		}
		private bool ShouldSerializeMODEM_SIM_AUTHENTICATION_TYPE() { return MODEM_SIM_AUTHENTICATION_TYPESpecified; }
		private void ResetMODEM_SIM_AUTHENTICATION_TYPE() { MODEM_SIM_AUTHENTICATION_TYPESpecified = false; }

		/// <summary>
		/// MODEM_DNS_SERVER_IP_ADDRESS falls back to a fixed literal. It is stored as text with no
		/// IP parsing or validation here.
		/// </summary>
		private string _MODEM_DNS_SERVER_IP_ADDRESS;
		[global::ProtoBuf.ProtoMemberAttribute(77, IsRequired = false, Name="MODEM_DNS_SERVER_IP_ADDRESS", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string MODEM_DNS_SERVER_IP_ADDRESS
		{
			get { return _MODEM_DNS_SERVER_IP_ADDRESS ?? "10.0.250.4"; }
			set { _MODEM_DNS_SERVER_IP_ADDRESS = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MODEM_DNS_SERVER_IP_ADDRESSSpecified
		{
			get { return _MODEM_DNS_SERVER_IP_ADDRESS != null; }
			set { if (value == (_MODEM_DNS_SERVER_IP_ADDRESS == null)) _MODEM_DNS_SERVER_IP_ADDRESS = value ? this.MODEM_DNS_SERVER_IP_ADDRESS : (string)null; }
		}
		private bool ShouldSerializeMODEM_DNS_SERVER_IP_ADDRESS() { return MODEM_DNS_SERVER_IP_ADDRESSSpecified; }
		private void ResetMODEM_DNS_SERVER_IP_ADDRESS() { MODEM_DNS_SERVER_IP_ADDRESSSpecified = false; }

		/// <summary>
		/// MESSAGE_MAXIMUM_RETRIES falls back to 3. Setting 0 explicitly makes it present and is
		/// written as a zero.
		/// </summary>
		private uint? _MESSAGE_MAXIMUM_RETRIES;
		[global::ProtoBuf.ProtoMemberAttribute(78, IsRequired = false, Name="MESSAGE_MAXIMUM_RETRIES", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint MESSAGE_MAXIMUM_RETRIES
		{
			get { return _MESSAGE_MAXIMUM_RETRIES ?? 3u; }
			set { _MESSAGE_MAXIMUM_RETRIES = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MESSAGE_MAXIMUM_RETRIESSpecified
		{
			get { return _MESSAGE_MAXIMUM_RETRIES != null; }
			set { if (value == (_MESSAGE_MAXIMUM_RETRIES == null)) _MESSAGE_MAXIMUM_RETRIES = value ? this.MESSAGE_MAXIMUM_RETRIES : (uint?)null; }
		}
		private bool ShouldSerializeMESSAGE_MAXIMUM_RETRIES() { return MESSAGE_MAXIMUM_RETRIESSpecified; }
		private void ResetMESSAGE_MAXIMUM_RETRIES() { MESSAGE_MAXIMUM_RETRIESSpecified = false; }

		/// <summary>
		/// MESSAGE_SEND_INTERVAL_S falls back to 900, three times the 300 fallback of
		/// MEASUREMENT_INTERVAL_S. Both fallbacks apply only while the fields are unset.
		/// </summary>
		private uint? _MESSAGE_SEND_INTERVAL_S;
		[global::ProtoBuf.ProtoMemberAttribute(79, IsRequired = false, Name="MESSAGE_SEND_INTERVAL_S", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint MESSAGE_SEND_INTERVAL_S
		{
			get { return _MESSAGE_SEND_INTERVAL_S ?? 900u; }
			set { _MESSAGE_SEND_INTERVAL_S = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MESSAGE_SEND_INTERVAL_SSpecified
		{
			get { return _MESSAGE_SEND_INTERVAL_S != null; }
			set { if (value == (_MESSAGE_SEND_INTERVAL_S == null)) _MESSAGE_SEND_INTERVAL_S = value ? this.MESSAGE_SEND_INTERVAL_S : (uint?)null; }
		}
		private bool ShouldSerializeMESSAGE_SEND_INTERVAL_S() { return MESSAGE_SEND_INTERVAL_SSpecified; }
		private void ResetMESSAGE_SEND_INTERVAL_S() { MESSAGE_SEND_INTERVAL_SSpecified = false; }

		/// <summary>
		/// TRIP_START_MIN_BATTERY_PERCENTAGE falls back to 90. It is a uint, so values above 100
		/// are stored without checks.
		/// </summary>
		private uint? _TRIP_START_MIN_BATTERY_PERCENTAGE;
		[global::ProtoBuf.ProtoMemberAttribute(80, IsRequired = false, Name="TRIP_START_MIN_BATTERY_PERCENTAGE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint TRIP_START_MIN_BATTERY_PERCENTAGE
		{
			get { return _TRIP_START_MIN_BATTERY_PERCENTAGE ?? 90u; }
			set { _TRIP_START_MIN_BATTERY_PERCENTAGE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TRIP_START_MIN_BATTERY_PERCENTAGESpecified
		{
			get { return _TRIP_START_MIN_BATTERY_PERCENTAGE != null; }
			set { if (value == (_TRIP_START_MIN_BATTERY_PERCENTAGE == null)) _TRIP_START_MIN_BATTERY_PERCENTAGE = value ? this.TRIP_START_MIN_BATTERY_PERCENTAGE : (uint?)null; }
		}
		private bool ShouldSerializeTRIP_START_MIN_BATTERY_PERCENTAGE() { return TRIP_START_MIN_BATTERY_PERCENTAGESpecified; }
		private void ResetTRIP_START_MIN_BATTERY_PERCENTAGE() { TRIP_START_MIN_BATTERY_PERCENTAGESpecified = false; }

		/// <summary>
		/// TRIP_IMMEDIATE_ALARMS_ENABLE falls back to true. As with BLE_ENABLED, an unset instance
		/// reads true but writes nothing for field 81.
		/// </summary>
		private bool? _TRIP_IMMEDIATE_ALARMS_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(81, IsRequired = false, Name="TRIP_IMMEDIATE_ALARMS_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool TRIP_IMMEDIATE_ALARMS_ENABLE
		{
			get { return _TRIP_IMMEDIATE_ALARMS_ENABLE ?? true; }
			set { _TRIP_IMMEDIATE_ALARMS_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TRIP_IMMEDIATE_ALARMS_ENABLESpecified
		{
			get { return _TRIP_IMMEDIATE_ALARMS_ENABLE != null; }
			set { if (value == (_TRIP_IMMEDIATE_ALARMS_ENABLE == null)) _TRIP_IMMEDIATE_ALARMS_ENABLE = value ? this.TRIP_IMMEDIATE_ALARMS_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeTRIP_IMMEDIATE_ALARMS_ENABLE() { return TRIP_IMMEDIATE_ALARMS_ENABLESpecified; }
		private void ResetTRIP_IMMEDIATE_ALARMS_ENABLE() { TRIP_IMMEDIATE_ALARMS_ENABLESpecified = false; }

		/// <summary>
		/// TRIP_LENGTH_LIMIT falls back to 16000, which encodes as the two varint bytes 0x80 0x7D.
		/// Its unit is not fixed here.
		/// </summary>
		private uint? _TRIP_LENGTH_LIMIT;
		[global::ProtoBuf.ProtoMemberAttribute(82, IsRequired = false, Name="TRIP_LENGTH_LIMIT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint TRIP_LENGTH_LIMIT
		{
			get { return _TRIP_LENGTH_LIMIT ?? 16000u; }
			set { _TRIP_LENGTH_LIMIT = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TRIP_LENGTH_LIMITSpecified
		{
			get { return _TRIP_LENGTH_LIMIT != null; }
			set { if (value == (_TRIP_LENGTH_LIMIT == null)) _TRIP_LENGTH_LIMIT = value ? this.TRIP_LENGTH_LIMIT : (uint?)null; }
		}
		private bool ShouldSerializeTRIP_LENGTH_LIMIT() { return TRIP_LENGTH_LIMITSpecified; }
		private void ResetTRIP_LENGTH_LIMIT() { TRIP_LENGTH_LIMITSpecified = false; }

		/// <summary>
		/// MODEM_NETWORK_SEARCH_MODE is signed with ZigZag and falls back to 0.
		/// </summary>
		private int? _MODEM_NETWORK_SEARCH_MODE;
		[global::ProtoBuf.ProtoMemberAttribute(83, IsRequired = false, Name="MODEM_NETWORK_SEARCH_MODE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int MODEM_NETWORK_SEARCH_MODE
		{
			get { return _MODEM_NETWORK_SEARCH_MODE ?? default(int); }
			set { _MODEM_NETWORK_SEARCH_MODE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MODEM_NETWORK_SEARCH_MODESpecified
		{
			get { return _MODEM_NETWORK_SEARCH_MODE != null; }
			set { if (value == (_MODEM_NETWORK_SEARCH_MODE == null)) _MODEM_NETWORK_SEARCH_MODE = value ? this.MODEM_NETWORK_SEARCH_MODE : (int?)null; }
		}
		private bool ShouldSerializeMODEM_NETWORK_SEARCH_MODE() { return MODEM_NETWORK_SEARCH_MODESpecified; }
		private void ResetMODEM_NETWORK_SEARCH_MODE() { MODEM_NETWORK_SEARCH_MODESpecified = false; }

		/// <summary>
		/// DISPLAY_TWO_DECIMAL_C_ENABLE is a three-state bool with a false fallback.
		/// </summary>
		private bool? _DISPLAY_TWO_DECIMAL_C_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(84, IsRequired = false, Name="DISPLAY_TWO_DECIMAL_C_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool DISPLAY_TWO_DECIMAL_C_ENABLE
		{
			get { return _DISPLAY_TWO_DECIMAL_C_ENABLE ?? default(bool); }
			set { _DISPLAY_TWO_DECIMAL_C_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DISPLAY_TWO_DECIMAL_C_ENABLESpecified
		{
			get { return _DISPLAY_TWO_DECIMAL_C_ENABLE != null; }
			set { if (value == (_DISPLAY_TWO_DECIMAL_C_ENABLE == null)) _DISPLAY_TWO_DECIMAL_C_ENABLE = value ? this.DISPLAY_TWO_DECIMAL_C_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeDISPLAY_TWO_DECIMAL_C_ENABLE() { return DISPLAY_TWO_DECIMAL_C_ENABLESpecified; }
		private void ResetDISPLAY_TWO_DECIMAL_C_ENABLE() { DISPLAY_TWO_DECIMAL_C_ENABLESpecified = false; }

		/// <summary>
		/// PRIMARY_SENSOR_INDEX and SECONDARY_SENSOR_INDEX both fall back to 0, so when both are
		/// unset they read as equal. Only the Specified flags reveal whether either was given.
		/// </summary>
		private uint? _PRIMARY_SENSOR_INDEX;
		[global::ProtoBuf.ProtoMemberAttribute(85, IsRequired = false, Name="PRIMARY_SENSOR_INDEX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint PRIMARY_SENSOR_INDEX
		{
			get { return _PRIMARY_SENSOR_INDEX ?? default(uint); }
			set { _PRIMARY_SENSOR_INDEX = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PRIMARY_SENSOR_INDEXSpecified
		{
			get { return _PRIMARY_SENSOR_INDEX != null; }
			set { if (value == (_PRIMARY_SENSOR_INDEX == null)) _PRIMARY_SENSOR_INDEX = value ? this.PRIMARY_SENSOR_INDEX : (uint?)null; }
		}
		private bool ShouldSerializePRIMARY_SENSOR_INDEX() { return PRIMARY_SENSOR_INDEXSpecified; }
		private void ResetPRIMARY_SENSOR_INDEX() { PRIMARY_SENSOR_INDEXSpecified = false; }

		private uint? _SECONDARY_SENSOR_INDEX;
		[global::ProtoBuf.ProtoMemberAttribute(86, IsRequired = false, Name="SECONDARY_SENSOR_INDEX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint SECONDARY_SENSOR_INDEX
		{
			get { return _SECONDARY_SENSOR_INDEX ?? default(uint); }
			set { _SECONDARY_SENSOR_INDEX = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SECONDARY_SENSOR_INDEXSpecified
		{
			get { return _SECONDARY_SENSOR_INDEX != null; }
			set { if (value == (_SECONDARY_SENSOR_INDEX == null)) _SECONDARY_SENSOR_INDEX = value ? this.SECONDARY_SENSOR_INDEX : (uint?)null; }
		}
		private bool ShouldSerializeSECONDARY_SENSOR_INDEX() { return SECONDARY_SENSOR_INDEXSpecified; }
		private void ResetSECONDARY_SENSOR_INDEX() { SECONDARY_SENSOR_INDEXSpecified = false; }

		/// <summary>
		/// LCD_SHOW_CLOUD, LCD_SHOW_CLOUD_CHECK and LCD_SHOW_BLE (fields 87 to 89) all fall back to
		/// true. Each is written only once it is explicitly set or read from input.
		/// </summary>
		private bool? _LCD_SHOW_CLOUD;
		[global::ProtoBuf.ProtoMemberAttribute(87, IsRequired = false, Name="LCD_SHOW_CLOUD", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool LCD_SHOW_CLOUD
		{
			get { return _LCD_SHOW_CLOUD ?? true; }
			set { _LCD_SHOW_CLOUD = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_SHOW_CLOUDSpecified
		{
			get { return _LCD_SHOW_CLOUD != null; }
			set { if (value == (_LCD_SHOW_CLOUD == null)) _LCD_SHOW_CLOUD = value ? this.LCD_SHOW_CLOUD : (bool?)null; }
		}
		private bool ShouldSerializeLCD_SHOW_CLOUD() { return LCD_SHOW_CLOUDSpecified; }
		private void ResetLCD_SHOW_CLOUD() { LCD_SHOW_CLOUDSpecified = false; }

		private bool? _LCD_SHOW_CLOUD_CHECK;
		[global::ProtoBuf.ProtoMemberAttribute(88, IsRequired = false, Name="LCD_SHOW_CLOUD_CHECK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool LCD_SHOW_CLOUD_CHECK
		{
			// Reading LCD_SHOW_CLOUD_CHECK never depends on LCD_SHOW_CLOUD. Each getter consults
			// only its own backing field.
			get { return _LCD_SHOW_CLOUD_CHECK ?? true; }
			set { _LCD_SHOW_CLOUD_CHECK = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_SHOW_CLOUD_CHECKSpecified
		{
			get { return _LCD_SHOW_CLOUD_CHECK != null; }
			set { if (value == (_LCD_SHOW_CLOUD_CHECK == null)) _LCD_SHOW_CLOUD_CHECK = value ? this.LCD_SHOW_CLOUD_CHECK : (bool?)null; }
		}
		private bool ShouldSerializeLCD_SHOW_CLOUD_CHECK() { return LCD_SHOW_CLOUD_CHECKSpecified; }
		private void ResetLCD_SHOW_CLOUD_CHECK() { LCD_SHOW_CLOUD_CHECKSpecified = false; }

		private bool? _LCD_SHOW_BLE;
		[global::ProtoBuf.ProtoMemberAttribute(89, IsRequired = false, Name="LCD_SHOW_BLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool LCD_SHOW_BLE
		{
			get { return _LCD_SHOW_BLE ?? true; }
			set { _LCD_SHOW_BLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LCD_SHOW_BLESpecified
		{
			get { return _LCD_SHOW_BLE != null; }
			set { if (value == (_LCD_SHOW_BLE == null)) _LCD_SHOW_BLE = value ? this.LCD_SHOW_BLE : (bool?)null; }
		}
		private bool ShouldSerializeLCD_SHOW_BLE() { return LCD_SHOW_BLESpecified; }
		private void ResetLCD_SHOW_BLE() { LCD_SHOW_BLESpecified = false; }

		/// <summary>
		/// TRIP_REPORTING_LENGTH_LIMIT falls back to 5000 and TRIP_LENGTH_LIMIT to 16000. No check
		/// here keeps one below the other.
		/// </summary>
		private uint? _TRIP_REPORTING_LENGTH_LIMIT;
		[global::ProtoBuf.ProtoMemberAttribute(90, IsRequired = false, Name="TRIP_REPORTING_LENGTH_LIMIT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint TRIP_REPORTING_LENGTH_LIMIT
		{
			get { return _TRIP_REPORTING_LENGTH_LIMIT ?? 5000u; }
			set { _TRIP_REPORTING_LENGTH_LIMIT = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TRIP_REPORTING_LENGTH_LIMITSpecified
		{
			get { return _TRIP_REPORTING_LENGTH_LIMIT != null; }
			set { if (value == (_TRIP_REPORTING_LENGTH_LIMIT == null)) _TRIP_REPORTING_LENGTH_LIMIT = value ? this.TRIP_REPORTING_LENGTH_LIMIT : (uint?)null; }
		}
		private bool ShouldSerializeTRIP_REPORTING_LENGTH_LIMIT() { return TRIP_REPORTING_LENGTH_LIMITSpecified; }
		private void ResetTRIP_REPORTING_LENGTH_LIMIT() { TRIP_REPORTING_LENGTH_LIMITSpecified = false; }

		/// <summary>
		/// CCN is a string with an empty fallback, following the same presence rules as
		/// SERIAL_NUMBER.
		/// </summary>
		private string _CCN;
		[global::ProtoBuf.ProtoMemberAttribute(91, IsRequired = false, Name="CCN", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CCN
		{
			get { return _CCN ?? ""; }
			set { _CCN = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CCNSpecified
		{
			get { return _CCN != null; }
			set { if (value == (_CCN == null)) _CCN = value ? this.CCN : (string)null; }
		}
		private bool ShouldSerializeCCN() { return CCNSpecified; }
		private void ResetCCN() { CCNSpecified = false; }

		/// <summary>
		/// MULTIALARM_ENABLE and COC_ENABLE, fields 92 and 93, both fall back to true. They are the
		/// highest field numbers declared, so a field 94 or above in input goes to the extension
		/// object.
		/// </summary>
		private bool? _MULTIALARM_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(92, IsRequired = false, Name="MULTIALARM_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool MULTIALARM_ENABLE
		{
			get { return _MULTIALARM_ENABLE ?? true; }
			set { _MULTIALARM_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MULTIALARM_ENABLESpecified
		{
			get { return _MULTIALARM_ENABLE != null; }
			set { if (value == (_MULTIALARM_ENABLE == null)) _MULTIALARM_ENABLE = value ? this.MULTIALARM_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeMULTIALARM_ENABLE() { return MULTIALARM_ENABLESpecified; }
		private void ResetMULTIALARM_ENABLE() { MULTIALARM_ENABLESpecified = false; }

		private bool? _COC_ENABLE;
		[global::ProtoBuf.ProtoMemberAttribute(93, IsRequired = false, Name="COC_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool COC_ENABLE
		{
			get { return _COC_ENABLE ?? true; }
			set { _COC_ENABLE = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool COC_ENABLESpecified
		{
			get { return _COC_ENABLE != null; }
			set { if (value == (_COC_ENABLE == null)) _COC_ENABLE = value ? this.COC_ENABLE : (bool?)null; }
		}
		private bool ShouldSerializeCOC_ENABLE() { return COC_ENABLESpecified; }
		private void ResetCOC_ENABLE() { COC_ENABLESpecified = false; }

		/// <summary>
		/// Starts null and is reached only through the explicit IExtensible method below.
		/// protobuf-net keeps there the raw encoded form of any field number this class does not
		/// declare, such as a field 94 from a newer schema, and writes it back on serialization so
		/// it is not dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// An explicit interface implementation keeps this off the public surface. Passing
		/// createIfMissing false lets a reader skip allocation when no unknown fields exist, while
		/// true creates the object on first need. The field is passed by ref so the helper can
		/// store a newly created extension back into extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
