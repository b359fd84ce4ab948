using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using TemptaleApp.Models;

namespace TemptaleApp.Converters;

/// <summary>
/// Picks the card style of a download in the list from the App's styles: "...NotDownloaded"
/// for a monitor seen but not downloaded, "...NoDetails" for one whose data the user has no
/// permission to see, the plain style otherwise.
/// </summary>
public abstract class DataViewStyleConverter : IValueConverter
{
    protected abstract string BaseStyleKey { get; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        string key = BaseStyleKey;
        if (value is TagAlertNfcDownloadViewModel vm && vm.Data != null)
        {
            if (!vm.Data.IsDownload)
            {
                key += "NotDownloaded";
            }
            else if (!vm.Data.IsPermissionsPresent)
            {
                key += "NoDetails";
            }
        }
        return Application.Current != null && Application.Current.Resources.TryGetValue(key, out object style) ? style : null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("A card style can't be turned back into its download.");
    }
}

public class DataViewFrameStyleConverter : DataViewStyleConverter
{
    protected override string BaseStyleKey => "DataViewFrameStyle";
}

public class DataViewLabelStyleConverter : DataViewStyleConverter
{
    protected override string BaseStyleKey => "DataViewLabelStyle";
}
