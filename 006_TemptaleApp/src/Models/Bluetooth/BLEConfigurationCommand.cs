using System;
using com.zenmera.protobuf;
using Rennerex.Protobuf;

namespace TemptaleApp.Models.Bluetooth;

/// <summary>
/// The frame that asks a logger to take its configuration again (after a reset that shut it
/// down): BluetoothLEService's framing, SetConfiguration then an empty ProtobufMessage.
/// </summary>
public class BLEConfigurationCommand
{
    public int ProtocolVersion { get; set; } = 1;

    public byte[] Build()
    {
        var body = ProtobufUtil.SerializeToBytes(new ProtobufMessage { version = ProtocolVersion, message = new ProductMessage() }) ?? Array.Empty<byte>();
        var frame = new byte[body.Length + 1];
        frame[0] = (byte)BLECommandType.SetConfiguration;
        body.CopyTo(frame, 1);
        return frame;
    }
}
