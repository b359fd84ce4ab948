using Microsoft.Maui.Controls;
using TemptaleApp.Controls;
using TemptaleApp.ViewModels;
using static TemptaleApp.Views.PageParts;

namespace TemptaleApp.Views;

/// <summary>
/// The download list: two tabs, "My Downloads" (the monitors downloaded, over NFC or Bluetooth)
/// and "Nearby Monitors" (the Bluetooth loggers in range), each a list of monitor cards, with
/// the serial number search, its state filters, the barcode scan and the banners on top, the
/// scan, selection and report buttons below. (No XAML: the plainest
/// view its view model binds.)
/// </summary>
public class TagAlertDownloadsListPage : ContentPage
{
    private readonly TagAlertDownloadListPageViewModel vm;
    private readonly CollectionView list;
    private readonly Button searchScan;
    private readonly SearchBar search;
    private readonly HorizontalStackLayout filters;
    private readonly Button delete;

    public TagAlertDownloadsListPage(TagAlertDownloadListPageViewModel viewModel)
    {
        BindingContext = vm = viewModel;

        var myDownloadsTab = new Button { AutomationId = "MyDownloadsTab" };
        myDownloadsTab.SetBinding(Button.TextProperty, nameof(TagAlertDownloadListPageViewModel.MyDownloadsTitle));
        myDownloadsTab.Clicked += (sender, e) => ShowTab(false);
        var nearbyTab = new Button { AutomationId = "NearbyTab" };
        nearbyTab.SetBinding(Button.TextProperty, nameof(TagAlertDownloadListPageViewModel.NearByBLEMonitorTitle));
        nearbyTab.Clicked += (sender, e) => ShowTab(true);

        search = new SearchBar { Placeholder = TemptaleApp.Resources.Resx.Resources.SerialNumberLabel, AutomationId = "SerialSearch" };
        // The list is searched as the serial is typed (and cleared), in the tab shown.
        search.TextChanged += (sender, e) => search.SearchCommand?.Execute(null);
        // The barcode icon beside the search: scans monitor labels into the search of the tab shown.
        searchScan = new Button { Text = "\uF02A", FontFamily = "FontAwesomeProRegular", AutomationId = "SearchScan" };

        list = new CollectionView
        {
            ItemTemplate = new DataTemplate(() =>
            {
                // A tap on a card: a nearby monitor is downloaded (or opened, as its state allows),
                // a download opens its detail page.
                var card = new DownloadListView();
                var tap = new TapGestureRecognizer
                {
                    Command = new Command<TemptaleApp.Models.TagAlertNfcDownloadViewModel>(item =>
                        (vm.ShowBluetoothDevices ? (System.Windows.Input.ICommand)vm.DownloadBLETappedCommand : vm.AlarmTappedCommand).Execute(item)),
                };
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                card.GestureRecognizers.Add(tap);
                // A swipe on a download shows (left) or hides (right) its delete button, which asks
                // before deleting it.
                foreach (var swipe in new[] { new SwipeGestureRecognizer { Direction = SwipeDirection.Left, Command = vm.LeftSwipeAlarmCommand }, new SwipeGestureRecognizer { Direction = SwipeDirection.Right, Command = vm.RightSwipeAlarmCommand } })
                {
                    swipe.SetBinding(SwipeGestureRecognizer.CommandParameterProperty, ".");
                    card.GestureRecognizers.Add(swipe);
                }
                var deleteOne = new Button { Text = "\uF1F8", FontFamily = "FontAwesomeProRegular", AutomationId = "DeleteDownload", HorizontalOptions = LayoutOptions.Start, Command = vm.DeleteDownloadItemCommand };
                deleteOne.SetBinding(Button.CommandParameterProperty, ".");
                deleteOne.SetBinding(IsVisibleProperty, nameof(TemptaleApp.Models.TagAlertNfcDownloadViewModel.IsDeleteEnabled));
                // A nearby monitor that the search or a filter leaves out is hidden.
                var row = new Grid { Children = { card, deleteOne } };
                row.SetBinding(IsVisibleProperty, nameof(TemptaleApp.Models.TagAlertNfcDownloadViewModel.IsVisible));
                return row;
            }),
            SelectionMode = SelectionMode.None,
        };

        var grid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto),
            }
        };
        // The banners; while a queue of monitors runs, its progress and cancel; once it ended with
        // failures, retry and done; without the Bluetooth permission, the way to the settings.
        var queue = new HorizontalStackLayout { Spacing = 8, Padding = new Thickness(10, 4), Children = { BoundLabel(nameof(TagAlertDownloadListPageViewModel.ActionQueueText)), CommandButton("Cancel", nameof(TagAlertDownloadListPageViewModel.CancelActionQueueCommand), nameof(TagAlertDownloadListPageViewModel.QueueActionText), "CancelQueue") } };
        queue.SetBinding(IsVisibleProperty, nameof(TagAlertDownloadListPageViewModel.IsActionQueueInProgress));
        var failed = new HorizontalStackLayout { Spacing = 8, Padding = new Thickness(10, 4), Children = { CommandButton("Retry", nameof(TagAlertDownloadListPageViewModel.RetryCommand)), CommandButton(TemptaleApp.Resources.Resx.Resources.Done, nameof(TagAlertDownloadListPageViewModel.DoneCommand)) } };
        failed.SetBinding(IsVisibleProperty, nameof(TagAlertDownloadListPageViewModel.FailedQueueActionItemsShown));
        var settings = CommandButton(TemptaleApp.Resources.Resx.Resources.GoToSettings, nameof(TagAlertDownloadListPageViewModel.GoToBluetoothSettingsCommand));
        settings.SetBinding(IsVisibleProperty, nameof(TagAlertDownloadListPageViewModel.BleNotAvailable));
        grid.Add(new VerticalStackLayout { Children = { new BannerMessageView(), queue, failed, settings } }, 0, 0);
        grid.Add(new HorizontalStackLayout { Spacing = 8, Padding = new Thickness(10, 4), Children = { myDownloadsTab, nearbyTab } }, 0, 1);
        var searchRow = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) } };
        searchRow.Add(search, 0, 0);
        searchRow.Add(searchScan, 1, 0);
        // The state filters of the tab shown (with their counts; Reset, which has none, by its name); a tap selects or clears one.
        filters = new HorizontalStackLayout { Spacing = 4, Padding = new Thickness(10, 0) };
        BindableLayout.SetItemTemplate(filters, new DataTemplate(() =>
        {
            var chip = new Button
            {
                Command = new Command<TemptaleApp.Models.FilterItemInfo>(item =>
                    (vm.ShowBluetoothDevices ? vm.NearByBLEFilterCommand : vm.MyDownloadFilterCommand).Execute(item)),
            };
            chip.SetBinding(Button.TextProperty, new MultiBinding { Bindings = { new Binding(nameof(TemptaleApp.Models.FilterItemInfo.Name)), new Binding(nameof(TemptaleApp.Models.FilterItemInfo.Count)) }, StringFormat = "{0} ({1})" });
            chip.Triggers.Add(new DataTrigger(typeof(Button)) { Binding = new Binding(nameof(TemptaleApp.Models.FilterItemInfo.FilterTypeItem)), Value = TemptaleApp.Models.FilterType.Reset, Setters = { new Setter { Property = Button.TextProperty, Value = new Binding(nameof(TemptaleApp.Models.FilterItemInfo.Name)) } } });
            chip.SetBinding(Button.CommandParameterProperty, ".");
            chip.SetBinding(IsVisibleProperty, nameof(TemptaleApp.Models.FilterItemInfo.IsVisible));
            return chip;
        }));
        grid.Add(new VerticalStackLayout { Children = { searchRow, filters } }, 0, 2);
        grid.Add(list, 0, 3);
        var activity = new ActivityIndicator { IsRunning = true };
        activity.SetBinding(IsVisibleProperty, nameof(TagAlertDownloadListPageViewModel.ShowActivityIndicator));
        grid.Add(activity, 0, 3);
        // The NFC scan (checks the phone's reader, then listens), the barcode scan, the delete
        // selection (of the tab shown), the Bluetooth scan (to the nearby tab), download all, the
        // action menu and the report of several monitors.
        delete = CommandButton(TemptaleApp.Resources.Resx.Resources.Delete, nameof(TagAlertDownloadListPageViewModel.DeleteItemCommand));
        grid.Add(new HorizontalStackLayout
        {
            Spacing = 8,
            Padding = new Thickness(10, 4),
            Children =
            {
                CommandButton(TemptaleApp.Resources.Resx.Resources.NFCConfirmationTitle, nameof(TagAlertDownloadListPageViewModel.ScanButtonCommand)),
                CommandButton(TemptaleApp.Resources.Resx.Resources.ScanMonitorBarcodeTitle, nameof(TagAlertDownloadListPageViewModel.BarcodeButtonCommand)),
                delete,
                CommandButton("Bluetooth", nameof(TagAlertDownloadListPageViewModel.BleScanButtonCommand)),
                CommandButton("Download All", nameof(TagAlertDownloadListPageViewModel.DownloadAllUICommand)),
                CommandButton("Actions", nameof(TagAlertDownloadListPageViewModel.ShowActionMenuCommand)),
                CommandButton("Report", nameof(TagAlertDownloadListPageViewModel.ShareReportCommand)),
            }
        }, 0, 4);
        Content = grid;

        // The menu: log out (back to the login page, the session ended on the server) and the user's profile.
        var logout = new ToolbarItem { Text = "Log Out", AutomationId = "Logout" };
        logout.SetBinding(MenuItem.CommandProperty, nameof(TagAlertDownloadListPageViewModel.LogoutButtonCommand));
        ToolbarItems.Add(logout);
        var profile = new ToolbarItem { Text = "Profile", AutomationId = "Profile" };
        profile.SetBinding(MenuItem.CommandProperty, nameof(TagAlertDownloadListPageViewModel.UserInfoButtonCommand));
        ToolbarItems.Add(profile);
        vm.ScrollTO_TOP += () => list.ScrollTo(0, position: ScrollToPosition.Start, animate: false);
        // The view model's tab index (0 nearby, 1 my downloads) brings its tab up.
        vm.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(TagAlertDownloadListPageViewModel.TabViewSelectedIndex) && vm.ShowBluetoothDevices != (vm.TabViewSelectedIndex == 0))
                ShowTab(vm.TabViewSelectedIndex == 0);
        };
        ShowTab(false);
    }

    /// <summary>
    /// Shows the nearby Bluetooth monitors or the downloads, and tells the view model which tab
    /// is up.
    /// </summary>
    private void ShowTab(bool nearby)
    {
        vm.ShowBluetoothDevices = nearby;
        vm.SelectedTab = nearby ? "nearby" : "download";
        vm.TabViewSelectedIndex = nearby ? 0 : 1;
        list.SetBinding(ItemsView.ItemsSourceProperty, nearby ? nameof(TagAlertDownloadListPageViewModel.OrgBluetoothDevices) : nameof(TagAlertDownloadListPageViewModel.DownloadVMs));
        searchScan.SetBinding(Button.CommandProperty, nearby ? nameof(TagAlertDownloadListPageViewModel.NearByBLESearchScanCommand) : nameof(TagAlertDownloadListPageViewModel.MyDownloadSearchScanCommand));
        search.SetBinding(SearchBar.SearchCommandProperty, nearby ? nameof(TagAlertDownloadListPageViewModel.BLESearchCommand) : nameof(TagAlertDownloadListPageViewModel.DownloadSearchCommand));
        search.SetBinding(SearchBar.TextProperty, nearby ? nameof(TagAlertDownloadListPageViewModel.SerialNoSerachForBLEList) : nameof(TagAlertDownloadListPageViewModel.SerialNoSerachForDownloadList), BindingMode.TwoWay);
        filters.SetBinding(BindableLayout.ItemsSourceProperty, nearby ? nameof(TagAlertDownloadListPageViewModel.NearBLEFilterItemList) : nameof(TagAlertDownloadListPageViewModel.MyDownloadFilterItemList));
        filters.SetBinding(IsVisibleProperty, nearby ? nameof(TagAlertDownloadListPageViewModel.IsVisibleBLEFilterView) : nameof(TagAlertDownloadListPageViewModel.IsVisibleFilterView));
        delete.SetBinding(Button.CommandProperty, nearby ? nameof(TagAlertDownloadListPageViewModel.BLEDeleteButtonCommand) : nameof(TagAlertDownloadListPageViewModel.DeleteItemCommand));
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        vm.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        vm.Ondisappring();
    }
}
