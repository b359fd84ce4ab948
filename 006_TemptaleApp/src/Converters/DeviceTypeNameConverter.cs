using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using TemptaleApp.Helpers;

namespace TemptaleApp.Converters;

/// <summary>
/// Shows the name of the monitor type that a serial number belongs to.
/// </summary>
public class DeviceTypeNameConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var serialNumber = value as string;
        return string.IsNullOrEmpty(serialNumber) ? string.Empty : DataHelpers.GetDeviceTypeNames(serialNumber);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("A monitor type name can't be turned back into a serial number.");
    }
}
