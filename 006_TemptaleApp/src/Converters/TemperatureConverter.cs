using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Converters;

/// <summary>
/// Shows a temperature held in degrees Celsius in the unit the parameter names ("F" for
/// Fahrenheit, anything else Celsius), to one decimal, with the unit sign.
/// </summary>
public class TemperatureConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null || !double.TryParse(System.Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out double celsius))
        {
            return "--";
        }
        bool fahrenheit = string.Equals(parameter as string, "F", StringComparison.OrdinalIgnoreCase);
        double shown = fahrenheit ? celsius * 9 / 5 + 32 : celsius;
        return shown.ToString("0.0", culture) + (fahrenheit ? " °F" : " °C");
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var text = (value as string ?? string.Empty).Replace("°F", string.Empty).Replace("°C", string.Empty).Trim();
        if (!double.TryParse(text, NumberStyles.Float, culture, out double shown))
        {
            return null;
        }
        bool fahrenheit = string.Equals(parameter as string, "F", StringComparison.OrdinalIgnoreCase);
        return fahrenheit ? (shown - 32) * 5 / 9 : shown;
    }
}
