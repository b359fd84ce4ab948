using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using TemptaleApp.Helpers;
using TemptaleApp.Models;

namespace TemptaleApp.Converters;

/// <summary>
/// Shows the name of a download's monitor type: from its serial number, else its configuration.
/// </summary>
public class DeviceTypeNameConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var download = value as TagAlertNfcDownload;
        return string.IsNullOrEmpty(download?.SerialNumber) ? string.Empty : DataHelpers.GetDeviceTypeNames(download.SerialNumber, download.DeviceConfig);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("A monitor type name can't be turned back into a serial number.");
    }
}
