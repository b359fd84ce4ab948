/*
 * Holds a logger's alarm statistics for protobuf-net to read and write: a repeated list of Alarms
 * plus four optional floats. Each float keeps its value in a nullable field so the message can
 * tell an absent value from zero. The public property reads 0 when absent, the matching
 * ...Specified property reports or changes presence, and protobuf-net finds ShouldSerialize... and
 * Reset... by name to decide whether to write a field and how to clear it.
 */
namespace com.zenmera.protobuf.sabretooth
{
    /// <summary>
    /// Alarm statistics of a Sabretooth logger as the app reads them (alarms, mkt, max, min,
    /// average). No sample carries a sabretooth message, so the field numbers are NOT known: they
    /// are those of the denalinextgen AlarmStats, whose layout this message shares.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlarmStats")]
    public class AlarmStats : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only and created with the object, so it is never null; protobuf-net appends each
        /// decoded field-1 element in wire order, and a message without field 1 leaves it empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.zenmera.protobuf.sabretooth.Alarms> _alarms = new global::System.Collections.Generic.List<com.zenmera.protobuf.sabretooth.Alarms>();
        [global::ProtoBuf.ProtoMember(1, Name=@"alarms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.zenmera.protobuf.sabretooth.Alarms> alarms
        {
            get { return _alarms; }
        }

        private float? _mkt;
        /// <summary>
        /// FixedSize writes the float as four raw bytes; it is written only while _mkt holds a
        /// value, so assigning 0 still sends an explicit zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mkt", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float mkt
        {
            get { return _mkt ?? default(float); }
            set { _mkt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool mktSpecified
        {
            get { return _mkt != null; }
            // Acts only when the requested state differs from the current one: setting true on an
            // absent value stores mkt's current reading, 0, so the field becomes present as 0;
            // setting false while it holds 3.5 drops it to null and it is no longer written.
            set { if (value == (_mkt==null)) _mkt = value ? mkt : (float?)null; }
        }
        /// <summary>
        /// protobuf-net calls this before writing field 2 and skips the field when it returns
        /// false.
        /// </summary>
        private bool ShouldSerializemkt() { return mktSpecified; }
        private void Resetmkt() { mktSpecified = false; }

        private float? _max;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float max
        {
            get { return _max ?? default(float); }
            set { _max = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool maxSpecified
        {
            get { return _max != null; }
            set { if (value == (_max==null)) _max = value ? max : (float?)null; }
        }
        private bool ShouldSerializemax() { return maxSpecified; }
        private void Resetmax() { maxSpecified = false; }

        private float? _min;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float min
        {
            get { return _min ?? default(float); }
            set { _min = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool minSpecified
        {
            get { return _min != null; }
            set { if (value == (_min==null)) _min = value ? min : (float?)null; }
        }
        private bool ShouldSerializemin() { return minSpecified; }
        private void Resetmin() { minSpecified = false; }

        private float? _average;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"average", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float average
        {
            get { return _average ?? default(float); }
            set { _average = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool averageSpecified
        {
            get { return _average != null; }
            set { if (value == (_average==null)) _average = value ? average : (float?)null; }
        }
        private bool ShouldSerializeaverage() { return averageSpecified; }
        private void Resetaverage() { averageSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
