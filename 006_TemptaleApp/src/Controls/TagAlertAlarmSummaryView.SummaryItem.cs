/*
 * Builds, in code, the view for one summary item: a header with a tinted icon and a bold title,
 * followed by rows that each pair a metric name with its value. Every element takes its text or
 * image from binding paths, so the grid shows whatever binding context it is given. All labels
 * share one style, found first in the view's own resources and then in the application's.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TemptaleApp.Services;

using CommunityToolkit.Maui.Behaviors;

namespace TemptaleApp.Controls;

public partial class TagAlertAlarmSummaryView : ContentView
{
    private const string SummaryLabelStyleKey = "DataViewSelectedLabelStyle";

    private Grid CreateSummaryItemView()
    {
        var grid = new Grid
        {
            Padding = new Thickness(10),
            RowSpacing = 5,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };

        var header = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 3,
            Padding = new Thickness(-5, 0, 0, 0)
        };
        // Spanning two columns lets the header stretch across both the name column and the value
        // column.
        Grid.SetColumnSpan(header, 2);

        var icon = new Image
        {
            Background = Brush.Transparent,
            HeightRequest = 20,
            WidthRequest = 20
        };
        // The icon's background and its tint are both bound to the item's Color property, so one
        // value sets both.
        icon.SetBinding(VisualElement.BackgroundColorProperty, "Color");
        icon.SetBinding(Image.SourceProperty, "Image");
        var tintBehavior = new IconTintColorBehavior();
        tintBehavior.SetBinding(IconTintColorBehavior.TintColorProperty, "Color");
        icon.Behaviors.Add(tintBehavior);
        header.Children.Add(icon);

        var title = new Label
        {
            Margin = new Thickness(5, 2, 0, 0),
            FontAttributes = FontAttributes.Bold
        };
        title.SetBinding(Label.TextProperty, "SummaryDataName");
        title.Style = FindSummaryLabelStyle();
        header.Children.Add(title);

        grid.Children.Add(header);

        // Row 0 holds the header, so the metric rows start at 1; each call adds a name bound to a
        // Label path and a value bound to a Value path under DetailModel.
        AddSummaryRow(grid, 1, "DetailModel.Sensor_LastRecoreded_Label", "DetailModel.Sensor_LastRecoreded_Value");
        AddSummaryRow(grid, 2, "DetailModel.Sensor_Min_Label", "DetailModel.Sensor_Min_Value");
        AddSummaryRow(grid, 3, "DetailModel.Sensor_Max_Label", "DetailModel.Sensor_Max_Value");
        AddSummaryRow(grid, 4, "DetailModel.Sensor_Avg_Label", "DetailModel.Sensor_Avg_Value");
        AddSummaryRow(grid, 5, "DetailModel.Sensor_StdDev_Label", "DetailModel.Sensor_StdDev_Value");
        AddSummaryRow(grid, 6, "DetailModel.Sensor_MKT", "DetailModel.Sensor_MKT_Value");

        return grid;
    }

    /// <summary>
    /// Puts the name in column 0 and the value, right-aligned, in column 1 of the same row; both
    /// paths are resolved against the grid's binding context.
    /// </summary>
    private void AddSummaryRow(Grid grid, int row, string labelPath, string valuePath)
    {
        var nameLabel = new Label();
        Grid.SetRow(nameLabel, row);
        nameLabel.SetBinding(Label.TextProperty, labelPath);
        nameLabel.Style = FindSummaryLabelStyle();
        grid.Children.Add(nameLabel);

        var valueLabel = new Label();
        Grid.SetRow(valueLabel, row);
        Grid.SetColumn(valueLabel, 1);
        valueLabel.SetBinding(Label.TextProperty, valuePath);
        valueLabel.HorizontalTextAlignment = TextAlignment.End;
        valueLabel.Style = FindSummaryLabelStyle();
        grid.Children.Add(valueLabel);
    }

    /// <summary>
    /// The view's own resources are checked before the application's, so a local entry overrides
    /// the global one. If neither holds the key, this returns null and the labels keep their
    /// default look. An entry under the key that is not a Style also yields null, because of the
    /// `as` cast.
    /// </summary>
    private Style FindSummaryLabelStyle()
    {
        if (Resources != null && Resources.TryGetValue(SummaryLabelStyleKey, out var localStyle))
            return localStyle as Style;

        if (Application.Current?.Resources != null
            && Application.Current.Resources.TryGetValue(SummaryLabelStyleKey, out var appStyle))
            return appStyle as Style;

        return null;
    }
}
