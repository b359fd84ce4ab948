/*
 * Builds the row template for each scanned monitor in a list: a header holding the bound monitor
 * ID and a red-tinted delete icon, above a one-unit separator line. Each row's controls bind to a
 * BarCodeScanMonitorModel context. Colours come from a resource lookup that checks the page's
 * resources before the application's and returns null when neither has the key.
 */
namespace TemptaleApp.Views
{
    using global::System;
    using global::System.Collections.Generic;
    using global::CommunityToolkit.Maui.Behaviors;
    using global::Microsoft.Maui;
    using global::Microsoft.Maui.Controls;
    using global::Microsoft.Maui.Graphics;
    using global::TemptaleApp.Models;

    public partial class BarcodeScannerPage : global::Microsoft.Maui.Controls.ContentPage
    {
        private DataTemplate CreateMonitorItemTemplate()
        {
            // The factory runs for each realized item, so every row gets its own grid, label and
            // button instead of sharing instances.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(new GridLength(1D))
                    }
                };

                var header = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0D),
                    Padding = new Thickness(0D)
                };
                Grid.SetRow(header, 0);

                var monitorId = new Label
                {
                    StyleId = "monitorid",
                    FontSize = 14D,
                    HeightRequest = 30D,
                    TextColor = FindStaticResource("blackColor") as Color,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(20D, 7D, 0D, 0D)
                };
                monitorId.SetBinding(Label.TextProperty, new Binding(nameof(BarCodeScanMonitorModel.MonitorID)));
                header.Children.Add(monitorId);

                var deleteButton = new ImageButton
                {
                    Source = ImageSource.FromFile("tt_closeicon"),
                    HeightRequest = 30D,
                    WidthRequest = 30D,
                    Margin = new Thickness(0D, 5D, 0D, 0D),
                    Padding = new Thickness(0D, 5D, 5D, 5D),
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    VerticalOptions = LayoutOptions.End
                };
                deleteButton.SetBinding(ImageButton.CommandProperty, new Binding(nameof(BarCodeScanMonitorModel.DeleteMonitorCommand)));
                // The delete command gets the label's displayed text, so a row showing "M1" passes
                // "M1" as the parameter.
                deleteButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("Text", source: monitorId));
                deleteButton.Behaviors.Add(new IconTintColorBehavior { TintColor = Colors.Red });
                header.Children.Add(deleteButton);

                grid.Children.Add(header);

                var separator = new BoxView
                {
                    Color = FindStaticResource("LightGrayBackgroundColor") as Color,
                    HeightRequest = 1D
                };
                Grid.SetRow(separator, 1);
                grid.Children.Add(separator);

                return grid;
            });
        }

        private object FindStaticResource(string key)
        {
            // Page-level resources win over application-level ones with the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }
            // Callers use as casts, so a missing key gives a null colour rather than an exception.
            return null;
        }
    }
}
