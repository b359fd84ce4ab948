/*
 * Binding converter that shows only the last part of a path string; a null, empty or non-string
 * value shows as empty text.
 */
using System;
using System.Globalization;
using System.IO;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Converters;

/// <summary>
/// Shows a file's name without its folder.
/// </summary>
public class FileNameConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var path = value as string;
        return string.IsNullOrEmpty(path) ? string.Empty : Path.GetFileName(path);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Going back returns the text unchanged, so the name is not rejoined with its folder.
        return value;
    }
}
