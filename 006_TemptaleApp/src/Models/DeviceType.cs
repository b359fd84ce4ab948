namespace TemptaleApp.Models;

/// <summary>
/// Enum for the DeviceType.
/// </summary>
public enum DeviceType
{
    /// <summary>
    /// TagAlertNFC is 0, so default(DeviceType) reads as TagAlertNFC.
    /// </summary>
    TagAlertNFC = 0,
    TempTaleGeoUltra = 1,
    TempTaleUltraBLE = 2,
    TempTaleGeoUltraBLE = 3,
};
