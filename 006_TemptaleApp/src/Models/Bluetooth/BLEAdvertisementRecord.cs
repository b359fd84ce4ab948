using System.Runtime.CompilerServices;
using BLEAdvertisementRecordType = Plugin.BLE.Abstractions.AdvertisementRecordType;

namespace TemptaleApp.Models.Bluetooth;

/// <summary>Custom class for bluetooth advertisement record.</summary>
public class BLEAdvertisementRecord
{
    /// <summary>Gets or sets the type.</summary>
    /// <value>The type.</value>
    public BLEAdvertisementRecordType Type { get; set; }

    /// <summary>Gets or sets the data.</summary>
    /// <value>The data.</value>
    public byte[] Data { get; set; }
}
