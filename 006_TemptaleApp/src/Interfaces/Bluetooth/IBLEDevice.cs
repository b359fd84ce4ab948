using System.Collections.Generic;
using System;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Models.Bluetooth;

namespace TemptaleApp.Interfaces.Bluetooth
{
    /// <summary>
    /// Only Name and Uuid are get-only; every other member is settable and can change after
    /// discovery. DeviceState is a TagAlertOperatingState, whose values 17 to 20 overlap bit values
    /// (17 is 16 plus 1), so compare it by equality rather than by masking. SerialNumber and Uuid
    /// are separate identities.
    /// </summary>
    public interface IBLEDevice
    {
        /// <summary>
        ///     The name of the bluetooth device, not the display name.
        /// </summary>
        string Name { get; }

        /// <summary>
        ///     The unique bluetooth device ID.
        /// </summary>
        Guid Uuid { get; }

        /// <summary>
        ///     The serial number of the device.  This is not the Guid of the device.
        /// </summary>
        string SerialNumber { get; set; }

        /// <summary>
        ///     The signal strength of the discovered device.
        /// </summary>
        int Rssi { get; set; }

        /// <summary>
        ///     The date the service was discovered.
        /// </summary>
        DateTimeOffset FoundDateTime { get; set; }

        /// <summary>
        ///     Set if device is connected.
        /// </summary>
        bool IsConnected { get; set; }

        /// <summary>
		///     The current operating state of the device.
		/// </summary>
		TagAlertOperatingState DeviceState { get; set; }

        /// <summary>
        ///     The list of available characteristics.
        /// </summary>
        IList<BLECharacteristic> Characteristics { get; set; }

        /// <summary>
        ///     Byte value that indicates the alarm status of the device.
        /// </summary>
        byte AlarmStatus { get; set; }

        /// <summary>
        ///     Flag if the remote configuration is enabled.
        /// </summary>
        bool RemoteConfigEnable { get; set; }

        /// <summary>
        ///     Flag if the remote start is enabled.
        /// </summary>
        bool RemoteStartEnable { get; set; }

        /// <summary>
        ///     Flag if the remote stop is enabled.
        /// </summary>
        bool RemoteStopEnable { get; set; }

        /// <summary>
        ///     Flag if the suppress alarm remote command is enabled.
        /// </summary>
        bool SuppressAlarmDataEnable { get; set; }

        /// <summary>
        ///     Flag if the device has never been configured.
        /// </summary>
        bool DeviceNotConfigured { get; set; }

        /// <summary>
        /// Flag if the device is multi-drop device
        /// </summary>
        bool IsMultiDrop { get; set; }
    }
}
