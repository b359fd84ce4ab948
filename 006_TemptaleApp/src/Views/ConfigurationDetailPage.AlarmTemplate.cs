/*
 * Builds, in code, a data template that lays out one alarm entry as a two-column grid of labels:
 * captions on the left, values on the right. CreateAlarmDetailTemplate returns a DataTemplate
 * whose factory creates each label through AddLabel and resolves the shared style through
 * FindStyle. That lookup checks the page's resources first, then the application's. Most label
 * texts are bindings resolved against each item's binding context, while two captions are fixed
 * translated strings. The grid is wrapped in a horizontal StackLayout, which is the template's
 * root view.
 */
using TemptaleApp.i18n;
using TemptaleApp.Models;

namespace TemptaleApp.Views
{
    public partial class ConfigurationDetailPage : ContentPage
    {
        #region Private Members
        private readonly RealmService _realmService = new RealmService();
        private readonly ConfigurationDetailPageVM vm;

        #endregion

        #region Templates

        private DataTemplate CreateAlarmDetailTemplate()
        {
            return new DataTemplate(() =>
            {
                // The style is looked up inside the factory, so it is resolved each time a view is
                // built; if the key is not found, labels get a null style and keep their default
                // look.
                var labelStyle = FindStyle("DataViewSelectedLabelStyle");

                // Row 0 holds the title, row 1 the alarm type, rows 2 and 3 the two limits, row 4
                // the threshold, row 5 the description and row 6 the separator. The columns split
                // width 1:2, so at a width of 300 the captions get 100 and the values get 200.
                var grid = new Grid
                {
                    RowSpacing = 8,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowDefinitions =
                    {
                        new RowDefinition(GridLength.Star),
                        new RowDefinition(GridLength.Star),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Star),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto)
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(new GridLength(1, GridUnitType.Star)),
                        new ColumnDefinition(new GridLength(2, GridUnitType.Star))
                    }
                };

                // The title has no value cell; it sits alone in column 0 of row 0.
                var alarmTitle = AddLabel(grid, 0, 0, labelStyle);
                alarmTitle.HorizontalOptions = LayoutOptions.StartAndExpand;
                alarmTitle.FontAttributes = FontAttributes.Bold;
                alarmTitle.SetBinding(Label.TextProperty, "AlarmTitle");

                var alarmTypeTitle = AddLabel(grid, 1, 0, labelStyle);
                alarmTypeTitle.HorizontalOptions = LayoutOptions.StartAndExpand;
                // ProvideValue returns a string that is assigned once rather than bound, so the
                // caption keeps the text produced when the view was built.
                alarmTypeTitle.Text = (string)new TranslateExtension { Text = "AlarmTypeLabel" }.ProvideValue(null);

                var alarmType = AddLabel(grid, 1, 1, labelStyle);
                alarmType.SetBinding(Label.TextProperty, "AlarmType_UI");
                alarmType.HorizontalTextAlignment = TextAlignment.End;

                var limitTitle1 = AddLabel(grid, 2, 0, labelStyle);
                limitTitle1.SetBinding(Label.TextProperty, "LimitTitle1");
                limitTitle1.HorizontalOptions = LayoutOptions.StartAndExpand;

                var limit1 = AddLabel(grid, 2, 1, labelStyle);
                limit1.SetBinding(Label.TextProperty, "Limit1_UI");
                limit1.HorizontalTextAlignment = TextAlignment.End;

                var limitTitle2 = AddLabel(grid, 3, 0, labelStyle);
                limitTitle2.SetBinding(Label.TextProperty, "LimitTitle2");
                limitTitle2.HorizontalOptions = LayoutOptions.StartAndExpand;

                var limit2 = AddLabel(grid, 3, 1, labelStyle);
                limit2.SetBinding(Label.TextProperty, "Limit2_UI");
                limit2.HorizontalTextAlignment = TextAlignment.End;

                var thresholdTitle = AddLabel(grid, 4, 0, labelStyle);
                thresholdTitle.Text = (string)new TranslateExtension { Text = "ThresholdLabel" }.ProvideValue(null);
                thresholdTitle.HorizontalOptions = LayoutOptions.StartAndExpand;

                var threshold = AddLabel(grid, 4, 1, labelStyle);
                threshold.SetBinding(Label.TextProperty, "TimeThreshold1_UI");
                threshold.HorizontalTextAlignment = TextAlignment.End;

                // This label is created directly rather than through AddLabel because it spans
                // both columns instead of occupying a single cell.
                var description = new Label { Style = labelStyle, HorizontalOptions = LayoutOptions.StartAndExpand };
                Grid.SetRow(description, 5);
                Grid.SetColumnSpan(description, 2);
                description.SetBinding(Label.TextProperty, "AlarmDescription");
                grid.Children.Add(description);

                var separator = new BoxView
                {
                    Margin = new Thickness(0, 5),
                    Color = Colors.DarkGray,
                    HeightRequest = 0.5,
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(separator, 6);
                Grid.SetColumnSpan(separator, 2);
                // The bound item decides whether the line below the entry is shown.
                separator.SetBinding(VisualElement.IsVisibleProperty, "ShowSeparator");
                grid.Children.Add(separator);

                var container = new StackLayout
                {
                    Padding = new Thickness(0),
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                container.Children.Add(grid);
                return container;
            });
        }

        /// <summary>
        /// Creates a styled label, places it in the given cell and adds it to the grid; the caller
        /// then sets its text or binding on the returned label.
        /// </summary>
        private static Label AddLabel(Grid grid, int row, int column, Style style)
        {
            var label = new Label { Style = style };
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            grid.Children.Add(label);
            return label;
        }

        private Style FindStyle(string key)
        {
            // The null-conditional with ?? false treats a missing Application.Current as not
            // found. A found value that is not a Style becomes null through the as cast.
            if (Resources.TryGetValue(key, out var value) || (Application.Current?.Resources.TryGetValue(key, out value) ?? false))
                return value as Style;
            return null;
        }

        #endregion
    }
}
