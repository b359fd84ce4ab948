using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using TemptaleApp.Helpers;
using TemptaleApp.Models;

namespace TemptaleApp.Converters;

/// <summary>
/// Shows the name of a download's monitor type: a Bluetooth logger's family from its serial number,
/// an NFC tag's (TagAlert, Denali) from the download's configuration.
/// </summary>
public class DeviceTypeNameConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var download = value as TagAlertNfcDownload;
        return string.IsNullOrEmpty(download?.SerialNumber) ? string.Empty : DataHelpers.CheckISBLE(download.DeviceConfig.DeviceType) ? DataHelpers.GetDeviceTypeNames(download.SerialNumber) : download.DeviceConfig.DisplayName;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("A monitor type name can't be turned back into a serial number.");
    }
}
