using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Converters;

/// <summary>
/// Turns an image name (a file of the app's images) into an ImageSource; an ImageSource
/// passes through, and nothing gives no image.
/// </summary>
public class ImageSourceConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is ImageSource source)
        {
            return source;
        }
        var name = value as string;
        return string.IsNullOrWhiteSpace(name) ? null : ImageSource.FromFile(name);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return (value as FileImageSource)?.File;
    }
}
