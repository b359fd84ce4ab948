using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using TemptaleApp.Models;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.Converters;

/// <summary>
/// The icon of a card's action button from its action bar state and device type, with the
/// icon names TagAlertNfcDownloadViewModel.ActionBarIcon uses. NFC (TagAlert) monitors can't be
/// started or stopped from the phone, so for them only export, delete and view show an icon.
/// </summary>
public class ActionBarIconConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values == null || values.Length < 1 || values[0] is not ActionBarType state)
        {
            return null;
        }
        bool isNfc = values.Length > 1 && values[1] is DeviceType deviceType && deviceType == DeviceType.TagAlertNFC;
        string icon = state switch
        {
            ActionBarType.Download => isNfc ? null : "tt_download",
            ActionBarType.Stop => isNfc ? null : "tt_stop",
            ActionBarType.Start => isNfc ? null : "tt_start",
            ActionBarType.Update => isNfc ? null : "tt_update",
            ActionBarType.Export => "tt_share",
            ActionBarType.Delete => "tt_delete",
            ActionBarType.ViewDetail => "tt_eye",
            _ => null,
        };
        return icon == null ? null : ImageSource.FromFile(icon);
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("ActionBarIconConverter only converts one way.");
    }
}
