namespace TemptaleApp.Models;

/// <summary>
/// This enum Device_Type is legacy for Geo-X device.
/// </summary>
public enum Device_Type
{
    /// <summary>
    /// Implicit values 0 to 9 follow order; inserting a member shifts later numbers.
    /// </summary>
    TTGeoXE,
    TTGeoX,
    TTGeoXP,
    TTGeoXEP,
    TTUltraBLE,
    TTGeoUltraDryIceExtd,
    TTGeoUltraExtd,
    TTGeoUltraDryIce,
    TTGeoUltra,
    TagAlertNFC
}
