using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Converters;

/// <summary>
/// Gives the opposite of a boolean, both ways (anything that is not a boolean counts as false).
/// </summary>
public class BooleanNegationConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(value is bool flag && flag);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(value is bool flag && flag);
    }
}
