/*
 * Defines a protobuf-net contract for a message header and helpers that turn protobuf objects into
 * bytes, Base64 text or JSON and back. Header keeps each optional field in a nullable backing
 * field. Its public property reads the type's default when that field is null, and the Specified,
 * ShouldSerialize and Reset members report whether the field was set, so only set optional fields
 * are written. ProtobufUtil's SerializeToBytes and DeserializeFromBytes close a generic Serializer
 * method over a type known only at run time. Serialize and DeserializeModern work on
 * ProtobufMessage directly and round-trip through an "@"-prefixed Base64 string, while
 * ProtobufExtensions renders a ProtobufMessage as JSON with Newtonsoft.Json.
 */
namespace com.zenmera.protobuf.monadnock
{
  using ProtoBuf;
  using System;
  using System.IO;

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Header")]
  public class Header : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is required, so it has no nullable backing field and is written every time, as 0 if
    /// it was never assigned.
    /// </summary>
    private int _protocol_version;
    /// <summary>
    /// Null here means the field is absent: an unset message_number reads as 0 while
    /// message_numberSpecified stays false, so the two cases can only be told apart through the
    /// Specified property.
    /// </summary>
    private int? _message_number = default(int?);
    private int? _message_response_number = default(int?);
    private Header.MessageType? _message_type = default(Header.MessageType?);
    private Header.RESULT_CODE? _result_code = default(Header.RESULT_CODE?);
    private int? _timestamp = default(int?);
    private bool? _ack_requested = default(bool?);
    /// <summary>
    /// Holds unknown or extension fields met while decoding; it is created on demand through
    /// GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The numeric values are what go on the wire, so renumbering a member would change how data
    /// already encoded is read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MessageType")]
    public enum MessageType
    {
            
      /// <summary>
      /// Value 0 is also what message_type returns when the field was not sent.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_UNKNOWN", Value=0)]
      MSG_TYPE_UNKNOWN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CHECK_IN", Value=1)]
      MSG_TYPE_CHECK_IN = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_LOG_PULL", Value=2)]
      MSG_TYPE_LOG_PULL = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_PULL", Value=3)]
      MSG_TYPE_CONFIG_PULL = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_FOTA", Value=4)]
      MSG_TYPE_FOTA = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_FOTA_READY", Value=5)]
      MSG_TYPE_FOTA_READY = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_FOTA_PROCESSED", Value=6)]
      MSG_TYPE_FOTA_PROCESSED = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_REBOOT_DEVICE", Value=7)]
      MSG_TYPE_REBOOT_DEVICE = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_ACK_RESPONSE", Value=8)]
      MSG_TYPE_ACK_RESPONSE = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_END_OF_TRIP", Value=9)]
      MSG_TYPE_END_OF_TRIP = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_RUN_MODE_START", Value=10)]
      MSG_TYPE_RUN_MODE_START = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_EVENT", Value=11)]
      MSG_TYPE_EVENT = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_SENSOR_DATA", Value=12)]
      MSG_TYPE_SENSOR_DATA = 12,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_READ", Value=13)]
      MSG_TYPE_CONFIG_READ = 13,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_WRITE", Value=14)]
      MSG_TYPE_CONFIG_WRITE = 14,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_PHONE_HOME_MODE_START", Value=15)]
      MSG_TYPE_PHONE_HOME_MODE_START = 15,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_READ_RESPONSE", Value=16)]
      MSG_TYPE_CONFIG_READ_RESPONSE = 16,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MSG_TYPE_CONFIG_WRITE_RESPONSE", Value=17)]
      MSG_TYPE_CONFIG_WRITE_RESPONSE = 17
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"RESULT_CODE")]
    public enum RESULT_CODE
    {
            
      /// <summary>
      /// Because SUCCESS is 0, a header with no result_code field reads back as SUCCESS; check
      /// result_codeSpecified to tell the two apart.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
      SUCCESS = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GENERAL_FAILURE", Value=1)]
      GENERAL_FAILURE = 1
    }
  
    /// <summary>
    /// ZigZag encodes signed ints so small negatives stay short: 0 becomes 0, -1 becomes 1, 1
    /// becomes 2, -2 becomes 3. The peer must treat fields with this format as sint32, or it will
    /// read these numbers wrongly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"protocol_version", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int protocol_version
    {
      get { return _protocol_version; }
      set { _protocol_version = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message_number", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int message_number
    {
      // Reading never throws on an absent field; it yields default(int), which is 0.
      get { return _message_number ?? default(int); }
      set { _message_number = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_numberSpecified
    {
      get { return _message_number != null; }
      // Acts only when the requested state differs from the current one. Setting true on an absent
      // field stores the current getter value (0) so it is written as an explicit 0; setting false
      // drops the value to null; setting the state it already has changes nothing and keeps the
      // stored number.
      set { if (value == (_message_number == null)) _message_number = value ? this.message_number : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset members by their name pattern even though they
    /// are private, so renaming either one silently changes what is written or cleared.
    /// </summary>
    private bool ShouldSerializemessage_number() { return message_numberSpecified; }
    private void Resetmessage_number() { message_numberSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"message_response_number", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int message_response_number
    {
      get { return _message_response_number ?? default(int); }
      set { _message_response_number = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_response_numberSpecified
    {
      get { return _message_response_number != null; }
      set { if (value == (_message_response_number == null)) _message_response_number = value ? this.message_response_number : (int?)null; }
    }
    private bool ShouldSerializemessage_response_number() { return message_response_numberSpecified; }
    private void Resetmessage_response_number() { message_response_numberSpecified = false; }
  
    /// <summary>
    /// Enums use plain varints; every value defined here is non-negative, so each fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"message_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Header.MessageType message_type
    {
      get { return _message_type ?? default(Header.MessageType); }
      set { _message_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_typeSpecified
    {
      get { return _message_type != null; }
      set { if (value == (_message_type == null)) _message_type = value ? this.message_type : (Header.MessageType?)null; }
    }
    private bool ShouldSerializemessage_type() { return message_typeSpecified; }
    private void Resetmessage_type() { message_typeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Header.RESULT_CODE result_code
    {
      get { return _result_code ?? default(Header.RESULT_CODE); }
      set { _result_code = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool result_codeSpecified
    {
      get { return _result_code != null; }
      set { if (value == (_result_code == null)) _result_code = value ? this.result_code : (Header.RESULT_CODE?)null; }
    }
    private bool ShouldSerializeresult_code() { return result_codeSpecified; }
    private void Resetresult_code() { result_codeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int timestamp
    {
      get { return _timestamp ?? default(int); }
      set { _timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified
    {
      get { return _timestamp != null; }
      set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (int?)null; }
    }
    private bool ShouldSerializetimestamp() { return timestampSpecified; }
    private void Resettimestamp() { timestampSpecified = false; }
  
    /// <summary>
    /// Once assigned, even false, the field is present and serialized; only the null state is
    /// skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ack_requested", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ack_requested
    {
      get { return _ack_requested ?? default(bool); }
      set { _ack_requested = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ack_requestedSpecified
    {
      get { return _ack_requested != null; }
      set { if (value == (_ack_requested == null)) _ack_requested = value ? this.ack_requested : (bool?)null; }
    }
    private bool ShouldSerializeack_requested() { return ack_requestedSpecified; }
    private void Resetack_requested() { ack_requestedSpecified = false; }
    /// <summary>
    /// Returns the shared extension store, and creates it only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace Rennerex.Protobuf
{
    using Newtonsoft.Json;
    using System;
    using System.IO;
    using System.Reflection;

    public static class ProtobufExtensions
    {
        /// <summary>
        /// Newtonsoft writes the message's public properties; indent defaults to true and gives
        /// multi-line output, while false gives a single line.
        /// </summary>
        public static string ToJSON(this com.zenmera.protobuf.ProtobufMessage modernMessage, bool indent = true)
        {
            return JsonConvert.SerializeObject(modernMessage, indent ? Formatting.Indented : Formatting.None);
        }


        /// <summary>
        /// A call such as msg.ToString() with no argument binds to the instance method from object,
        /// since instance methods win over extensions; only calls that pass an argument, such as
        /// msg.ToString(false), reach this method and its JSON output.
        /// </summary>
        public static string ToString(this com.zenmera.protobuf.ProtobufMessage modernMessage, bool indent = true)
        {
            return modernMessage.ToJSON(indent);
        }
    }

    /// <summary>
    /// The byte helpers accept any contract type given at run time, while Serialize and
    /// DeserializeModern are fixed to ProtobufMessage.
    /// </summary>
    public class ProtobufUtil
    {
        /// <summary>
        /// Converts a Protobuf object to a sequence of bytes.
        /// </summary>
        /// <param name="protobufObj">Modern Protobuf object</param>
        /// <returns>Sequence of bytes <see cref="byte[]"/></returns>
        public static byte[] SerializeToBytes(object protobufObj)
        {
            // The using disposes the buffer on every exit, including the early return from inside
            // the loop.
            using (MemoryStream mem = new MemoryStream())
            {
                // Find protobuf type.
                Type t = protobufObj.GetType();

                // Get a handle on the "Serialize" method from the ProtoBuf library.
                foreach (MethodInfo m in typeof(ProtoBuf.Serializer).GetMethods())
                {
                    // The first public Serialize overload whose first parameter is a Stream is
                    // taken and closed over the runtime type t, so an instance of a derived class
                    // is serialized with its own contract. A null protobufObj throws at GetType
                    // before this point.
                    if (m.Name == "Serialize" && m.GetParameters()[0].ParameterType == typeof(Stream))
                    {
                        // "Serialize" requires the type we are serializing. This cannot be calculated at compile-time.
                        // So instead, we grab a generic "open" handle to the method "Serialize" and
                        // then make it generic ourselves with the actual type we want it to serialize.
                        MethodInfo mc = m.MakeGenericMethod(t);

                        // Next, we serialize the object to a memory buffer.
                        mc.Invoke(null, new object[] { mem, protobufObj });
                        // ToArray copies everything written, whatever the stream's position, and
                        // the return happens at the first match.
                        return mem.ToArray();
                    }
                }
            }
            // Reached only when no overload passed the filter, so callers may receive null instead
            // of bytes.
            return null;
        }

        /// <summary>
        /// Converts a sequence of bytes to an arbitrary protobuf message.
        /// </summary>
        /// <param name="bytes">Sequence of bytes <see cref="byte[]"/></param>
        /// <param name="t">Modern Protobuf object <see cref="Type"/></param>
        /// <returns>Modern Protobuf object</returns>
        public static object DeserializeFromBytes(Type t, byte[] bytes)
        {
            // A null bytes array throws at bytes.Length; an empty array gives an empty stream to
            // decode.
            using (MemoryStream mem = new MemoryStream())
            {
                // Write the bytes to a stream and "rewind" it.
                mem.Write(bytes, 0, bytes.Length);
                // Writing leaves the position at the end, so without this rewind the deserializer
                // would start there and read nothing.
                mem.Position = 0;

                // To dynamically determine the type, we grab a pseudo-open handle to the method.
                // The argument type determines which method we grab; we need the Stream version.
                // Once we get the unbound handle, we can make it generic with the type we got.
                // This allows us to deserialize dynamically.
                return typeof(ProtoBuf.Serializer)
                    .GetMethod("Deserialize", new Type[] { typeof(Stream) })
                    .MakeGenericMethod(t)
                    .Invoke(null, new object[] { mem });
            }
        }

        /// <summary>
        /// Serializes a ProtobufMessage object, creating an ASCII representation in the form:
        /// @bytestring
        /// where "bytestring" is the Base64 encoding of the serialized Protobuf object.
        /// </summary>
        public static string Serialize(com.zenmera.protobuf.ProtobufMessage msg)
        {
            // Unlike SerializeToBytes, the generic type is fixed at compile time, so no reflection
            // is used.
            using (MemoryStream mem = new MemoryStream())
            {
                ProtoBuf.Serializer.Serialize<com.zenmera.protobuf.ProtobufMessage>(mem, msg);
                // Base64 turns every 3 bytes into 4 characters, so a 5-byte payload gives 8
                // characters with padding, 9 with the prefix.
                return "@" + Convert.ToBase64String(mem.ToArray());
            }
        }

        /// <summary>
        /// Deserializes an ASCII representation of a ProtobufMessage, returning a ProtobufMessage object.
        /// The ASCII representation must be of the form:
        /// @bytestring
        /// where "bytestring" is the Base64 encoding of the serialized Protobuf object.
        /// </summary>
        public static com.zenmera.protobuf.ProtobufMessage DeserializeModern(string modernMessage)
        {
            // The leading "@" marks the text format written by Serialize; a null string throws
            // before this check can fail.
            if (!modernMessage.StartsWith("@"))
                throw new Exception("Not a modern protobuf message.");

            // Only the marker is removed. Text that is not valid Base64 makes FromBase64String
            // throw FormatException, and a lone "@" decodes to zero bytes.
            modernMessage = modernMessage.Substring(1);
            using (MemoryStream mem = new MemoryStream())
            {
                byte[] bytes = Convert.FromBase64String(modernMessage);
                mem.Write(bytes, 0, bytes.Length);
                // Rewound for the same reason as in DeserializeFromBytes: the write left the
                // position at the end of the data.
                mem.Position = 0;
                // Decodes straight into ProtobufMessage, which is the reverse of Serialize.
                return ProtoBuf.Serializer.Deserialize<com.zenmera.protobuf.ProtobufMessage>(mem);
            }
        }
    }
}
