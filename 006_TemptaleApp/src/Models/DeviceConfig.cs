namespace TemptaleApp.Models;

/// <summary>
/// Per-device-type settings, one entry per device type in device.json (keyed by the DeviceType
/// name).
/// </summary>
public class DeviceConfig
{
    public DeviceType DeviceType { get; set; }

    public string DisplayName { get; set; }

    /// <summary>
    /// Celsius readings of this type are shown with two decimals instead of one.
    /// </summary>
    public bool Display2DecimalPlacesForCelsius { get; set; }
}
