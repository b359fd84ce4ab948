using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;

namespace TemptaleApp.Services;

/// <summary>
/// Tells whether the app supports a Rennerex logger, from its serial number.
/// </summary>
public class VerifyDeviceService : IVerifyRennerexDevice
{
    /// <summary>
    /// The product name of a supported logger (a GEO-X or an Ultra BLE); null for any other
    /// serial number.
    /// </summary>
    public string VerifyTTAppSupportedRennerexDevice(string SerialNumber)
    {
        switch (DataHelpers.GetDeviceType(SerialNumber))
        {
            case Device_Type.TTGeoX:
            case Device_Type.TTGeoXE:
            case Device_Type.TTGeoXP:
            case Device_Type.TTGeoXEP:
            case Device_Type.TTUltraBLE:
                return DataHelpers.GetDeviceTypeNames(SerialNumber);
            default:
                return null;
        }
    }
}
