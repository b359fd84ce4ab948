/*
 * Builds in code the row shown for each alarm: a 40-unit alarm image beside a two-column grid of
 * styled labels bound to the binding context's Title1–Title5 and Data1–Data5, with a thin line
 * under them. Pairs three to five bind their visibility to this control's ShowMoreData instead of
 * the binding context, so they show only while it is true.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TemptaleApp.Controls;

/// <summary>
/// The named parts of the code-built view and the row shown for each alarm (the layout of
/// TagAlertAlarmDetailView.xaml: the alarm's icon and five title/value pairs, the last three
/// only while ShowMoreData is on).
/// </summary>
public partial class TagAlertAlarmDetailView
{
    private TagAlertAlarmDetailView theControl;
    private TagAlertAlarmSummaryView theSummaryView;

    private View CreateAlarmItemView()
    {
        var grid = new Grid
        {
            RowSpacing = 5,
            ColumnSpacing = 8,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        // There are six auto rows: the header and Data1 in row 0, pairs 2–5 in rows 1–4, and the
        // line in row 5.
        for (int row = 0; row < 6; row++)
        {
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        }
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

        var image = new Image { HeightRequest = 20, Background = Brush.Transparent };
        image.SetBinding(Image.SourceProperty, "Image");
        // The behavior tints the header icon with the bound Color.
        var tint = new IconTintColorBehavior();
        tint.SetBinding(IconTintColorBehavior.TintColorProperty, "Color");
        image.Behaviors.Add(tint);
        var title1 = AlarmItemLabel("Title1", false);
        title1.HorizontalOptions = LayoutOptions.StartAndExpand;
        var header = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 3 };
        header.Children.Add(image);
        header.Children.Add(title1);
        grid.Add(header, 0, 0);
        grid.Add(AlarmItemLabel("Data1", true), 1, 0);

        // Pair i goes in row i - 1; for example, Title3 and Data3 go in row 2.
        for (int i = 2; i <= 5; i++)
        {
            var title = AlarmItemLabel("Title" + i, false);
            title.HorizontalOptions = LayoutOptions.StartAndExpand;
            var data = AlarmItemLabel("Data" + i, true);
            // The binding source is this control, so toggling ShowMoreData shows or hides these
            // pairs in each row built here.
            if (i > 2)
            {
                title.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ShowMoreData), source: this));
                data.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ShowMoreData), source: this));
            }
            grid.Add(title, 0, i - 1);
            grid.Add(data, 1, i - 1);
        }

        // The half-unit line is added at column 0 and then spans both columns at the bottom of row
        // 5.
        var line = new BoxView { Color = Colors.DarkGray, HeightRequest = 0.5, VerticalOptions = LayoutOptions.End, HorizontalOptions = LayoutOptions.FillAndExpand };
        grid.Add(line, 0, 5);
        Grid.SetColumnSpan(line, 2);

        var alarmImage = new Image { HeightRequest = 40, WidthRequest = 40, Aspect = Aspect.AspectFit, VerticalOptions = LayoutOptions.Start };
        // The AlarmImage value passes through the cvtImageSource converter from the resources
        // before it becomes the source.
        alarmImage.SetBinding(Image.SourceProperty, new Binding("AlarmImage", converter: GetResource<IValueConverter>("cvtImageSource")));

        return new StackLayout
        {
            Padding = new Thickness(0, 0, 0, 10),
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Children = { alarmImage, grid }
        };
    }

    /// <summary>
    /// Values are end-aligned so that they sit at the far edge of column 1.
    /// </summary>
    private static Label AlarmItemLabel(string path, bool alignEnd)
    {
        var label = new Label { Style = GetResource<Style>("DataViewSelectedLabelStyle") };
        if (alignEnd)
        {
            label.HorizontalTextAlignment = TextAlignment.End;
        }
        label.SetBinding(Label.TextProperty, path);
        return label;
    }
}
