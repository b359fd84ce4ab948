using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using TemptaleApp.Models;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.Converters;

/// <summary>
/// The signal icon of a Bluetooth monitor in the list: bound to its signal strength (RSSI in
/// dBm), whether the entry is a download, and its device type. NFC monitors and downloads
/// (not in range) show none; the bars go from 0 (weaker than -90 dBm) to 4 (-60 dBm or better).
/// </summary>
public class SignalStrengthIconConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values == null || values.Length < 3 || values[0] is not int rssi)
        {
            return null;
        }
        bool isDownload = values[1] is bool download && download;
        if (isDownload || values[2] is DeviceType deviceType && deviceType == DeviceType.TagAlertNFC)
        {
            return null;
        }
        int bars = rssi >= -60 ? 4 : rssi >= -70 ? 3 : rssi >= -80 ? 2 : rssi >= -90 ? 1 : 0;
        return ImageSource.FromFile($"tt_signal_{bars}");
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("SignalStrengthIconConverter only converts one way.");
    }
}
