using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TemptaleApp.Controls;

/// <summary>
/// One configured alarm in a list (ConfigurationDetailPage.xaml names it as the item of the
/// monitor's alarms): the five title/value pairs of a TagAlertAlarmDataViewModel, the title column
/// on the left and the values right-aligned, and a line under it unless ShowSeparator is off.
/// </summary>
public class TagAlertAlarmView : ContentView
{
    public TagAlertAlarmView()
    {
        var grid = new Grid
        {
            RowSpacing = 5,
            Padding = new Thickness(10, 5),
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) }
        };
        for (int i = 1; i <= 5; i++)
        {
            grid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            var title = new Label { FontAttributes = i == 1 ? FontAttributes.Bold : FontAttributes.None };
            title.SetBinding(Label.TextProperty, "Title" + i);
            var value = new Label { HorizontalTextAlignment = TextAlignment.End };
            value.SetBinding(Label.TextProperty, "Data" + i);
            grid.Add(title, 0, i - 1);
            grid.Add(value, 1, i - 1);
        }
        grid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        var line = new BoxView { Color = Colors.DarkGray, HeightRequest = 0.5 };
        line.SetBinding(VisualElement.IsVisibleProperty, "ShowSeparator");
        grid.Add(line, 0, 5);
        Grid.SetColumnSpan(line, 2);
        Content = grid;
    }
}
