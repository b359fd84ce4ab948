/*
 * Converts a Plugin.BLE scan result into the app's BLEDevice model. It copies every advertisement
 * record, then decodes serial number, alarm status, operating state and remote-control flags from
 * the manufacturer-specific record. GetIndex gives the offset at which a device's payload fields
 * start, chosen by its advertised name. CalculateSignalStrength maps raw RSSI to a level from 1 to
 * 5.
 */
using Plugin.BLE.Abstractions.Contracts;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.TagAlert;

namespace TemptaleApp.Services
{
    public static class PluginBLEDeviceExtensions
    {
        /// <summary>
        /// A "GEOX" payload starts at byte 0. Every other name, including a null one, uses offset
        /// 2.
        /// </summary>
        public static int GetIndex(string type)
        {
            switch (type)
            {
                case "TTUltraBLE":
                    return 2;
                case "GEOX":
                    return 0;
                default:
                    return 2;
            }
        }

        public static Models.Bluetooth.BLEDevice ToRennerexBLEDevice(this IDevice device)
        {
            var rennerexDevice = new Models.Bluetooth.BLEDevice()
            {
                Name = device.Name,
                Uuid = device.Id,
                Rssi = CalculateSignalStrength(device.Rssi),
                FoundDateTime = DateTime.UtcNow,
                AdvertisementRecords = new List<Models.Bluetooth.BLEAdvertisementRecord>()
            };
            if (device.AdvertisementRecords != null)
            {
                foreach (var advertisementRecord in device.AdvertisementRecords)
                {
                    var rennerexAdvertisementRecord = new Models.Bluetooth.BLEAdvertisementRecord()
                    {
                        Type = advertisementRecord.Type,
                        Data = advertisementRecord.Data.ToArray()
                    };
                    rennerexDevice.AdvertisementRecords.Add(rennerexAdvertisementRecord);
                    // Type 0xFF is the manufacturer-specific data record, and it must hold 12
                    // bytes past the offset. With offset 2 that means 14 bytes: serial in 2–11,
                    // alarm in 12, state in 13. GEOX needs 12: serial in 0–9, alarm in 10, state
                    // in 11. If several such records appear, the last one wins.
                    if ((byte)advertisementRecord.Type == 0xFF && advertisementRecord.Data != null
                        && advertisementRecord.Data.Length >= 12 + GetIndex(device.Name))
                    {
                        rennerexDevice.DeviceState = (TagAlertOperatingState)(advertisementRecord.Data[11 + GetIndex(device.Name)]);
                        rennerexDevice.AlarmStatus = advertisementRecord.Data[10 + GetIndex(device.Name)];
                        rennerexDevice.SerialNumber = System.Text.Encoding.UTF8.GetString(advertisementRecord.Data, GetIndex(device.Name), 10);
                        // Byte 2 here and byte 14 below are read at fixed positions and are not
                        // shifted by the name's offset.
                        rennerexDevice.DeviceNotConfigured = advertisementRecord.Data[2].ToString().Equals("0");
                        // Byte 14 holds flag bits 0-4 (config, start, stop, suppress alarm,
                        // multi-drop). The padded string is MSB-first, so flagBits[4] is bit 0 while the
                        // byte is below 32. E.g. 0x05 gives "00101": config and stop on.
                        if (advertisementRecord.Data.Length > 14)
                        {
                            var flagBits = Convert.ToString(advertisementRecord.Data[14], 2).PadLeft(5, '0');
                            rennerexDevice.RemoteConfigEnable = System.Convert.ToBoolean(short.Parse(flagBits[4].ToString()));
                            rennerexDevice.RemoteStartEnable = System.Convert.ToBoolean(short.Parse(flagBits[3].ToString()));
                            rennerexDevice.RemoteStopEnable = System.Convert.ToBoolean(short.Parse(flagBits[2].ToString()));
                            rennerexDevice.SuppressAlarmDataEnable = System.Convert.ToBoolean(short.Parse(flagBits[1].ToString()));
                            rennerexDevice.IsMultiDrop = System.Convert.ToBoolean(short.Parse(flagBits[0].ToString()));
                        }
                    }
                }
            }
            return rennerexDevice;
        }

        private static int CalculateSignalStrength(int rssi)
        {
            if (rssi < -100)
            {
                rssi = -100;
            }
            // The int division truncates toward zero before Math.Ceiling. So -40 gives |15/15 - 6|
            // = 5, -70 gives |45/15 - 6| = 3 and -100 gives |75/15 - 6| = 1, which means stronger
            // signals get higher levels.
            var value = (int)Math.Abs(Math.Ceiling((Convert.ToDouble((Math.Abs(rssi) - 25) / 15))) - 6);
            // Readings above -40 exceed 5, for example -30 gives |0 - 6| = 6, so the level is
            // clamped to the range 1–5.
            if (value > 5)
            {
                value = 5;
            }
            else if (value < 1)
            {
                value = 1;
            }
            return value;
        }
    }
}
