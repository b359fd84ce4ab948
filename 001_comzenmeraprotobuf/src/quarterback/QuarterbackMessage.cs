/*
 * Defines the protobuf-net wire contract for an envelope message, with a required header and
 * optional server, device and configure payloads at field numbers 1 to 4. An extension slot keeps
 * fields this contract does not declare, so they can be carried through deserialization and
 * reserialization.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace com.zenmera.protobuf.quarterback
{
    #region Messages
    [Serializable, ProtoContract(Name = @"QuarterbackMessage")]
    public class QuarterbackMessage : IExtensible
    {
        private Header _header;
        /// <summary>
        /// Field numbers, not property names, identify values on the wire, so changing 1 here would
        /// break reading messages already encoded.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"header", DataFormat = DataFormat.Default)]
        public Header header
        {
            get { return _header; }
            set { _header = value; }
        }

        private ServerMessage _server;
        /// <summary>
        /// A null payload is left out of the encoded output.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"server", DataFormat = DataFormat.Default)]
        [DefaultValue(default(ServerMessage))]
        public ServerMessage server
        {
            get { return _server; }
            set { _server = value; }
        }

        private DeviceMessage _device;
        [ProtoMember(3, IsRequired = false, Name = @"device", DataFormat = DataFormat.Default)]
        [DefaultValue(default(DeviceMessage))]
        public DeviceMessage device
        {
            get { return _device; }
            set { _device = value; }
        }

        private Configure _configure;
        [ProtoMember(4, IsRequired = false, Name = @"configure", DataFormat = DataFormat.Default)]
        [DefaultValue(default(Configure))]
        public Configure configure
        {
            get { return _configure; }
            set { _configure = value; }
        }

        /// <summary>
        /// Starts null; the protobuf-net helper creates it on demand, only when createIfMissing is
        /// true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#endregion
