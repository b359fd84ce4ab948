/*
 * Defines one protobuf-net message holding 67 optional settings, tagged 1 to 67, with no nested or
 * repeated fields. Each setting keeps its value in a nullable backing field where null means
 * unset. Its public property returns a built-in fallback while unset, and a paired ...Specified
 * property reports or toggles whether it is set. Private ShouldSerialize... and Reset... methods
 * are found by name, so serializers and component tooling skip or clear unset settings. Only set
 * fields are written, so an assigned value equal to its fallback is still sent, while a
 * never-assigned one stays off the wire and the reader applies its own default. Fields the reader
 * does not recognise go to an extension object, and no member needs any particular call order.
 */
namespace com.zenmera.protobuf.quarterback {
    /// <summary>
    /// Serializable lets runtime formatters copy the private nullable fields, so whether each
    /// setting was set is carried along that path as well. ProtoContract marks the class for
    /// protobuf-net, and its Name is the message name protobuf-net reports for this contract,
    /// independent of the CLR class name. Implementing IExtensible gives unrecognised wire fields a
    /// place to be kept.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuarterbackConfiguration")]
    public class QuarterbackConfiguration : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Backing store for setting 1. Null means never assigned or cleared, and every member of
        /// this setting reads or writes only this field. All 67 settings below repeat this shape
        /// with their own field, fallback and tag, so a change to the pattern has to be made in
        /// each of them.
        /// </summary>
        private int? _DEBUG_LOG_LEVEL;
        /// <summary>
        /// Tag 1 with a varint wire type gives the key byte (1 &lt;&lt; 3) | 0 = 8. ZigZag maps n
        /// &gt;= 0 to 2n and negative n to -2n - 1, so the fallback 31 would go out as 62 in one
        /// byte and -1 as 1, where a plain int32 varint for -1 takes ten bytes. IsRequired = false
        /// lets a message without tag 1 decode, leaving this field null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DEBUG_LOG_LEVEL", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int DEBUG_LOG_LEVEL {
            // While unset the getter returns 31 without storing it, so reading never changes
            // DEBUG_LOG_LEVELSpecified. Through this property alone a caller cannot tell a stored
            // 31 from the fallback 31.
            get { return _DEBUG_LOG_LEVEL ?? 31; }
            // Any int is stored as given, with no range check. The setting becomes specified even
            // when the value equals the fallback, so assigning 31 makes tag 1 appear in output
            // where it was omitted before.
            set { _DEBUG_LOG_LEVEL = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output as an element of its own, and
        /// Browsable(false) hides it in property grids. Every ...Specified property below carries
        /// the same two attributes.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool DEBUG_LOG_LEVELSpecified {
            // True exactly when the backing field holds a value, whether it came from the setter,
            // from decoding a message that contained tag 1, or from this flag's own setter.
            get { return _DEBUG_LOG_LEVEL != null; }
            // The setter acts only when the request differs from the current state: value ==
            // (field == null) holds for true-while-unset and for false-while-set. Traced from
            // unset, assigning true makes the getter return 31, which is then stored, so the
            // fallback is pinned and will be written. Assigning true again changes nothing and
            // keeps any stored value, and assigning false puts null back.
            set { if (value == (_DEBUG_LOG_LEVEL == null)) _DEBUG_LOG_LEVEL = value ? DEBUG_LOG_LEVEL : (int?)null; }
        }
        /// <summary>
        /// protobuf-net and XmlSerializer look up a method named ShouldSerialize plus the property
        /// name. Returning the flag means tag 1 is written only when set, so an unset setting costs
        /// zero bytes in the message.
        /// </summary>
        private bool ShouldSerializeDEBUG_LOG_LEVEL() { return DEBUG_LOG_LEVELSpecified; }
        /// <summary>
        /// System.ComponentModel finds Reset plus the property name and calls it when a designer
        /// resets the value. Clearing the flag nulls the field, so the getter falls back to 31 and
        /// the setting is no longer written.
        /// </summary>
        private void ResetDEBUG_LOG_LEVEL() { DEBUG_LOG_LEVELSpecified = false; }

        /// <summary>
        /// String settings use the reference itself as the marker: null is unset. Assigning null
        /// through the property, not only clearing the flag, therefore also makes the setting
        /// unspecified.
        /// </summary>
        private string _SERVER_PRIMARY_ADDRESS;
        /// <summary>
        /// Strings travel as length-delimited UTF-8 with wire type 2, so the key is (2 &lt;&lt; 3)
        /// | 2 = 18. A nine-character ASCII value, for example, costs key 18, a length byte of 9,
        /// then nine bytes of text.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SERVER_PRIMARY_ADDRESS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SERVER_PRIMARY_ADDRESS {
            // Returns a built-in literal while unset, so this getter never yields null even though
            // the backing field can hold null.
            get { return _SERVER_PRIMARY_ADDRESS ?? "10.1.0.30"; }
            // Assigning text identical to the fallback still marks the setting as specified and
            // puts tag 2 on the wire.
            set { _SERVER_PRIMARY_ADDRESS = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool SERVER_PRIMARY_ADDRESSSpecified {
            get { return _SERVER_PRIMARY_ADDRESS != null; }
            // For strings the true branch copies the fallback literal into the field, so after
            // SERVER_PRIMARY_ADDRESSSpecified = true the field is non-null and will be written.
            // The (string)null cast gives both branches of the conditional the same type.
            set { if (value == (_SERVER_PRIMARY_ADDRESS == null)) _SERVER_PRIMARY_ADDRESS = value ? SERVER_PRIMARY_ADDRESS : (string)null; }
        }
        /// <summary>
        /// Whether tag 2 is written depends only on set-ness, never on comparing the text with the
        /// fallback literal.
        /// </summary>
        private bool ShouldSerializeSERVER_PRIMARY_ADDRESS() { return SERVER_PRIMARY_ADDRESSSpecified; }
        private void ResetSERVER_PRIMARY_ADDRESS() { SERVER_PRIMARY_ADDRESSSpecified = false; }

        /// <summary>
        /// Held as int, so nothing here narrows the value to a port range; the setter stores any
        /// int it is given.
        /// </summary>
        private int? _SERVER_PRIMARY_PORT;
        /// <summary>
        /// Key (3 &lt;&lt; 3) | 0 = 24. The fallback 1883 ZigZags to 3766, which needs two varint
        /// bytes because it is at least 128 and below 16384.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SERVER_PRIMARY_PORT", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int SERVER_PRIMARY_PORT {
            // The fallback 1883 is shared with tag 6, but the two settings have separate backing
            // fields and are set independently.
            get { return _SERVER_PRIMARY_PORT ?? 1883; }
            set { _SERVER_PRIMARY_PORT = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool SERVER_PRIMARY_PORTSpecified {
            get { return _SERVER_PRIMARY_PORT != null; }
            set { if (value == (_SERVER_PRIMARY_PORT == null)) _SERVER_PRIMARY_PORT = value ? SERVER_PRIMARY_PORT : (int?)null; }
        }
        private bool ShouldSerializeSERVER_PRIMARY_PORT() { return SERVER_PRIMARY_PORTSpecified; }
        private void ResetSERVER_PRIMARY_PORT() { SERVER_PRIMARY_PORTSpecified = false; }

        /// <summary>
        /// Being nullable, a decoded or assigned 0 is kept as 0 and reported as specified, rather
        /// than being confused with unset.
        /// </summary>
        private int? _SERVER_PRIMARY_SOCKET_TIMEOUT_S;
        /// <summary>
        /// ProtoMemberAttribute is the same attribute as ProtoMember, written with its full class
        /// name, so tags 4 onward behave like tags 1 to 3. The key here is 32, and the fallback 10
        /// ZigZags to 20 in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"SERVER_PRIMARY_SOCKET_TIMEOUT_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int SERVER_PRIMARY_SOCKET_TIMEOUT_S {
            // Reads 10 while unset and stores nothing on read.
            get { return _SERVER_PRIMARY_SOCKET_TIMEOUT_S ?? 10; }
            set { _SERVER_PRIMARY_SOCKET_TIMEOUT_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool SERVER_PRIMARY_SOCKET_TIMEOUT_SSpecified {
            get { return _SERVER_PRIMARY_SOCKET_TIMEOUT_S != null; }
            set { if (value == (_SERVER_PRIMARY_SOCKET_TIMEOUT_S == null)) _SERVER_PRIMARY_SOCKET_TIMEOUT_S = value ? SERVER_PRIMARY_SOCKET_TIMEOUT_S : (int?)null; }
        }
        private bool ShouldSerializeSERVER_PRIMARY_SOCKET_TIMEOUT_S() { return SERVER_PRIMARY_SOCKET_TIMEOUT_SSpecified; }
        private void ResetSERVER_PRIMARY_SOCKET_TIMEOUT_S() { SERVER_PRIMARY_SOCKET_TIMEOUT_SSpecified = false; }

        /// <summary>
        /// Separate from the primary address: assigning one never changes the other, although both
        /// read the same fallback literal while unset.
        /// </summary>
        private string _SERVER_SECONDARY_ADDRESS;
        /// <summary>
        /// Key (5 &lt;&lt; 3) | 2 = 42, length-delimited like tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"SERVER_SECONDARY_ADDRESS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SERVER_SECONDARY_ADDRESS {
            get { return _SERVER_SECONDARY_ADDRESS ?? "10.1.0.30"; }
            set { _SERVER_SECONDARY_ADDRESS = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool SERVER_SECONDARY_ADDRESSSpecified {
            get { return _SERVER_SECONDARY_ADDRESS != null; }
            set { if (value == (_SERVER_SECONDARY_ADDRESS == null)) _SERVER_SECONDARY_ADDRESS = value ? SERVER_SECONDARY_ADDRESS : (string)null; }
        }
        private bool ShouldSerializeSERVER_SECONDARY_ADDRESS() { return SERVER_SECONDARY_ADDRESSSpecified; }
        private void ResetSERVER_SECONDARY_ADDRESS() { SERVER_SECONDARY_ADDRESSSpecified = false; }

        /// <summary>
        /// Independent of SERVER_PRIMARY_PORT. If only the primary is assigned, this one still
        /// reads 1883 and stays off the wire.
        /// </summary>
        private int? _SERVER_SECONDARY_PORT;
        /// <summary>
        /// Key 48. If a message carries tag 6 more than once, the last occurrence wins, as for any
        /// protobuf scalar field, so the setter ends up holding the final value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"SERVER_SECONDARY_PORT", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int SERVER_SECONDARY_PORT {
            get { return _SERVER_SECONDARY_PORT ?? 1883; }
            set { _SERVER_SECONDARY_PORT = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool SERVER_SECONDARY_PORTSpecified {
            get { return _SERVER_SECONDARY_PORT != null; }
            set { if (value == (_SERVER_SECONDARY_PORT == null)) _SERVER_SECONDARY_PORT = value ? SERVER_SECONDARY_PORT : (int?)null; }
        }
        private bool ShouldSerializeSERVER_SECONDARY_PORT() { return SERVER_SECONDARY_PORTSpecified; }
        private void ResetSERVER_SECONDARY_PORT() { SERVER_SECONDARY_PORTSpecified = false; }

        private int? _SERVER_SECONDARY_SOCKET_TIMEOUT_S;
        /// <summary>
        /// Key 56; the fallback 10 ZigZags to 20, one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"SERVER_SECONDARY_SOCKET_TIMEOUT_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int SERVER_SECONDARY_SOCKET_TIMEOUT_S {
            get { return _SERVER_SECONDARY_SOCKET_TIMEOUT_S ?? 10; }
            set { _SERVER_SECONDARY_SOCKET_TIMEOUT_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool SERVER_SECONDARY_SOCKET_TIMEOUT_SSpecified {
            get { return _SERVER_SECONDARY_SOCKET_TIMEOUT_S != null; }
            // The true branch reads SERVER_SECONDARY_SOCKET_TIMEOUT_S, which can only return the
            // fallback 10 at that point, because the branch runs only while the field is null.
            set { if (value == (_SERVER_SECONDARY_SOCKET_TIMEOUT_S == null)) _SERVER_SECONDARY_SOCKET_TIMEOUT_S = value ? SERVER_SECONDARY_SOCKET_TIMEOUT_S : (int?)null; }
        }
        private bool ShouldSerializeSERVER_SECONDARY_SOCKET_TIMEOUT_S() { return SERVER_SECONDARY_SOCKET_TIMEOUT_SSpecified; }
        private void ResetSERVER_SECONDARY_SOCKET_TIMEOUT_S() { SERVER_SECONDARY_SOCKET_TIMEOUT_SSpecified = false; }

        /// <summary>
        /// Stored as text, not as a number, so characters are kept exactly as assigned and no
        /// numeric parsing happens here.
        /// </summary>
        private string _SERVER_SMS_GATEWAY;
        /// <summary>
        /// Key (8 &lt;&lt; 3) | 2 = 66.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"SERVER_SMS_GATEWAY", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SERVER_SMS_GATEWAY {
            // Returns a built-in digit-string literal while unset. As with the other string
            // getters, the literal is never written unless it is assigned.
            get { return _SERVER_SMS_GATEWAY ?? "55555"; }
            set { _SERVER_SMS_GATEWAY = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool SERVER_SMS_GATEWAYSpecified {
            get { return _SERVER_SMS_GATEWAY != null; }
            set { if (value == (_SERVER_SMS_GATEWAY == null)) _SERVER_SMS_GATEWAY = value ? SERVER_SMS_GATEWAY : (string)null; }
        }
        private bool ShouldSerializeSERVER_SMS_GATEWAY() { return SERVER_SMS_GATEWAYSpecified; }
        private void ResetSERVER_SMS_GATEWAY() { SERVER_SMS_GATEWAYSpecified = false; }

        /// <summary>
        /// No format check is made here, so any string, including one that is not an address, is
        /// stored as given.
        /// </summary>
        private string _NTP_IP_ADDRESS;
        /// <summary>
        /// Key 74, length-delimited.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"NTP_IP_ADDRESS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NTP_IP_ADDRESS {
            get { return _NTP_IP_ADDRESS ?? "10.0.250.4"; }
            set { _NTP_IP_ADDRESS = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool NTP_IP_ADDRESSSpecified {
            get { return _NTP_IP_ADDRESS != null; }
            set { if (value == (_NTP_IP_ADDRESS == null)) _NTP_IP_ADDRESS = value ? NTP_IP_ADDRESS : (string)null; }
        }
        private bool ShouldSerializeNTP_IP_ADDRESS() { return NTP_IP_ADDRESSSpecified; }
        private void ResetNTP_IP_ADDRESS() { NTP_IP_ADDRESSSpecified = false; }

        private int? _NTP_PORT;
        /// <summary>
        /// Key 80. The fallback 123 ZigZags to 246, which takes two bytes, because only values 0 to
        /// 63 still fit one byte after doubling.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"NTP_PORT", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int NTP_PORT {
            // Reads 123 while unset; NTP_PORTSpecified tells a stored 123 from the fallback.
            get { return _NTP_PORT ?? 123; }
            set { _NTP_PORT = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool NTP_PORTSpecified {
            get { return _NTP_PORT != null; }
            set { if (value == (_NTP_PORT == null)) _NTP_PORT = value ? NTP_PORT : (int?)null; }
        }
        private bool ShouldSerializeNTP_PORT() { return NTP_PORTSpecified; }
        private void ResetNTP_PORT() { NTP_PORTSpecified = false; }

        private int? _NTP_SYNCH_RETRY_INTERVAL_S;
        /// <summary>
        /// Key 88. The fallback 7200 ZigZags to 14400, still two bytes because 14400 is below
        /// 16384.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"NTP_SYNCH_RETRY_INTERVAL_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int NTP_SYNCH_RETRY_INTERVAL_S {
            // A caller that needs to know whether the 7200 came from a message or from this getter
            // has to check NTP_SYNCH_RETRY_INTERVAL_SSpecified.
            get { return _NTP_SYNCH_RETRY_INTERVAL_S ?? 7200; }
            set { _NTP_SYNCH_RETRY_INTERVAL_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool NTP_SYNCH_RETRY_INTERVAL_SSpecified {
            get { return _NTP_SYNCH_RETRY_INTERVAL_S != null; }
            set { if (value == (_NTP_SYNCH_RETRY_INTERVAL_S == null)) _NTP_SYNCH_RETRY_INTERVAL_S = value ? NTP_SYNCH_RETRY_INTERVAL_S : (int?)null; }
        }
        private bool ShouldSerializeNTP_SYNCH_RETRY_INTERVAL_S() { return NTP_SYNCH_RETRY_INTERVAL_SSpecified; }
        private void ResetNTP_SYNCH_RETRY_INTERVAL_S() { NTP_SYNCH_RETRY_INTERVAL_SSpecified = false; }

        private int? _NTP_SYNCH_INTERVAL_S;
        /// <summary>
        /// Key 96. The fallback 86400 ZigZags to 172800, which passes 16384 and needs three varint
        /// bytes; the largest non-negative int that fits in three bytes after ZigZag is 1048575.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"NTP_SYNCH_INTERVAL_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int NTP_SYNCH_INTERVAL_S {
            // If 86400 is explicitly stored, it is written in full, because set-ness decides what
            // goes out, not equality with the fallback.
            get { return _NTP_SYNCH_INTERVAL_S ?? 86400; }
            set { _NTP_SYNCH_INTERVAL_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool NTP_SYNCH_INTERVAL_SSpecified {
            get { return _NTP_SYNCH_INTERVAL_S != null; }
            set { if (value == (_NTP_SYNCH_INTERVAL_S == null)) _NTP_SYNCH_INTERVAL_S = value ? NTP_SYNCH_INTERVAL_S : (int?)null; }
        }
        private bool ShouldSerializeNTP_SYNCH_INTERVAL_S() { return NTP_SYNCH_INTERVAL_SSpecified; }
        private void ResetNTP_SYNCH_INTERVAL_S() { NTP_SYNCH_INTERVAL_SSpecified = false; }

        /// <summary>
        /// Unset reads as 0 through default(int), the same as an explicit 0, so only
        /// MODEM_MINIMUM_SIGNALSpecified separates the two cases.
        /// </summary>
        private int? _MODEM_MINIMUM_SIGNAL;
        /// <summary>
        /// Key 104. ZigZag keeps negative values short: -90 encodes as 179, two bytes, instead of
        /// ten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"MODEM_MINIMUM_SIGNAL", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MODEM_MINIMUM_SIGNAL {
            get { return _MODEM_MINIMUM_SIGNAL ?? default(int); }
            set { _MODEM_MINIMUM_SIGNAL = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_MINIMUM_SIGNALSpecified {
            get { return _MODEM_MINIMUM_SIGNAL != null; }
            // With a default(int) fallback, setting the flag to true stores 0, and from then on
            // key 104 followed by a single 0 byte is written.
            set { if (value == (_MODEM_MINIMUM_SIGNAL == null)) _MODEM_MINIMUM_SIGNAL = value ? MODEM_MINIMUM_SIGNAL : (int?)null; }
        }
        private bool ShouldSerializeMODEM_MINIMUM_SIGNAL() { return MODEM_MINIMUM_SIGNALSpecified; }
        private void ResetMODEM_MINIMUM_SIGNAL() { MODEM_MINIMUM_SIGNALSpecified = false; }

        private int? _MODEM_NETWORK_REGISTRATION_TIMEOUT_S;
        /// <summary>
        /// Key 112; the fallback 90 ZigZags to 180, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"MODEM_NETWORK_REGISTRATION_TIMEOUT_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MODEM_NETWORK_REGISTRATION_TIMEOUT_S {
            // Reads 90 while unset; tag 15 below has its own fallback and does not derive from
            // this one.
            get { return _MODEM_NETWORK_REGISTRATION_TIMEOUT_S ?? 90; }
            set { _MODEM_NETWORK_REGISTRATION_TIMEOUT_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_NETWORK_REGISTRATION_TIMEOUT_SSpecified {
            get { return _MODEM_NETWORK_REGISTRATION_TIMEOUT_S != null; }
            set { if (value == (_MODEM_NETWORK_REGISTRATION_TIMEOUT_S == null)) _MODEM_NETWORK_REGISTRATION_TIMEOUT_S = value ? MODEM_NETWORK_REGISTRATION_TIMEOUT_S : (int?)null; }
        }
        private bool ShouldSerializeMODEM_NETWORK_REGISTRATION_TIMEOUT_S() { return MODEM_NETWORK_REGISTRATION_TIMEOUT_SSpecified; }
        private void ResetMODEM_NETWORK_REGISTRATION_TIMEOUT_S() { MODEM_NETWORK_REGISTRATION_TIMEOUT_SSpecified = false; }

        private int? _MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S;
        /// <summary>
        /// Tag 15 is the last whose key fits one byte: (15 &lt;&lt; 3) | 0 = 120, which is below
        /// 128. The fallback 180 ZigZags to 360, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S {
            // Reads 180 while unset. No relation to MODEM_NETWORK_REGISTRATION_TIMEOUT_S is
            // enforced, so either can be assigned a smaller value than the other.
            get { return _MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S ?? 180; }
            set { _MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_SSpecified {
            get { return _MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S != null; }
            set { if (value == (_MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S == null)) _MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S = value ? MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S : (int?)null; }
        }
        private bool ShouldSerializeMODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S() { return MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_SSpecified; }
        private void ResetMODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_S() { MODEM_NETWORK_REGISTRATION_TIMEOUT_EXTENDED_SSpecified = false; }

        private string _MODEM_SIM_APN;
        /// <summary>
        /// From tag 16 on, every key takes two bytes: (16 &lt;&lt; 3) | 2 = 130 becomes 0x82 0x01.
        /// The wire carries only this number, so renaming the property keeps compatibility, while
        /// changing the tag breaks readers that expect 16.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"MODEM_SIM_APN", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MODEM_SIM_APN {
            // Returns a built-in literal while unset; it is not written unless assigned.
            get { return _MODEM_SIM_APN ?? "apn.example"; }
            set { _MODEM_SIM_APN = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_SIM_APNSpecified {
            get { return _MODEM_SIM_APN != null; }
            set { if (value == (_MODEM_SIM_APN == null)) _MODEM_SIM_APN = value ? MODEM_SIM_APN : (string)null; }
        }
        private bool ShouldSerializeMODEM_SIM_APN() { return MODEM_SIM_APNSpecified; }
        private void ResetMODEM_SIM_APN() { MODEM_SIM_APNSpecified = false; }

        private string _MODEM_SIM_USERNAME;
        /// <summary>
        /// Key 138, length-delimited.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"MODEM_SIM_USERNAME", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MODEM_SIM_USERNAME {
            // Reading the fallback literal leaves MODEM_SIM_USERNAMESpecified false, so the
            // literal is not included when the message is written.
            get { return _MODEM_SIM_USERNAME ?? "simuser"; }
            set { _MODEM_SIM_USERNAME = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_SIM_USERNAMESpecified {
            get { return _MODEM_SIM_USERNAME != null; }
            set { if (value == (_MODEM_SIM_USERNAME == null)) _MODEM_SIM_USERNAME = value ? MODEM_SIM_USERNAME : (string)null; }
        }
        private bool ShouldSerializeMODEM_SIM_USERNAME() { return MODEM_SIM_USERNAMESpecified; }
        private void ResetMODEM_SIM_USERNAME() { MODEM_SIM_USERNAMESpecified = false; }

        private string _MODEM_SIM_PASSWORD;
        /// <summary>
        /// Key 146. Only an assigned value is carried; while unset, nothing for tag 18 appears in
        /// the output.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"MODEM_SIM_PASSWORD", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MODEM_SIM_PASSWORD {
            // Returns a built-in literal while unset, and that literal is never serialized from
            // here.
            get { return _MODEM_SIM_PASSWORD ?? "<SIM_PASSWORD>"; }
            set { _MODEM_SIM_PASSWORD = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_SIM_PASSWORDSpecified {
            get { return _MODEM_SIM_PASSWORD != null; }
            set { if (value == (_MODEM_SIM_PASSWORD == null)) _MODEM_SIM_PASSWORD = value ? MODEM_SIM_PASSWORD : (string)null; }
        }
        private bool ShouldSerializeMODEM_SIM_PASSWORD() { return MODEM_SIM_PASSWORDSpecified; }
        private void ResetMODEM_SIM_PASSWORD() { MODEM_SIM_PASSWORDSpecified = false; }

        private int? _MODEM_SIM_AUTHENTICATION_TYPE;
        /// <summary>
        /// Key 152; the fallback 2 ZigZags to 4, one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"MODEM_SIM_AUTHENTICATION_TYPE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MODEM_SIM_AUTHENTICATION_TYPE {
            get { return _MODEM_SIM_AUTHENTICATION_TYPE ?? 2; }
            set { _MODEM_SIM_AUTHENTICATION_TYPE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_SIM_AUTHENTICATION_TYPESpecified {
            get { return _MODEM_SIM_AUTHENTICATION_TYPE != null; }
            set { if (value == (_MODEM_SIM_AUTHENTICATION_TYPE == null)) _MODEM_SIM_AUTHENTICATION_TYPE = value ? MODEM_SIM_AUTHENTICATION_TYPE : (int?)null; }
        }
        private bool ShouldSerializeMODEM_SIM_AUTHENTICATION_TYPE() { return MODEM_SIM_AUTHENTICATION_TYPESpecified; }
        private void ResetMODEM_SIM_AUTHENTICATION_TYPE() { MODEM_SIM_AUTHENTICATION_TYPESpecified = false; }

        private string _MODEM_DNS_SERVER_IP_ADDRESS;
        /// <summary>
        /// Key 162, length-delimited text.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"MODEM_DNS_SERVER_IP_ADDRESS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MODEM_DNS_SERVER_IP_ADDRESS {
            // Reads a fixed literal while unset; the stored text is not validated.
            get { return _MODEM_DNS_SERVER_IP_ADDRESS ?? "1.1.1.1"; }
            set { _MODEM_DNS_SERVER_IP_ADDRESS = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_DNS_SERVER_IP_ADDRESSSpecified {
            get { return _MODEM_DNS_SERVER_IP_ADDRESS != null; }
            set { if (value == (_MODEM_DNS_SERVER_IP_ADDRESS == null)) _MODEM_DNS_SERVER_IP_ADDRESS = value ? MODEM_DNS_SERVER_IP_ADDRESS : (string)null; }
        }
        private bool ShouldSerializeMODEM_DNS_SERVER_IP_ADDRESS() { return MODEM_DNS_SERVER_IP_ADDRESSSpecified; }
        private void ResetMODEM_DNS_SERVER_IP_ADDRESS() { MODEM_DNS_SERVER_IP_ADDRESSSpecified = false; }

        private int? _MODEM_ACTIVITY_TIMEOUT_S;
        /// <summary>
        /// Key 168. The fallback is default(int), so an unset value and an explicit 0 read alike.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"MODEM_ACTIVITY_TIMEOUT_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MODEM_ACTIVITY_TIMEOUT_S {
            // Only MODEM_ACTIVITY_TIMEOUT_SSpecified shows whether this 0 came from a message or
            // from the fallback.
            get { return _MODEM_ACTIVITY_TIMEOUT_S ?? default(int); }
            set { _MODEM_ACTIVITY_TIMEOUT_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_ACTIVITY_TIMEOUT_SSpecified {
            get { return _MODEM_ACTIVITY_TIMEOUT_S != null; }
            set { if (value == (_MODEM_ACTIVITY_TIMEOUT_S == null)) _MODEM_ACTIVITY_TIMEOUT_S = value ? MODEM_ACTIVITY_TIMEOUT_S : (int?)null; }
        }
        private bool ShouldSerializeMODEM_ACTIVITY_TIMEOUT_S() { return MODEM_ACTIVITY_TIMEOUT_SSpecified; }
        private void ResetMODEM_ACTIVITY_TIMEOUT_S() { MODEM_ACTIVITY_TIMEOUT_SSpecified = false; }

        private int? _MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE;
        /// <summary>
        /// Key 176. No clamping to 0..100 happens here, so 150 or -5 is stored as given, and -5
        /// goes out as ZigZag 9.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE {
            // Falls back to 0 through default(int) while unset.
            get { return _MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE ?? default(int); }
            set { _MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGESpecified {
            get { return _MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE != null; }
            set { if (value == (_MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE == null)) _MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE = value ? MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE : (int?)null; }
        }
        private bool ShouldSerializeMODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE() { return MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGESpecified; }
        private void ResetMODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGE() { MODEM_MIN_BATTERY_PERCENTAGE_FOR_USAGESpecified = false; }

        private int? _MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL;
        /// <summary>
        /// Key 184; the fallback 3600 ZigZags to 7200, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL {
            get { return _MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL ?? 3600; }
            set { _MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVALSpecified {
            get { return _MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL != null; }
            // Setting the flag to true pins 3600 into the field, so subsequent writes include tag
            // 23.
            set { if (value == (_MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL == null)) _MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL = value ? MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL : (int?)null; }
        }
        private bool ShouldSerializeMODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL() { return MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVALSpecified; }
        private void ResetMODEM_NETWORK_SELECTION_RESTART_OOC_INTERVAL() { MODEM_NETWORK_SELECTION_RESTART_OOC_INTERVALSpecified = false; }

        private int? _MODEM_JAM_DETECTION_MODE;
        /// <summary>
        /// Key 192; the fallback 1 ZigZags to 2, one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"MODEM_JAM_DETECTION_MODE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MODEM_JAM_DETECTION_MODE {
            get { return _MODEM_JAM_DETECTION_MODE ?? 1; }
            set { _MODEM_JAM_DETECTION_MODE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_JAM_DETECTION_MODESpecified {
            get { return _MODEM_JAM_DETECTION_MODE != null; }
            set { if (value == (_MODEM_JAM_DETECTION_MODE == null)) _MODEM_JAM_DETECTION_MODE = value ? MODEM_JAM_DETECTION_MODE : (int?)null; }
        }
        private bool ShouldSerializeMODEM_JAM_DETECTION_MODE() { return MODEM_JAM_DETECTION_MODESpecified; }
        private void ResetMODEM_JAM_DETECTION_MODE() { MODEM_JAM_DETECTION_MODESpecified = false; }

        private int? _MODEM_NETWORK_SEARCH_MODE;
        /// <summary>
        /// Key 200; the fallback is default(int), so 0 is read whether the field is set to 0 or
        /// unset.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"MODEM_NETWORK_SEARCH_MODE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MODEM_NETWORK_SEARCH_MODE {
            get { return _MODEM_NETWORK_SEARCH_MODE ?? default(int); }
            set { _MODEM_NETWORK_SEARCH_MODE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MODEM_NETWORK_SEARCH_MODESpecified {
            get { return _MODEM_NETWORK_SEARCH_MODE != null; }
            set { if (value == (_MODEM_NETWORK_SEARCH_MODE == null)) _MODEM_NETWORK_SEARCH_MODE = value ? MODEM_NETWORK_SEARCH_MODE : (int?)null; }
        }
        private bool ShouldSerializeMODEM_NETWORK_SEARCH_MODE() { return MODEM_NETWORK_SEARCH_MODESpecified; }
        private void ResetMODEM_NETWORK_SEARCH_MODE() { MODEM_NETWORK_SEARCH_MODESpecified = false; }

        private int? _POSITION_MODE;
        /// <summary>
        /// Key 208; the fallback 7 ZigZags to 14, one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"POSITION_MODE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int POSITION_MODE {
            // Any int is accepted; no check ties the value to a fixed set of modes here.
            get { return _POSITION_MODE ?? 7; }
            set { _POSITION_MODE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool POSITION_MODESpecified {
            get { return _POSITION_MODE != null; }
            set { if (value == (_POSITION_MODE == null)) _POSITION_MODE = value ? POSITION_MODE : (int?)null; }
        }
        private bool ShouldSerializePOSITION_MODE() { return POSITION_MODESpecified; }
        private void ResetPOSITION_MODE() { POSITION_MODESpecified = false; }

        private int? _POSITION_FIX_TIMEOUT_S;
        /// <summary>
        /// Key 216; the fallback 30 ZigZags to 60, which still fits one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name=@"POSITION_FIX_TIMEOUT_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int POSITION_FIX_TIMEOUT_S {
            get { return _POSITION_FIX_TIMEOUT_S ?? 30; }
            set { _POSITION_FIX_TIMEOUT_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool POSITION_FIX_TIMEOUT_SSpecified {
            get { return _POSITION_FIX_TIMEOUT_S != null; }
            set { if (value == (_POSITION_FIX_TIMEOUT_S == null)) _POSITION_FIX_TIMEOUT_S = value ? POSITION_FIX_TIMEOUT_S : (int?)null; }
        }
        private bool ShouldSerializePOSITION_FIX_TIMEOUT_S() { return POSITION_FIX_TIMEOUT_SSpecified; }
        private void ResetPOSITION_FIX_TIMEOUT_S() { POSITION_FIX_TIMEOUT_SSpecified = false; }

        private int? _POSITION_MINIMUM_SATELLITE_SNR;
        /// <summary>
        /// Key 224. The fallback 99 ZigZags to 198, two bytes, one past the one-byte limit that
        /// ends at 63.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name=@"POSITION_MINIMUM_SATELLITE_SNR", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int POSITION_MINIMUM_SATELLITE_SNR {
            get { return _POSITION_MINIMUM_SATELLITE_SNR ?? 99; }
            set { _POSITION_MINIMUM_SATELLITE_SNR = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool POSITION_MINIMUM_SATELLITE_SNRSpecified {
            get { return _POSITION_MINIMUM_SATELLITE_SNR != null; }
            set { if (value == (_POSITION_MINIMUM_SATELLITE_SNR == null)) _POSITION_MINIMUM_SATELLITE_SNR = value ? POSITION_MINIMUM_SATELLITE_SNR : (int?)null; }
        }
        private bool ShouldSerializePOSITION_MINIMUM_SATELLITE_SNR() { return POSITION_MINIMUM_SATELLITE_SNRSpecified; }
        private void ResetPOSITION_MINIMUM_SATELLITE_SNR() { POSITION_MINIMUM_SATELLITE_SNRSpecified = false; }

        private int? _POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S;
        /// <summary>
        /// Key 232; the fallback 60 ZigZags to 120, one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name=@"POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S {
            get { return _POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S ?? 60; }
            set { _POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_SSpecified {
            get { return _POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S != null; }
            set { if (value == (_POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S == null)) _POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S = value ? POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S : (int?)null; }
        }
        private bool ShouldSerializePOSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S() { return POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_SSpecified; }
        private void ResetPOSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_S() { POSITION_MINIMUM_SATELLITE_SNR_TIMEOUT_SSpecified = false; }

        private int? _POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE;
        /// <summary>
        /// Key 240; the fallback is default(int), 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name=@"POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE {
            get { return _POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE ?? default(int); }
            set { _POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGESpecified {
            get { return _POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE != null; }
            set { if (value == (_POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE == null)) _POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE = value ? POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE : (int?)null; }
        }
        private bool ShouldSerializePOSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE() { return POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGESpecified; }
        private void ResetPOSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGE() { POSITION_MIN_BATTERY_PERCENTAGE_GNSS_USAGESpecified = false; }

        private int? _POSITION_ASSIST_MODE;
        /// <summary>
        /// Key 248, the last varint key below 256; the fallback 1 ZigZags to 2.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name=@"POSITION_ASSIST_MODE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int POSITION_ASSIST_MODE {
            get { return _POSITION_ASSIST_MODE ?? 1; }
            set { _POSITION_ASSIST_MODE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool POSITION_ASSIST_MODESpecified {
            get { return _POSITION_ASSIST_MODE != null; }
            set { if (value == (_POSITION_ASSIST_MODE == null)) _POSITION_ASSIST_MODE = value ? POSITION_ASSIST_MODE : (int?)null; }
        }
        private bool ShouldSerializePOSITION_ASSIST_MODE() { return POSITION_ASSIST_MODESpecified; }
        private void ResetPOSITION_ASSIST_MODE() { POSITION_ASSIST_MODESpecified = false; }

        /// <summary>
        /// A nullable bool gives three states: unset, true and false. Only the latter two are
        /// written.
        /// </summary>
        private bool? _POSITION_GLONASS_ENABLE;
        /// <summary>
        /// Key (32 &lt;&lt; 3) | 0 = 256, two bytes 0x80 0x02. DataFormat.Default for bool is a
        /// plain varint, 1 for true and 0 for false, with no ZigZag step.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = false, Name=@"POSITION_GLONASS_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool POSITION_GLONASS_ENABLE {
            // Reads true while unset, so false is seen only after false is assigned or decoded,
            // and an assigned false is then written as a 0 byte.
            get { return _POSITION_GLONASS_ENABLE ?? true; }
            set { _POSITION_GLONASS_ENABLE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool POSITION_GLONASS_ENABLESpecified {
            get { return _POSITION_GLONASS_ENABLE != null; }
            // The (bool?)null cast gives the conditional one type. The true branch can only store
            // the fallback true, because it runs only while the field is null.
            set { if (value == (_POSITION_GLONASS_ENABLE == null)) _POSITION_GLONASS_ENABLE = value ? POSITION_GLONASS_ENABLE : (bool?)null; }
        }
        private bool ShouldSerializePOSITION_GLONASS_ENABLE() { return POSITION_GLONASS_ENABLESpecified; }
        private void ResetPOSITION_GLONASS_ENABLE() { POSITION_GLONASS_ENABLESpecified = false; }

        private int? _CELL_SCAN_METHOD;
        /// <summary>
        /// Key 264; the fallback 1 ZigZags to 2.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = false, Name=@"CELL_SCAN_METHOD", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int CELL_SCAN_METHOD {
            get { return _CELL_SCAN_METHOD ?? 1; }
            set { _CELL_SCAN_METHOD = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool CELL_SCAN_METHODSpecified {
            get { return _CELL_SCAN_METHOD != null; }
            set { if (value == (_CELL_SCAN_METHOD == null)) _CELL_SCAN_METHOD = value ? CELL_SCAN_METHOD : (int?)null; }
        }
        private bool ShouldSerializeCELL_SCAN_METHOD() { return CELL_SCAN_METHODSpecified; }
        private void ResetCELL_SCAN_METHOD() { CELL_SCAN_METHODSpecified = false; }

        private int? _CELL_INFO_MODE;
        /// <summary>
        /// Key 272; the fallback 1, one byte on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = false, Name=@"CELL_INFO_MODE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int CELL_INFO_MODE {
            get { return _CELL_INFO_MODE ?? 1; }
            set { _CELL_INFO_MODE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool CELL_INFO_MODESpecified {
            get { return _CELL_INFO_MODE != null; }
            set { if (value == (_CELL_INFO_MODE == null)) _CELL_INFO_MODE = value ? CELL_INFO_MODE : (int?)null; }
        }
        private bool ShouldSerializeCELL_INFO_MODE() { return CELL_INFO_MODESpecified; }
        private void ResetCELL_INFO_MODE() { CELL_INFO_MODESpecified = false; }

        private int? _WIFI_INFO_MODE;
        /// <summary>
        /// Key 280; the fallback 1, set independently of CELL_INFO_MODE.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = false, Name=@"WIFI_INFO_MODE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int WIFI_INFO_MODE {
            get { return _WIFI_INFO_MODE ?? 1; }
            set { _WIFI_INFO_MODE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool WIFI_INFO_MODESpecified {
            get { return _WIFI_INFO_MODE != null; }
            set { if (value == (_WIFI_INFO_MODE == null)) _WIFI_INFO_MODE = value ? WIFI_INFO_MODE : (int?)null; }
        }
        private bool ShouldSerializeWIFI_INFO_MODE() { return WIFI_INFO_MODESpecified; }
        private void ResetWIFI_INFO_MODE() { WIFI_INFO_MODESpecified = false; }

        private int? _MESSAGE_MAXIMUM_RETRIES;
        /// <summary>
        /// Key 288. The fallback 3 ZigZags to 6, and a negative count would still be stored and
        /// encoded without complaint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = false, Name=@"MESSAGE_MAXIMUM_RETRIES", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MESSAGE_MAXIMUM_RETRIES {
            get { return _MESSAGE_MAXIMUM_RETRIES ?? 3; }
            set { _MESSAGE_MAXIMUM_RETRIES = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MESSAGE_MAXIMUM_RETRIESSpecified {
            get { return _MESSAGE_MAXIMUM_RETRIES != null; }
            set { if (value == (_MESSAGE_MAXIMUM_RETRIES == null)) _MESSAGE_MAXIMUM_RETRIES = value ? MESSAGE_MAXIMUM_RETRIES : (int?)null; }
        }
        private bool ShouldSerializeMESSAGE_MAXIMUM_RETRIES() { return MESSAGE_MAXIMUM_RETRIESSpecified; }
        private void ResetMESSAGE_MAXIMUM_RETRIES() { MESSAGE_MAXIMUM_RETRIESSpecified = false; }

        private int? _MESSAGE_MAXIMUM_DELAY_S;
        /// <summary>
        /// Key 296; the fallback 300 ZigZags to 600, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = false, Name=@"MESSAGE_MAXIMUM_DELAY_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MESSAGE_MAXIMUM_DELAY_S {
            get { return _MESSAGE_MAXIMUM_DELAY_S ?? 300; }
            set { _MESSAGE_MAXIMUM_DELAY_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MESSAGE_MAXIMUM_DELAY_SSpecified {
            get { return _MESSAGE_MAXIMUM_DELAY_S != null; }
            set { if (value == (_MESSAGE_MAXIMUM_DELAY_S == null)) _MESSAGE_MAXIMUM_DELAY_S = value ? MESSAGE_MAXIMUM_DELAY_S : (int?)null; }
        }
        private bool ShouldSerializeMESSAGE_MAXIMUM_DELAY_S() { return MESSAGE_MAXIMUM_DELAY_SSpecified; }
        private void ResetMESSAGE_MAXIMUM_DELAY_S() { MESSAGE_MAXIMUM_DELAY_SSpecified = false; }

        private int? _INTERVAL_SENSOR_DATA_S;
        /// <summary>
        /// Key 304; the fallback 300, the same number as tag 37 but held in its own field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(38, IsRequired = false, Name=@"INTERVAL_SENSOR_DATA_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int INTERVAL_SENSOR_DATA_S {
            get { return _INTERVAL_SENSOR_DATA_S ?? 300; }
            set { _INTERVAL_SENSOR_DATA_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool INTERVAL_SENSOR_DATA_SSpecified {
            get { return _INTERVAL_SENSOR_DATA_S != null; }
            set { if (value == (_INTERVAL_SENSOR_DATA_S == null)) _INTERVAL_SENSOR_DATA_S = value ? INTERVAL_SENSOR_DATA_S : (int?)null; }
        }
        private bool ShouldSerializeINTERVAL_SENSOR_DATA_S() { return INTERVAL_SENSOR_DATA_SSpecified; }
        private void ResetINTERVAL_SENSOR_DATA_S() { INTERVAL_SENSOR_DATA_SSpecified = false; }

        private int? _INTERVAL_CELL_INFO_S;
        /// <summary>
        /// Key 312; the fallback is default(int), so an unset value reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(39, IsRequired = false, Name=@"INTERVAL_CELL_INFO_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int INTERVAL_CELL_INFO_S {
            // INTERVAL_CELL_INFO_SSpecified is the only way to tell an explicit 0 from
            // never-assigned.
            get { return _INTERVAL_CELL_INFO_S ?? default(int); }
            set { _INTERVAL_CELL_INFO_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool INTERVAL_CELL_INFO_SSpecified {
            get { return _INTERVAL_CELL_INFO_S != null; }
            set { if (value == (_INTERVAL_CELL_INFO_S == null)) _INTERVAL_CELL_INFO_S = value ? INTERVAL_CELL_INFO_S : (int?)null; }
        }
        private bool ShouldSerializeINTERVAL_CELL_INFO_S() { return INTERVAL_CELL_INFO_SSpecified; }
        private void ResetINTERVAL_CELL_INFO_S() { INTERVAL_CELL_INFO_SSpecified = false; }

        private int? _INTERVAL_POSITION_S;
        /// <summary>
        /// Key 320; the fallback 300 ZigZags to 600, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(40, IsRequired = false, Name=@"INTERVAL_POSITION_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int INTERVAL_POSITION_S {
            get { return _INTERVAL_POSITION_S ?? 300; }
            set { _INTERVAL_POSITION_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool INTERVAL_POSITION_SSpecified {
            get { return _INTERVAL_POSITION_S != null; }
            set { if (value == (_INTERVAL_POSITION_S == null)) _INTERVAL_POSITION_S = value ? INTERVAL_POSITION_S : (int?)null; }
        }
        private bool ShouldSerializeINTERVAL_POSITION_S() { return INTERVAL_POSITION_SSpecified; }
        private void ResetINTERVAL_POSITION_S() { INTERVAL_POSITION_SSpecified = false; }

        private int? _INTERVAL_WIFI_INFO_S;
        /// <summary>
        /// Key 328; falls back to 0 through default(int).
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(41, IsRequired = false, Name=@"INTERVAL_WIFI_INFO_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int INTERVAL_WIFI_INFO_S {
            get { return _INTERVAL_WIFI_INFO_S ?? default(int); }
            set { _INTERVAL_WIFI_INFO_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool INTERVAL_WIFI_INFO_SSpecified {
            get { return _INTERVAL_WIFI_INFO_S != null; }
            set { if (value == (_INTERVAL_WIFI_INFO_S == null)) _INTERVAL_WIFI_INFO_S = value ? INTERVAL_WIFI_INFO_S : (int?)null; }
        }
        private bool ShouldSerializeINTERVAL_WIFI_INFO_S() { return INTERVAL_WIFI_INFO_SSpecified; }
        private void ResetINTERVAL_WIFI_INFO_S() { INTERVAL_WIFI_INFO_SSpecified = false; }

        private int? _INTERVAL_MESSAGE_SEND_S;
        /// <summary>
        /// Key 336; the fallback 300.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(42, IsRequired = false, Name=@"INTERVAL_MESSAGE_SEND_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int INTERVAL_MESSAGE_SEND_S {
            get { return _INTERVAL_MESSAGE_SEND_S ?? 300; }
            set { _INTERVAL_MESSAGE_SEND_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool INTERVAL_MESSAGE_SEND_SSpecified {
            get { return _INTERVAL_MESSAGE_SEND_S != null; }
            set { if (value == (_INTERVAL_MESSAGE_SEND_S == null)) _INTERVAL_MESSAGE_SEND_S = value ? INTERVAL_MESSAGE_SEND_S : (int?)null; }
        }
        private bool ShouldSerializeINTERVAL_MESSAGE_SEND_S() { return INTERVAL_MESSAGE_SEND_SSpecified; }
        private void ResetINTERVAL_MESSAGE_SEND_S() { INTERVAL_MESSAGE_SEND_SSpecified = false; }

        private int? _INTERVAL_COVERAGE_CHECK_S;
        /// <summary>
        /// Key 344; falls back to 0 through default(int), like the other unset counters here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(43, IsRequired = false, Name=@"INTERVAL_COVERAGE_CHECK_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int INTERVAL_COVERAGE_CHECK_S {
            get { return _INTERVAL_COVERAGE_CHECK_S ?? default(int); }
            set { _INTERVAL_COVERAGE_CHECK_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool INTERVAL_COVERAGE_CHECK_SSpecified {
            get { return _INTERVAL_COVERAGE_CHECK_S != null; }
            set { if (value == (_INTERVAL_COVERAGE_CHECK_S == null)) _INTERVAL_COVERAGE_CHECK_S = value ? INTERVAL_COVERAGE_CHECK_S : (int?)null; }
        }
        private bool ShouldSerializeINTERVAL_COVERAGE_CHECK_S() { return INTERVAL_COVERAGE_CHECK_SSpecified; }
        private void ResetINTERVAL_COVERAGE_CHECK_S() { INTERVAL_COVERAGE_CHECK_SSpecified = false; }

        private int? _MOTION_MOVING_MIN_EVENTS;
        /// <summary>
        /// Key 352; the fallback 100 ZigZags to 200, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(44, IsRequired = false, Name=@"MOTION_MOVING_MIN_EVENTS", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MOTION_MOVING_MIN_EVENTS {
            get { return _MOTION_MOVING_MIN_EVENTS ?? 100; }
            set { _MOTION_MOVING_MIN_EVENTS = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MOTION_MOVING_MIN_EVENTSSpecified {
            get { return _MOTION_MOVING_MIN_EVENTS != null; }
            set { if (value == (_MOTION_MOVING_MIN_EVENTS == null)) _MOTION_MOVING_MIN_EVENTS = value ? MOTION_MOVING_MIN_EVENTS : (int?)null; }
        }
        private bool ShouldSerializeMOTION_MOVING_MIN_EVENTS() { return MOTION_MOVING_MIN_EVENTSSpecified; }
        private void ResetMOTION_MOVING_MIN_EVENTS() { MOTION_MOVING_MIN_EVENTSSpecified = false; }

        private int? _MOTION_MOVING_MIN_PERIOD_S;
        /// <summary>
        /// Key 360; the fallback 60 ZigZags to 120, one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(45, IsRequired = false, Name=@"MOTION_MOVING_MIN_PERIOD_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MOTION_MOVING_MIN_PERIOD_S {
            get { return _MOTION_MOVING_MIN_PERIOD_S ?? 60; }
            set { _MOTION_MOVING_MIN_PERIOD_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MOTION_MOVING_MIN_PERIOD_SSpecified {
            get { return _MOTION_MOVING_MIN_PERIOD_S != null; }
            set { if (value == (_MOTION_MOVING_MIN_PERIOD_S == null)) _MOTION_MOVING_MIN_PERIOD_S = value ? MOTION_MOVING_MIN_PERIOD_S : (int?)null; }
        }
        private bool ShouldSerializeMOTION_MOVING_MIN_PERIOD_S() { return MOTION_MOVING_MIN_PERIOD_SSpecified; }
        private void ResetMOTION_MOVING_MIN_PERIOD_S() { MOTION_MOVING_MIN_PERIOD_SSpecified = false; }

        private int? _MOTION_STATIONARY_MAX_EVENTS;
        /// <summary>
        /// Key 368. The fallback 30 is not checked against MOTION_MOVING_MIN_EVENTS; each is stored
        /// as assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(46, IsRequired = false, Name=@"MOTION_STATIONARY_MAX_EVENTS", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MOTION_STATIONARY_MAX_EVENTS {
            get { return _MOTION_STATIONARY_MAX_EVENTS ?? 30; }
            set { _MOTION_STATIONARY_MAX_EVENTS = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MOTION_STATIONARY_MAX_EVENTSSpecified {
            get { return _MOTION_STATIONARY_MAX_EVENTS != null; }
            set { if (value == (_MOTION_STATIONARY_MAX_EVENTS == null)) _MOTION_STATIONARY_MAX_EVENTS = value ? MOTION_STATIONARY_MAX_EVENTS : (int?)null; }
        }
        private bool ShouldSerializeMOTION_STATIONARY_MAX_EVENTS() { return MOTION_STATIONARY_MAX_EVENTSSpecified; }
        private void ResetMOTION_STATIONARY_MAX_EVENTS() { MOTION_STATIONARY_MAX_EVENTSSpecified = false; }

        private int? _MOTION_STATIONARY_MIN_PERIOD_S;
        /// <summary>
        /// Key 376; the fallback 240 ZigZags to 480, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(47, IsRequired = false, Name=@"MOTION_STATIONARY_MIN_PERIOD_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MOTION_STATIONARY_MIN_PERIOD_S {
            get { return _MOTION_STATIONARY_MIN_PERIOD_S ?? 240; }
            set { _MOTION_STATIONARY_MIN_PERIOD_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MOTION_STATIONARY_MIN_PERIOD_SSpecified {
            get { return _MOTION_STATIONARY_MIN_PERIOD_S != null; }
            set { if (value == (_MOTION_STATIONARY_MIN_PERIOD_S == null)) _MOTION_STATIONARY_MIN_PERIOD_S = value ? MOTION_STATIONARY_MIN_PERIOD_S : (int?)null; }
        }
        private bool ShouldSerializeMOTION_STATIONARY_MIN_PERIOD_S() { return MOTION_STATIONARY_MIN_PERIOD_SSpecified; }
        private void ResetMOTION_STATIONARY_MIN_PERIOD_S() { MOTION_STATIONARY_MIN_PERIOD_SSpecified = false; }

        private int? _MOTION_STATIONARY_DELAY_PERIOD_S;
        /// <summary>
        /// Key 384; the fallback 60.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(48, IsRequired = false, Name=@"MOTION_STATIONARY_DELAY_PERIOD_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MOTION_STATIONARY_DELAY_PERIOD_S {
            get { return _MOTION_STATIONARY_DELAY_PERIOD_S ?? 60; }
            set { _MOTION_STATIONARY_DELAY_PERIOD_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MOTION_STATIONARY_DELAY_PERIOD_SSpecified {
            get { return _MOTION_STATIONARY_DELAY_PERIOD_S != null; }
            set { if (value == (_MOTION_STATIONARY_DELAY_PERIOD_S == null)) _MOTION_STATIONARY_DELAY_PERIOD_S = value ? MOTION_STATIONARY_DELAY_PERIOD_S : (int?)null; }
        }
        private bool ShouldSerializeMOTION_STATIONARY_DELAY_PERIOD_S() { return MOTION_STATIONARY_DELAY_PERIOD_SSpecified; }
        private void ResetMOTION_STATIONARY_DELAY_PERIOD_S() { MOTION_STATIONARY_DELAY_PERIOD_SSpecified = false; }

        private bool? _MOTION_DETECTION_ENABLE;
        /// <summary>
        /// Key 392; bool as a plain varint. Reads true while unset.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(49, IsRequired = false, Name=@"MOTION_DETECTION_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool MOTION_DETECTION_ENABLE {
            get { return _MOTION_DETECTION_ENABLE ?? true; }
            set { _MOTION_DETECTION_ENABLE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MOTION_DETECTION_ENABLESpecified {
            get { return _MOTION_DETECTION_ENABLE != null; }
            set { if (value == (_MOTION_DETECTION_ENABLE == null)) _MOTION_DETECTION_ENABLE = value ? MOTION_DETECTION_ENABLE : (bool?)null; }
        }
        private bool ShouldSerializeMOTION_DETECTION_ENABLE() { return MOTION_DETECTION_ENABLESpecified; }
        private void ResetMOTION_DETECTION_ENABLE() { MOTION_DETECTION_ENABLESpecified = false; }

        private int? _MESSAGE_SOCKET_RETRY_ALGORITHM;
        /// <summary>
        /// Key 400; the fallback 3 ZigZags to 6.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(50, IsRequired = false, Name=@"MESSAGE_SOCKET_RETRY_ALGORITHM", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MESSAGE_SOCKET_RETRY_ALGORITHM {
            get { return _MESSAGE_SOCKET_RETRY_ALGORITHM ?? 3; }
            set { _MESSAGE_SOCKET_RETRY_ALGORITHM = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MESSAGE_SOCKET_RETRY_ALGORITHMSpecified {
            get { return _MESSAGE_SOCKET_RETRY_ALGORITHM != null; }
            set { if (value == (_MESSAGE_SOCKET_RETRY_ALGORITHM == null)) _MESSAGE_SOCKET_RETRY_ALGORITHM = value ? MESSAGE_SOCKET_RETRY_ALGORITHM : (int?)null; }
        }
        private bool ShouldSerializeMESSAGE_SOCKET_RETRY_ALGORITHM() { return MESSAGE_SOCKET_RETRY_ALGORITHMSpecified; }
        private void ResetMESSAGE_SOCKET_RETRY_ALGORITHM() { MESSAGE_SOCKET_RETRY_ALGORITHMSpecified = false; }

        private int? _MESSAGE_SMS_RETRY_ALGORITHM;
        /// <summary>
        /// Key 408; the fallback 1, held separately from the socket setting above.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(51, IsRequired = false, Name=@"MESSAGE_SMS_RETRY_ALGORITHM", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MESSAGE_SMS_RETRY_ALGORITHM {
            get { return _MESSAGE_SMS_RETRY_ALGORITHM ?? 1; }
            set { _MESSAGE_SMS_RETRY_ALGORITHM = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MESSAGE_SMS_RETRY_ALGORITHMSpecified {
            get { return _MESSAGE_SMS_RETRY_ALGORITHM != null; }
            set { if (value == (_MESSAGE_SMS_RETRY_ALGORITHM == null)) _MESSAGE_SMS_RETRY_ALGORITHM = value ? MESSAGE_SMS_RETRY_ALGORITHM : (int?)null; }
        }
        private bool ShouldSerializeMESSAGE_SMS_RETRY_ALGORITHM() { return MESSAGE_SMS_RETRY_ALGORITHMSpecified; }
        private void ResetMESSAGE_SMS_RETRY_ALGORITHM() { MESSAGE_SMS_RETRY_ALGORITHMSpecified = false; }

        private bool? _MESSAGE_JAMMING_EVENT_SMS_ENABLE;
        /// <summary>
        /// Key 416. Unlike the other bool settings, this one falls back to default(bool), which is
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(52, IsRequired = false, Name=@"MESSAGE_JAMMING_EVENT_SMS_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool MESSAGE_JAMMING_EVENT_SMS_ENABLE {
            // Because unset and an explicit false read alike, only
            // MESSAGE_JAMMING_EVENT_SMS_ENABLESpecified shows whether false was sent.
            get { return _MESSAGE_JAMMING_EVENT_SMS_ENABLE ?? default(bool); }
            set { _MESSAGE_JAMMING_EVENT_SMS_ENABLE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MESSAGE_JAMMING_EVENT_SMS_ENABLESpecified {
            get { return _MESSAGE_JAMMING_EVENT_SMS_ENABLE != null; }
            set { if (value == (_MESSAGE_JAMMING_EVENT_SMS_ENABLE == null)) _MESSAGE_JAMMING_EVENT_SMS_ENABLE = value ? MESSAGE_JAMMING_EVENT_SMS_ENABLE : (bool?)null; }
        }
        private bool ShouldSerializeMESSAGE_JAMMING_EVENT_SMS_ENABLE() { return MESSAGE_JAMMING_EVENT_SMS_ENABLESpecified; }
        private void ResetMESSAGE_JAMMING_EVENT_SMS_ENABLE() { MESSAGE_JAMMING_EVENT_SMS_ENABLESpecified = false; }

        private int? _MESSAGE_RETRY_INITIAL_DELAY_S;
        /// <summary>
        /// Key 424; the fallback 5 ZigZags to 10, one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(53, IsRequired = false, Name=@"MESSAGE_RETRY_INITIAL_DELAY_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MESSAGE_RETRY_INITIAL_DELAY_S {
            get { return _MESSAGE_RETRY_INITIAL_DELAY_S ?? 5; }
            set { _MESSAGE_RETRY_INITIAL_DELAY_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool MESSAGE_RETRY_INITIAL_DELAY_SSpecified {
            get { return _MESSAGE_RETRY_INITIAL_DELAY_S != null; }
            set { if (value == (_MESSAGE_RETRY_INITIAL_DELAY_S == null)) _MESSAGE_RETRY_INITIAL_DELAY_S = value ? MESSAGE_RETRY_INITIAL_DELAY_S : (int?)null; }
        }
        private bool ShouldSerializeMESSAGE_RETRY_INITIAL_DELAY_S() { return MESSAGE_RETRY_INITIAL_DELAY_SSpecified; }
        private void ResetMESSAGE_RETRY_INITIAL_DELAY_S() { MESSAGE_RETRY_INITIAL_DELAY_SSpecified = false; }

        private int? _TRIP_START_MIN_BATTERY_PERCENTAGE;
        /// <summary>
        /// Key 432; the fallback 90 ZigZags to 180, two bytes. No 0..100 bound is applied.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(54, IsRequired = false, Name=@"TRIP_START_MIN_BATTERY_PERCENTAGE", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int TRIP_START_MIN_BATTERY_PERCENTAGE {
            get { return _TRIP_START_MIN_BATTERY_PERCENTAGE ?? 90; }
            set { _TRIP_START_MIN_BATTERY_PERCENTAGE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool TRIP_START_MIN_BATTERY_PERCENTAGESpecified {
            get { return _TRIP_START_MIN_BATTERY_PERCENTAGE != null; }
            set { if (value == (_TRIP_START_MIN_BATTERY_PERCENTAGE == null)) _TRIP_START_MIN_BATTERY_PERCENTAGE = value ? TRIP_START_MIN_BATTERY_PERCENTAGE : (int?)null; }
        }
        private bool ShouldSerializeTRIP_START_MIN_BATTERY_PERCENTAGE() { return TRIP_START_MIN_BATTERY_PERCENTAGESpecified; }
        private void ResetTRIP_START_MIN_BATTERY_PERCENTAGE() { TRIP_START_MIN_BATTERY_PERCENTAGESpecified = false; }

        private bool? _TRIP_IMMEDIATE_ALARMS_ENABLE;
        /// <summary>
        /// Key 440; reads true while unset.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(55, IsRequired = false, Name=@"TRIP_IMMEDIATE_ALARMS_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool TRIP_IMMEDIATE_ALARMS_ENABLE {
            get { return _TRIP_IMMEDIATE_ALARMS_ENABLE ?? true; }
            set { _TRIP_IMMEDIATE_ALARMS_ENABLE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool TRIP_IMMEDIATE_ALARMS_ENABLESpecified {
            get { return _TRIP_IMMEDIATE_ALARMS_ENABLE != null; }
            set { if (value == (_TRIP_IMMEDIATE_ALARMS_ENABLE == null)) _TRIP_IMMEDIATE_ALARMS_ENABLE = value ? TRIP_IMMEDIATE_ALARMS_ENABLE : (bool?)null; }
        }
        private bool ShouldSerializeTRIP_IMMEDIATE_ALARMS_ENABLE() { return TRIP_IMMEDIATE_ALARMS_ENABLESpecified; }
        private void ResetTRIP_IMMEDIATE_ALARMS_ENABLE() { TRIP_IMMEDIATE_ALARMS_ENABLESpecified = false; }

        private int? _TRIP_STOP_BUTTON_DELAY_S;
        /// <summary>
        /// Key 448; the fallback 3 ZigZags to 6.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(56, IsRequired = false, Name=@"TRIP_STOP_BUTTON_DELAY_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int TRIP_STOP_BUTTON_DELAY_S {
            get { return _TRIP_STOP_BUTTON_DELAY_S ?? 3; }
            set { _TRIP_STOP_BUTTON_DELAY_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool TRIP_STOP_BUTTON_DELAY_SSpecified {
            get { return _TRIP_STOP_BUTTON_DELAY_S != null; }
            set { if (value == (_TRIP_STOP_BUTTON_DELAY_S == null)) _TRIP_STOP_BUTTON_DELAY_S = value ? TRIP_STOP_BUTTON_DELAY_S : (int?)null; }
        }
        private bool ShouldSerializeTRIP_STOP_BUTTON_DELAY_S() { return TRIP_STOP_BUTTON_DELAY_SSpecified; }
        private void ResetTRIP_STOP_BUTTON_DELAY_S() { TRIP_STOP_BUTTON_DELAY_SSpecified = false; }

        private int? _TRIP_START_BUTTON_DELAY_S;
        /// <summary>
        /// Key 456; the fallback 1 ZigZags to 2.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(57, IsRequired = false, Name=@"TRIP_START_BUTTON_DELAY_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int TRIP_START_BUTTON_DELAY_S {
            get { return _TRIP_START_BUTTON_DELAY_S ?? 1; }
            set { _TRIP_START_BUTTON_DELAY_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool TRIP_START_BUTTON_DELAY_SSpecified {
            get { return _TRIP_START_BUTTON_DELAY_S != null; }
            set { if (value == (_TRIP_START_BUTTON_DELAY_S == null)) _TRIP_START_BUTTON_DELAY_S = value ? TRIP_START_BUTTON_DELAY_S : (int?)null; }
        }
        private bool ShouldSerializeTRIP_START_BUTTON_DELAY_S() { return TRIP_START_BUTTON_DELAY_SSpecified; }
        private void ResetTRIP_START_BUTTON_DELAY_S() { TRIP_START_BUTTON_DELAY_SSpecified = false; }

        private bool? _TRIP_START_BUTTON_ENABLE;
        /// <summary>
        /// Key 464; reads true while unset.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(58, IsRequired = false, Name=@"TRIP_START_BUTTON_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool TRIP_START_BUTTON_ENABLE {
            get { return _TRIP_START_BUTTON_ENABLE ?? true; }
            set { _TRIP_START_BUTTON_ENABLE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool TRIP_START_BUTTON_ENABLESpecified {
            get { return _TRIP_START_BUTTON_ENABLE != null; }
            set { if (value == (_TRIP_START_BUTTON_ENABLE == null)) _TRIP_START_BUTTON_ENABLE = value ? TRIP_START_BUTTON_ENABLE : (bool?)null; }
        }
        private bool ShouldSerializeTRIP_START_BUTTON_ENABLE() { return TRIP_START_BUTTON_ENABLESpecified; }
        private void ResetTRIP_START_BUTTON_ENABLE() { TRIP_START_BUTTON_ENABLESpecified = false; }

        private bool? _TRIP_STOP_BUTTON_ENABLE;
        /// <summary>
        /// Key 472; reads true while unset, independently of TRIP_START_BUTTON_ENABLE.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(59, IsRequired = false, Name=@"TRIP_STOP_BUTTON_ENABLE", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool TRIP_STOP_BUTTON_ENABLE {
            get { return _TRIP_STOP_BUTTON_ENABLE ?? true; }
            set { _TRIP_STOP_BUTTON_ENABLE = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool TRIP_STOP_BUTTON_ENABLESpecified {
            get { return _TRIP_STOP_BUTTON_ENABLE != null; }
            set { if (value == (_TRIP_STOP_BUTTON_ENABLE == null)) _TRIP_STOP_BUTTON_ENABLE = value ? TRIP_STOP_BUTTON_ENABLE : (bool?)null; }
        }
        private bool ShouldSerializeTRIP_STOP_BUTTON_ENABLE() { return TRIP_STOP_BUTTON_ENABLESpecified; }
        private void ResetTRIP_STOP_BUTTON_ENABLE() { TRIP_STOP_BUTTON_ENABLESpecified = false; }

        /// <summary>
        /// Null is unset. When protobuf-net merges a message into an existing instance, a message
        /// without tag 60 leaves this field as it was, because only fields present on the wire
        /// reach the setter.
        /// </summary>
        private string _SERIAL_NUMBER;
        /// <summary>
        /// Key (60 &lt;&lt; 3) | 2 = 482, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(60, IsRequired = false, Name=@"SERIAL_NUMBER", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SERIAL_NUMBER {
            // Returns an empty string rather than null while unset, so the result alone does not
            // show whether tag 60 was received; SERIAL_NUMBERSpecified does.
            get { return _SERIAL_NUMBER ?? ""; }
            set { _SERIAL_NUMBER = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool SERIAL_NUMBERSpecified {
            get { return _SERIAL_NUMBER != null; }
            set { if (value == (_SERIAL_NUMBER == null)) _SERIAL_NUMBER = value ? SERIAL_NUMBER : (string)null; }
        }
        private bool ShouldSerializeSERIAL_NUMBER() { return SERIAL_NUMBERSpecified; }
        private void ResetSERIAL_NUMBER() { SERIAL_NUMBERSpecified = false; }

        private int? _RF_BEACON_INTERVAL_S;
        /// <summary>
        /// Key 488; the fallback 60 ZigZags to 120, one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(61, IsRequired = false, Name=@"RF_BEACON_INTERVAL_S", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int RF_BEACON_INTERVAL_S {
            get { return _RF_BEACON_INTERVAL_S ?? 60; }
            set { _RF_BEACON_INTERVAL_S = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool RF_BEACON_INTERVAL_SSpecified {
            get { return _RF_BEACON_INTERVAL_S != null; }
            set { if (value == (_RF_BEACON_INTERVAL_S == null)) _RF_BEACON_INTERVAL_S = value ? RF_BEACON_INTERVAL_S : (int?)null; }
        }
        private bool ShouldSerializeRF_BEACON_INTERVAL_S() { return RF_BEACON_INTERVAL_SSpecified; }
        private void ResetRF_BEACON_INTERVAL_S() { RF_BEACON_INTERVAL_SSpecified = false; }

        private int? _RF_BEACON_MAX_INDEX;
        /// <summary>
        /// Key 496; the fallback 100 ZigZags to 200, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(62, IsRequired = false, Name=@"RF_BEACON_MAX_INDEX", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int RF_BEACON_MAX_INDEX {
            get { return _RF_BEACON_MAX_INDEX ?? 100; }
            set { _RF_BEACON_MAX_INDEX = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool RF_BEACON_MAX_INDEXSpecified {
            get { return _RF_BEACON_MAX_INDEX != null; }
            set { if (value == (_RF_BEACON_MAX_INDEX == null)) _RF_BEACON_MAX_INDEX = value ? RF_BEACON_MAX_INDEX : (int?)null; }
        }
        private bool ShouldSerializeRF_BEACON_MAX_INDEX() { return RF_BEACON_MAX_INDEXSpecified; }
        private void ResetRF_BEACON_MAX_INDEX() { RF_BEACON_MAX_INDEXSpecified = false; }

        private int? _RF_RECEIVE_WINDOWS_PER_SLOT;
        [global::ProtoBuf.ProtoMemberAttribute(63, IsRequired = false, Name=@"RF_RECEIVE_WINDOWS_PER_SLOT", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int RF_RECEIVE_WINDOWS_PER_SLOT {
            // Reads 3 while unset; key 504.
            get { return _RF_RECEIVE_WINDOWS_PER_SLOT ?? 3; }
            set { _RF_RECEIVE_WINDOWS_PER_SLOT = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool RF_RECEIVE_WINDOWS_PER_SLOTSpecified {
            get { return _RF_RECEIVE_WINDOWS_PER_SLOT != null; }
            set { if (value == (_RF_RECEIVE_WINDOWS_PER_SLOT == null)) _RF_RECEIVE_WINDOWS_PER_SLOT = value ? RF_RECEIVE_WINDOWS_PER_SLOT : (int?)null; }
        }
        private bool ShouldSerializeRF_RECEIVE_WINDOWS_PER_SLOT() { return RF_RECEIVE_WINDOWS_PER_SLOTSpecified; }
        private void ResetRF_RECEIVE_WINDOWS_PER_SLOT() { RF_RECEIVE_WINDOWS_PER_SLOTSpecified = false; }

        private int? _RF_TRANSMIT_WINDOWS_PER_SLOT;
        [global::ProtoBuf.ProtoMemberAttribute(64, IsRequired = false, Name=@"RF_TRANSMIT_WINDOWS_PER_SLOT", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int RF_TRANSMIT_WINDOWS_PER_SLOT {
            // Reads 1 while unset; key 512, encoded as 0x80 0x04.
            get { return _RF_TRANSMIT_WINDOWS_PER_SLOT ?? 1; }
            set { _RF_TRANSMIT_WINDOWS_PER_SLOT = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool RF_TRANSMIT_WINDOWS_PER_SLOTSpecified {
            get { return _RF_TRANSMIT_WINDOWS_PER_SLOT != null; }
            set { if (value == (_RF_TRANSMIT_WINDOWS_PER_SLOT == null)) _RF_TRANSMIT_WINDOWS_PER_SLOT = value ? RF_TRANSMIT_WINDOWS_PER_SLOT : (int?)null; }
        }
        private bool ShouldSerializeRF_TRANSMIT_WINDOWS_PER_SLOT() { return RF_TRANSMIT_WINDOWS_PER_SLOTSpecified; }
        private void ResetRF_TRANSMIT_WINDOWS_PER_SLOT() { RF_TRANSMIT_WINDOWS_PER_SLOTSpecified = false; }

        private int? _RF_SLOT_MAX_INDEX;
        [global::ProtoBuf.ProtoMemberAttribute(65, IsRequired = false, Name=@"RF_SLOT_MAX_INDEX", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int RF_SLOT_MAX_INDEX {
            // Reads 2 while unset; key 520. No relation to RF_BEACON_MAX_INDEX is enforced.
            get { return _RF_SLOT_MAX_INDEX ?? 2; }
            set { _RF_SLOT_MAX_INDEX = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool RF_SLOT_MAX_INDEXSpecified {
            get { return _RF_SLOT_MAX_INDEX != null; }
            set { if (value == (_RF_SLOT_MAX_INDEX == null)) _RF_SLOT_MAX_INDEX = value ? RF_SLOT_MAX_INDEX : (int?)null; }
        }
        private bool ShouldSerializeRF_SLOT_MAX_INDEX() { return RF_SLOT_MAX_INDEXSpecified; }
        private void ResetRF_SLOT_MAX_INDEX() { RF_SLOT_MAX_INDEXSpecified = false; }

        private int? _RF_DEFAULT_BAND;
        [global::ProtoBuf.ProtoMemberAttribute(66, IsRequired = false, Name=@"RF_DEFAULT_BAND", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int RF_DEFAULT_BAND {
            // Key 528. The fallback is default(int), so an unset value reads as 0.
            get { return _RF_DEFAULT_BAND ?? default(int); }
            set { _RF_DEFAULT_BAND = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool RF_DEFAULT_BANDSpecified {
            get { return _RF_DEFAULT_BAND != null; }
            set { if (value == (_RF_DEFAULT_BAND == null)) _RF_DEFAULT_BAND = value ? RF_DEFAULT_BAND : (int?)null; }
        }
        private bool ShouldSerializeRF_DEFAULT_BAND() { return RF_DEFAULT_BANDSpecified; }
        private void ResetRF_DEFAULT_BAND() { RF_DEFAULT_BANDSpecified = false; }

        private bool? _RF_AUTO_BAND_DETECT;
        /// <summary>
        /// Key (67 &lt;&lt; 3) | 0 = 536, the highest tag here, still two bytes (0x98 0x04). Any
        /// tag up to 2047 would also fit two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(67, IsRequired = false, Name=@"RF_AUTO_BAND_DETECT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool RF_AUTO_BAND_DETECT {
            // Reads true while unset.
            get { return _RF_AUTO_BAND_DETECT ?? true; }
            set { _RF_AUTO_BAND_DETECT = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore][global::System.ComponentModel.Browsable(false)]
        public bool RF_AUTO_BAND_DETECTSpecified {
            get { return _RF_AUTO_BAND_DETECT != null; }
            set { if (value == (_RF_AUTO_BAND_DETECT == null)) _RF_AUTO_BAND_DETECT = value ? RF_AUTO_BAND_DETECT : (bool?)null; }
        }
        private bool ShouldSerializeRF_AUTO_BAND_DETECT() { return RF_AUTO_BAND_DETECTSpecified; }
        private void ResetRF_AUTO_BAND_DETECT() { RF_AUTO_BAND_DETECTSpecified = false; }

        /// <summary>
        /// Starts as null and is filled only when protobuf-net needs it, for example to keep fields
        /// with tags outside 1 to 67 that it met while reading. Those fields can then be written
        /// back on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member that hands the field by reference to protobuf-net's helper.
        /// With createIfMissing true, the helper creates the extension object on first use and
        /// stores it here; with false, it returns whatever is already held, which can be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
