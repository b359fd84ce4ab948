using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Converters;

/// <summary>
/// Takes the action-queue flag (IsActionQueueInProgress) to whether a control that would start
/// another action is enabled: not while a queue of starts, stops or downloads runs.
/// </summary>
public class ActionQueueConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(value is bool inProgress && inProgress);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(value is bool enabled && enabled);
    }
}
