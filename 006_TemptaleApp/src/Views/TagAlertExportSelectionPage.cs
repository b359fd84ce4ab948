/*
 * Builds the export selection screen in code: a list bound to the view model's DownloadVMs, each
 * row a check box with the download's serial number and status, and a bar below with cancel and
 * export. Ticking or unticking a box writes the item's Checked through a two-way binding and calls
 * UpdateSelectedmonitors on the view model, and a tap on the row runs AlarmTappedCommand with that
 * row's item.
 */
using Microsoft.Maui.Controls;
using TemptaleApp.Models;
using TemptaleApp.ViewModels;
using static TemptaleApp.Views.PageParts;

namespace TemptaleApp.Views;

/// <summary>
/// Picks which of the downloads go into an export: each download with a check box, export and
/// back. (No XAML: the plainest view its view model binds.)
/// </summary>
public class TagAlertExportSelectionPage : ContentPage
{
    public TagAlertExportSelectionPage(TagAlertExportSelectionPageViewModel viewModel)
    {
        BindingContext = viewModel;

        var list = new CollectionView
        {
            ItemTemplate = new DataTemplate(() =>
            {
                var check = new CheckBox();
                // Two-way, so a tick made by the user is written to the item's Checked, and a
                // Checked set on the item shows on the box.
                check.SetBinding(CheckBox.IsCheckedProperty, nameof(TagAlertNfcDownloadViewModel.Checked), BindingMode.TwoWay);
                // A download the view model marks not enabled shows its box greyed out, and the
                // user cannot tick it.
                check.SetBinding(IsEnabledProperty, nameof(TagAlertNfcDownloadViewModel.IsEnabled));
                // CheckedChanged fires on every change of the box, whether from the user or from
                // the binding, so the view model hears of each one.
                check.CheckedChanged += (sender, e) => viewModel.UpdateSelectedmonitors();
                // A path through the item's Data property, so the label follows the serial of the
                // download that the item wraps.
                var serial = BoundLabel("Data.SerialNumber", 16, FontAttributes.Bold);
                serial.VerticalOptions = LayoutOptions.Center;
                var status = BoundLabel(nameof(TagAlertNfcDownloadViewModel.DownloadStatus), 12);
                status.VerticalOptions = LayoutOptions.Center;
                // A tap on the row ticks or unticks it, as the view model's AlarmTapped does.
                var row = new HorizontalStackLayout { Spacing = 8, Padding = new Thickness(10, 4), Children = { check, serial, status } };
                var tap = new TapGestureRecognizer { Command = viewModel.AlarmTappedCommand };
                // The row's own item, so the command knows which download was tapped.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                row.GestureRecognizers.Add(tap);
                return row;
            })
        };
        // Bound by name against the BindingContext set in the constructor, which the list inherits
        // from the page.
        list.SetBinding(ItemsView.ItemsSourceProperty, nameof(TagAlertExportSelectionPageViewModel.DownloadVMs));

        var grid = new Grid
        {
            RowDefinitions = { new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto) }
        };
        grid.Add(list, 0, 0);
        grid.Add(new HorizontalStackLayout
        {
            Spacing = 12,
            Padding = new Thickness(10),
            Children =
            {
                CommandButton(TemptaleApp.Resources.Resx.Resources.Cancel, nameof(TagAlertExportSelectionPageViewModel.BackButtonCommand)),
                CommandButton(TemptaleApp.Resources.Resx.Resources.Export, nameof(TagAlertExportSelectionPageViewModel.ExportButtonCommand)),
            }
        }, 0, 1);
        Content = grid;
    }
}
