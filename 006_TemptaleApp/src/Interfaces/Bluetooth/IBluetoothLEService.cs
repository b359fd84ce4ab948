using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using com.zenmera.protobuf;
using com.zenmera.protobuf.sabretooth;
using Plugin.BLE.Abstractions.Contracts;
using TemptaleApp.Models.Bluetooth;
using IDevice = Plugin.BLE.Abstractions.Contracts.IDevice;

namespace TemptaleApp.Interfaces.Bluetooth
{
    /// <summary>
    /// The failure, stop and disconnect events carry only a Guid, so handlers must find the
    /// matching device in Devices themselves. The other events pass an IBLEDevice or a
    /// BLESummaryData.
    /// </summary>
    public interface IBluetoothLEService
    {
        /// <summary>
        ///     Event to subscribe to; bluetooth adapter status changes.
        /// </summary>
        event EventHandler<BLEAdapterStatus> AdapterStatusChanged;

        /// <summary>
        ///     Event to subscribe to; service is found.
        /// </summary>
        event EventHandler<IBLEDevice> DeviceFound;

        /// <summary>
        ///     Event to subscribe to; service is updated.
        /// </summary>
        event EventHandler<IBLEDevice> DeviceUpdate;

        /// <summary>
        ///     Event to subscribe to; service is lost.
        /// </summary>
        event EventHandler<IBLEDevice> DeviceLost;

        /// <summary>
        /// Event that fires when a device download is completed
        /// </summary>
        event EventHandler<BLESummaryData> DeviceDownloadComplete;

        /// <summary>
        /// Event that fires when a device has responded to a shoulder tap
        /// </summary>
        event EventHandler<BLESummaryData> DeviceShoulderTapComplete;

        /// <summary>
        /// Updates the download progress bar
        /// </summary>
        event EventHandler<BLESummaryData> UpdateDownloadProgressBar;

        /// <summary>
        /// Event that fires when a configuration update has been completed
        /// </summary>
        event EventHandler<BLESummaryData> ConfigurationDownloadComplete;

        /// <summary>
        /// Event that fires when a download process fails
        /// </summary>
        event EventHandler<Guid> DownloadFailed;

        /// <summary>
        /// Event that fires when a stop complete
        /// </summary>
        event EventHandler<Guid> StopComplete;

        /// <summary>
        /// Event that fires when a device is disconnected
        /// </summary>
        event EventHandler<Guid> DeviceDisconnected;

        /// <summary>
        /// List of discovered BLE devices.
        /// </summary>
        ObservableCollection<IBLEDevice> Devices { get; set; }

        /// <summary>
        /// Synchronous, unlike the scanning and connection calls, which all return
        /// Task&lt;bool&gt;.
        /// </summary>
        bool BluetoothStatus();

        /// <summary>
        ///     Kicks off the bluetooth search process.
        /// </summary>
        Task<bool> StartScanning();

        /// <summary>
        ///     Stops the bluetooth search process.
        /// </summary>
        Task<bool> StopScanning();

        /// <summary>
        /// Takes the device Guid rather than an IDevice, unlike Disconnect; timeout defaults to
        /// 10000.
        /// </summary>
        Task<bool> Connect(Guid uuid, int timeout = 10000);

        /// <summary>
        /// IDevice here is the Plugin.BLE contract aliased above, not IBLEDevice.
        /// </summary>
        Task<bool> Disconnect(IDevice device);

        /// <summary>
        /// Overload for an already built ProtobufMessage; GenerateMessage turns a KeyValue into
        /// one.
        /// </summary>
        Task<bool> SendCommandMessage(ProtobufMessage protobufMessage, Guid uuid, BLECommandType bleCommandType);

        /// <summary>
        /// KeyValue resolves through the usings above and is a different type from the
        /// denalinextgen KeyValue named in full below. IsActionQueue and forceDisconnect both
        /// default to false.
        /// </summary>
        Task<bool> SendCommandMessage(KeyValue command, Guid uuid, BLECommandType bleCommandType, int ProtocolVersion, bool IsActionQueue = false, bool forceDisconnect = false);
        /// <summary>
        /// Sends configuration details for Denali NextGen (Rennerex Jupiter) device.
        /// </summary>
        /// <param name="command">KeyValue Property.</param>
        /// <param name="uuid">Guid of the device.</param>
        /// <param name="bleCommandType">Supported command type.</param>
        /// <param name="ProtocolVersion">Protocol version</param>
        /// <param name="forceDisconnect">Forcefully close the connection</param>
        Task<bool> SendDenaliNextGenCommandMessage(com.zenmera.protobuf.denalinextgen.KeyValue command, Guid uuid, BLECommandType bleCommandType, int ProtocolVersion, bool forceDisconnect = false);

        /// <summary>
        /// Takes a Guid, whereas Disconnect takes the Plugin.BLE device itself.
        /// </summary>
        Task<bool> DisconnectBLEConnection(Guid uuid);
        ProtobufMessage GenerateMessage(KeyValue command);

        /// <summary>
        /// Synchronous and returns nothing, so callers cannot await any teardown.
        /// </summary>
        void ResetBluetoothProperties();

        /// <summary>
        /// Returns one flag for all devices, so a partial failure is indistinguishable.
        /// </summary>
        Task<bool> DisconnectAll();

        /// <summary>
        /// The download the current command works on.
        /// </summary>
        TemptaleApp.Models.TagAlertNfcDownload DownloadRecord { get; set; }

        /// <summary>
        /// Writes a ready-made command frame to the device and reports whether it answered.
        /// </summary>
        Task<bool> SendCommandToPeripheral(Guid uuid, byte[] command, bool forceDisconnect);
    }

}
