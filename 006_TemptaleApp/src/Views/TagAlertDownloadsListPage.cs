using Microsoft.Maui.Controls;
using TemptaleApp.Controls;
using TemptaleApp.ViewModels;
using static TemptaleApp.Views.PageParts;

namespace TemptaleApp.Views;

/// <summary>
/// The download list: two tabs, "My Downloads" (the monitors downloaded, over NFC or Bluetooth)
/// and "Nearby Monitors" (the Bluetooth loggers in range), each a list of monitor cards, with
/// the serial number search, the barcode scan and the banners on top. (No XAML: the plainest
/// view its view model binds.)
/// </summary>
public class TagAlertDownloadsListPage : ContentPage
{
    private readonly TagAlertDownloadListPageViewModel vm;
    private readonly CollectionView list;
    private readonly Button searchScan;

    public TagAlertDownloadsListPage(TagAlertDownloadListPageViewModel viewModel)
    {
        BindingContext = vm = viewModel;

        var myDownloadsTab = new Button { AutomationId = "MyDownloadsTab" };
        myDownloadsTab.SetBinding(Button.TextProperty, nameof(TagAlertDownloadListPageViewModel.MyDownloadsTitle));
        myDownloadsTab.Clicked += (sender, e) => ShowTab(false);
        var nearbyTab = new Button { AutomationId = "NearbyTab" };
        nearbyTab.SetBinding(Button.TextProperty, nameof(TagAlertDownloadListPageViewModel.NearByBLEMonitorTitle));
        nearbyTab.Clicked += (sender, e) => ShowTab(true);

        var search = new SearchBar { Placeholder = TemptaleApp.Resources.Resx.Resources.SerialNumberLabel, AutomationId = "SerialSearch" };
        search.SetBinding(SearchBar.TextProperty, nameof(TagAlertDownloadListPageViewModel.SerialNoSerachForDownloadList), BindingMode.TwoWay);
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
                return card;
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
        grid.Add(new BannerMessageView(), 0, 0);
        grid.Add(new HorizontalStackLayout { Spacing = 8, Padding = new Thickness(10, 4), Children = { myDownloadsTab, nearbyTab } }, 0, 1);
        var searchRow = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) } };
        searchRow.Add(search, 0, 0);
        searchRow.Add(searchScan, 1, 0);
        grid.Add(searchRow, 0, 2);
        grid.Add(list, 0, 3);
        var activity = new ActivityIndicator { IsRunning = true };
        activity.SetBinding(IsVisibleProperty, nameof(TagAlertDownloadListPageViewModel.ShowActivityIndicator));
        grid.Add(activity, 0, 3);
        // The NFC scan (checks the phone's reader, then listens), the barcode scan and the delete
        // selection.
        grid.Add(new HorizontalStackLayout
        {
            Spacing = 8,
            Padding = new Thickness(10, 4),
            Children =
            {
                CommandButton(TemptaleApp.Resources.Resx.Resources.NFCConfirmationTitle, nameof(TagAlertDownloadListPageViewModel.ScanButtonCommand)),
                CommandButton(TemptaleApp.Resources.Resx.Resources.ScanMonitorBarcodeTitle, nameof(TagAlertDownloadListPageViewModel.BarcodeButtonCommand)),
                CommandButton(TemptaleApp.Resources.Resx.Resources.Delete, nameof(TagAlertDownloadListPageViewModel.DeleteItemCommand)),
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
        list.SetBinding(ItemsView.ItemsSourceProperty, nearby ? nameof(TagAlertDownloadListPageViewModel.OrgBluetoothDevices) : nameof(TagAlertDownloadListPageViewModel.DownloadVMs));
        searchScan.SetBinding(Button.CommandProperty, nearby ? nameof(TagAlertDownloadListPageViewModel.NearByBLESearchScanCommand) : nameof(TagAlertDownloadListPageViewModel.MyDownloadSearchScanCommand));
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
