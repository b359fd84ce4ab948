using System;
using System.Globalization;
using System.Linq;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Converters;

/// <summary>
/// True only when every bound value is true (a multi-binding's AND).
/// </summary>
public class CombineBooleanConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        return values != null && values.Length > 0 && values.All(v => v is bool flag && flag);
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("CombineBooleanConverter only converts one way.");
    }
}
