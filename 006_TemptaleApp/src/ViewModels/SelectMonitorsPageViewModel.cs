/*
 * Backs a page where the user checks monitors in a list and then starts, stops, deletes, downloads
 * or exports them, or builds a report from them. Shell navigation hands in the query through
 * ApplyQueryAttributes, which reads the items, the BLE flag and the menu type, sets the selection
 * cap, stores them in parameters and then calls OnAppearing. OnAppearing picks the labels for the
 * menu type and fills DownloadVMs, directly on iOS and through TempVMs on Android. SelectedCommand
 * and AllCommand route on PageType to per-action methods, which hand the chosen items on through
 * MessagingCenter messages or GoBack parameters. UpdateSelectedmonitors keeps the count label, the
 * button state and the selection cap in step as items are checked.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Networking;
using CommunityToolkit.Maui.Core.Extensions;
using TemptaleApp.Core;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Services.Navigation;
using TemptaleApp.Views.Poups;
using Application = Microsoft.Maui.Controls.Application;
using Mopups.Interfaces;
using TemptaleApp.Interfaces;
using TemptaleApp.Interfaces.Bluetooth;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.ViewModels;

/// <summary>
/// Represents the view model for the page that allows users to select monitors.
/// </summary>
public class SelectMonitorsPageViewModel : ViewModelBase, IQueryAttributable
{
    #region --Fields--

    /// <summary>
    /// Comes from the query's "menuType" value and decides which action SelectedCommand, AllCommand
    /// and SetMonitorCount use.
    /// </summary>
    private MenuType _PageType;
    private bool _IsBLEMonitors;
    /// <summary>
    /// The collection received as "selectedItems" in the query. For Delete and None its count
    /// becomes the selection cap.
    /// </summary>
    private ObservableCollection<TagAlertNfcDownloadViewModel> _DownloadSelectedItem;

    /// <summary>
    /// The parameters used to prepare the selection page.
    /// </summary>
    public Dictionary<string, object> parameters;

    /// <summary>
    /// Staging list used only on Android. OnAppearing fills it, copies it into DownloadVMs and then
    /// clears it.
    /// </summary>
    private ObservableCollection<TagAlertNfcDownloadViewModel> tempVMs;
    /// <summary>
    /// The list the page shows and edits. Every action reads its checked items from here.
    /// </summary>
    private ObservableCollection<TagAlertNfcDownloadViewModel> downloadVMs;
    /// <summary>
    /// Cap on how many items may be checked at once. ApplyQueryAttributes sets it before it calls
    /// OnAppearing, so the label text formatted there already sees the final value.
    /// </summary>
    private int MaxSelectionLimit;
    private ITagAlertDataService DataService;
    private INavigationService navigation;
    private IPopupNavigation popupNavigation;
    private string titleLabel;
    private string _SelectionBottomLabel;
    private string _MaxLimitLabel;
    private bool _IsMaxLimitLabelVisible;
    private bool _showIndicator;
    private bool _IsButtonEnable = true;
    private bool _VisibleToolBar = true;
    /// <summary>
    /// Starts true. SelectAllCommand and UpdateSelectedmonitors set it to false for the length of a
    /// bulk update and back to true at the end.
    /// </summary>
    private bool isAllChecked = true;
    private bool _IsRemovePage;
    private bool _Checked;
    private bool _AllChecked;
    private bool _IsEnabled;

    #endregion

    #region --Public Properties--

    /// <summary>
    /// Gets or sets the menu type the selection page was opened for.
    /// </summary>
    private MenuType PageType
    {
        get => _PageType;
        set
        {
            if (_PageType == value)
                return;

            _PageType = value;
            // The command getters build a new RelayCommand on every read, so raising their names
            // makes bindings fetch commands that use the new page type.
            OnPropertyChanged(nameof(SelectedCommand));
            OnPropertyChanged(nameof(AllCommand));
            OnPropertyChanged(nameof(PageType));
        }
    }

    /// <summary>
    /// Gets or sets the flag to indicate whether the selected monitors are BLE (Bluetooth Low Energy) monitors.
    /// </summary>
    /// <value>
    ///   <c>true</c> if the selected monitors are BLE monitors; otherwise, <c>false</c>.
    /// </value>
    private bool IsBLEMonitors
    {
        get => _IsBLEMonitors;
        set
        {
            if (_IsBLEMonitors == value)
                return;

            _IsBLEMonitors = value;
            OnPropertyChanged(nameof(IsBLEMonitors));
        }
    }

    /// <summary>
    /// Gets or sets the download selection item.
    /// </summary>
    /// <value>
    /// The download selection item.
    /// </value>
    private ObservableCollection<TagAlertNfcDownloadViewModel> DownloadSelectedItem
    {
        get => _DownloadSelectedItem;
        set
        {
            // ObservableCollection does not override Equals, so this compares references.
            // Assigning a different collection that holds the same items still raises the change.
            if (Equals(_DownloadSelectedItem, value))
                return;

            _DownloadSelectedItem = value;
            OnPropertyChanged(nameof(DownloadSelectedItem));
        }
    }

    /// <summary>
    /// Its backing field is set from Application.Current, cast to App, when the instance is
    /// created.
    /// </summary>
    public App? App
    {
        get => _app;
        set
        {
            if (Equals(_app, value))
                return;

            _app = value;
            OnPropertyChanged(nameof(App));
        }
    }

    public ObservableCollection<TagAlertNfcDownloadViewModel> TempVMs
    {
        get => tempVMs;
        set
        {
            if (Equals(tempVMs, value)) return;

            tempVMs = value;
            OnPropertyChanged(nameof(TempVMs));
        }
    }

    public ObservableCollection<TagAlertNfcDownloadViewModel> DownloadVMs
    {
        get => downloadVMs;
        set
        {
            if (Equals(downloadVMs, value)) return;

            downloadVMs = value;
            // Besides the list itself, the setter also raises the command properties so bound
            // buttons pick up fresh command instances after each new list.
            OnPropertyChanged(nameof(SelectedCommand));
            OnPropertyChanged(nameof(BackButtonCommand));
            OnPropertyChanged(nameof(ExportAllCommand));
            OnPropertyChanged(nameof(AllCommand));
            OnPropertyChanged(nameof(DownloadVMs));
        }
    }

    #endregion

    #region --Private Properties--

    /// <summary>
    /// The current application instance.
    /// </summary>
    private App? _app = (App?)Application.Current;

    #endregion

    #region --Constructor--

    /// <summary>
    /// Initializes a new instance of the <see cref="SelectMonitorsPageViewModel"/> class.
    /// </summary>
    /// <param name="dataService">The data service used to retrieve and manage tag alert data.</param>
    /// <param name="navigationService">The navigation service used to navigate between pages.</param>
    /// <param name="bleService">The BLE service used for communication with Bluetooth LE devices.</param>
    public SelectMonitorsPageViewModel
    (
        ITagAlertDataService dataService,
        INavigationService navigationService,
        IBluetoothLEService bleService,
        IPopupNavigation popupNavigation
    ) : base(navigationService, bleService)
    {
        // Services arrive by constructor injection. The BLE service goes to the base class, which
        // exposes it as BleService.
        DataService = dataService;
        navigation = navigationService;
        this.popupNavigation = popupNavigation;
    }

    #endregion

    #region --Bindable Properties--

    /// <summary>
    /// The flag to indicate whether the selection is made for deletion.
    /// </summary>
    private bool _IsSelectionForDelete = true;

    /// <summary>
    /// The flag to indicate whether the selection is made for deletion.
    /// </summary>
    public bool IsSelectionForDelete
    {
        get => _IsSelectionForDelete;
        set
        {
            if (_IsSelectionForDelete == value) return;

            _IsSelectionForDelete = value;
            OnPropertyChanged(nameof(IsSelectionForDelete));
        }
    }

    /// <summary>
    /// Gets or sets the title page label.
    /// </summary>
    public string TitleLabel
    {
        get => titleLabel;
        set
        {
            if (string.Equals(titleLabel, value, StringComparison.Ordinal)) return;

            titleLabel = value;
            OnPropertyChanged(nameof (TitleLabel));
        }
    }

    /// <summary>
    /// Gets or sets the label shown on the bottom selection button.
    /// </summary>
    public string SelectionBottomLabel
    {
        get => _SelectionBottomLabel;
        set
        {
            if (string.Equals(_SelectionBottomLabel, value, StringComparison.Ordinal)) return;

            _SelectionBottomLabel = value;
            OnPropertyChanged(nameof(SelectionBottomLabel));
        }
    }

    /// <summary>
    /// Gets or sets the label describing the maximum selection limit.
    /// </summary>
    public string MaxLimitLabel
    {
        get => _MaxLimitLabel;
        set
        {
            if (string.Equals(_MaxLimitLabel, value, StringComparison.Ordinal)) return;

            _MaxLimitLabel = value;
            OnPropertyChanged(nameof(MaxLimitLabel));
        }
    }

    /// <summary>
    /// The flag to indicate whether the max limit label is in a visible state.
    /// </summary>
    public bool IsMaxLimitLabelVisible
    {
        get => _IsMaxLimitLabelVisible;
        set
        {
            if (_IsMaxLimitLabelVisible == value) return;

            _IsMaxLimitLabelVisible = value;
            OnPropertyChanged(nameof(IsMaxLimitLabelVisible));
        }
    }

    /// <summary>
    /// The flag to indicate whether did show the busy indicator.
    /// </summary>
    /// <value><c>true</c> if [show indicator]; otherwise, <c>false</c>.</value>
    public bool ShowIndicator
    {
        get => _showIndicator;
        set
        {
            if (_showIndicator == value) return;

            _showIndicator = value;
            OnPropertyChanged(nameof(ShowIndicator));
        }
    }

    /// <summary>
    /// The flag to indicate if the start or stop button is enable.
    /// </summary>
    /// <value><c>true</c> if [button enable]; otherwise, <c>false</c>.</value>
    public bool IsButtonEnable
    {
        get => _IsButtonEnable;
        set
        {
            if (_IsButtonEnable == value) return;

            _IsButtonEnable = value;
            OnPropertyChanged(nameof(IsButtonEnable));
        }
    }

    /// <summary>
    /// The flag to indicate whether the toolbar is visible.
    /// </summary>
    public bool VisibleToolBar
    {
        get => _VisibleToolBar;
        set
        {
            if (_VisibleToolBar == value) return;

            _VisibleToolBar = value;
            OnPropertyChanged(nameof(VisibleToolBar));
        }
    }

    /// <summary>
    /// The flag to indicate if all list is checked.
    /// </summary>
    public bool IsAllChecked
    {
        get => isAllChecked;
        set
        {
            if (isAllChecked == value) return;

            isAllChecked = value;
            OnPropertyChanged(nameof(IsAllChecked));
        }
    }

    /// <summary>
    /// The flag to indicate whether the page will be removed.
    /// </summary>
    /// <value><c>true</c> if this instance is remove page; otherwise, <c>false</c>.</value>
    public bool IsRemovePage
    {
        get => _IsRemovePage;
        set
        {
            if (_IsRemovePage == value) return;

            _IsRemovePage = value;
            OnPropertyChanged(nameof(IsRemovePage));
        }
    }

    /// <summary>
    /// The flag to indicate whether the item is checked.
    /// </summary>
    public bool Checked
    {
        get => _Checked;
        set
        {
            if (_Checked == value) return;

            _Checked = value;
            OnPropertyChanged(nameof(Checked));
        }
    }

    /// <summary>
    /// The flag to indicate whether all items are checked.
    /// </summary>
    public bool AllChecked
    {
        get => _AllChecked;
        set
        {
            if (_AllChecked == value) return;

            _AllChecked = value;
            OnPropertyChanged(nameof(AllChecked));
        }
    }

    /// <summary>
    /// The flag to indicate whether the item is enable.
    /// </summary>
    public bool IsEnabled
    {
        get => _IsEnabled;
        set
        {
            if (_IsEnabled == value) return;

            _IsEnabled = value;
            OnPropertyChanged(nameof(IsEnabled));
        }
    }

    /// <summary>
    /// The flag to indicate whether the item has an internet connection.
    /// </summary>
    public bool IsConnectionError
    {
        get
        {
            // The result is true for any access level other than Internet or ConstrainedInternet,
            // so NetworkAccess.Local or None counts as an error.
            var isError = Connectivity.NetworkAccess == NetworkAccess.Internet ||
                          Connectivity.NetworkAccess == NetworkAccess.ConstrainedInternet ? false : true;
            // Each read of this property also moves the banner grid row: 1 while there is an
            // error, 0 otherwise.
            GridRowWhileBannerVisible = isError ? 1 : 0;
            return isError;
        }
    }

    #endregion

    #region --Private Methods--

    /// <summary>
    /// Retrieves the selection items from the given parameters.
    /// </summary>
    /// <param name="parameters">The dictionary containing the parameters.</param>
    /// <returns>The selection items as an ObservableCollection of TagAlertNfcDownloadViewModel.</returns>
    private ObservableCollection<TagAlertNfcDownloadViewModel> GetSelectionItems(IDictionary<string, object> parameters) =>
        ((ObservableCollection<TagAlertNfcDownloadViewModel>)parameters["selectedItems"])
            .Where
            (item =>
            {
                 // The predicate always returns true, so every item passes. It is used only for
                 // its side effect of unchecking each item and clearing its status. That runs when
                 // ToObservableCollection enumerates the query, and it changes the same item
                 // objects the caller passed in.
                 item.Checked = false;
                 item.DownloadSelectedStatus = MenuType.None;
                 return true;
            })
            .ToObservableCollection();

    /// <summary>
    /// Setups the message center for handling the selected monitors.
    /// </summary>
    private void SetupMessageCenter()
    {
        // The handler is removed before it is added, so repeated calls leave only one handler
        // registered for this instance.
        MessagingCenter.Unsubscribe<object, MenuType>(this, "CustomPopupDialogSelected"); //fix the issue multiple click on selection in bluetooth monitors
        MessagingCenter.Subscribe<object, MenuType>(this, "CustomPopupDialogSelected",
        async (sender, type) =>
        {
            ActionMenuDialog? dialog = sender as ActionMenuDialog;
            // Reacts only to dialogs whose ScreenName is "MultiDownload" and only when a real menu
            // type was chosen. The choice is stored on the first item of DownloadSelectedItem.
            if (dialog!.ScreenName.Equals("MultiDownload") && !type.Equals(MenuType.None))
            {
                if (DownloadSelectedItem != null)
                {
                    DownloadSelectedItem[0].DownloadSelectedStatus = type;
                }
            }
            
        });
    }

    #endregion

    #region --Commands--

    #region --Alarm Tapped Command--

    /// <summary>
    /// Gets the RelayCommand for handling the tap event on an alarm item.
    /// </summary>
    /// <value>
    /// The RelayCommand for alarm tapped event.
    /// </value>
    public RelayCommand<TagAlertNfcDownloadViewModel> AlarmTappedCommand => new RelayCommand<TagAlertNfcDownloadViewModel>
    ((TagAlertNfcDownloadViewModel vm) =>
    {
        // Disabled items ignore taps. UpdateSelectedmonitors disables the unchecked items once the
        // cap is reached, which stops the user going past MaxSelectionLimit.
        if(vm.IsEnabled) vm.Checked = !vm.Checked; // Ignore tap if disabled
    });

    #endregion

    #region --Selected Command--

    /// <summary>
    /// Runs the action for the checked items only. Configuration does nothing. Any unlisted type,
    /// None included, falls to CreateReportCommand.
    /// </summary>
    public RelayCommand SelectedCommand => new RelayCommand
    (() =>
    {
        switch (PageType)
        {
            case MenuType.Start:
                StartSelectedCommand();
                break;

            case MenuType.Stop:
                StopSelectedCommand();
                break;

            case MenuType.Delete:
                DeleteButtonCommand();
                break;

            case MenuType.Download:
                DownloadSelectedCommand();
                break;

            case MenuType.Export:
                ExportSelectedCommand();
                break;

            case MenuType.Configuration: break;

            default:
                CreateReportCommand();
                break;
        }
    });

    #endregion

    #region --All Command--

    /// <summary>
    /// Runs the action for every item in the list. Configuration, None and any other type not
    /// listed do nothing here.
    /// </summary>
    public RelayCommand AllCommand => new RelayCommand
    (() =>
    {
        switch (PageType)
        {
            case MenuType.Start:
                StartAllCommand();
                break;

            case MenuType.Stop:
                StopAllCommand();
                break;

            case MenuType.Delete:
                DeleteAllCommand();
                break;

            case MenuType.Download:
                DownloadAllCommand();
                break;

            case MenuType.Export:
                ExportAllCommand.Execute(null);
                break;
        }
    });

    #endregion

    #region --Delete Button Command--

    /// <summary>
    /// Deletes the button command and removes selected items from the download list.
    /// </summary>
    public async void DeleteButtonCommand()
    {
        // The work runs on a copy of the list, so later removals from DownloadVMs by DeleteItem do
        // not change the items being counted or passed on.
        ObservableCollection<TagAlertNfcDownloadViewModel> items = new(DownloadVMs);

        IEnumerable<TagAlertNfcDownloadViewModel> list =  items.Where(x => x.Checked.GetValueOrDefault());

        if (list.Any())
        {
            // The title carries the checked count. For example, 5 items with 2 checked format
            // DeleteNTitle with 2.
            string monitorCount = string.Format(Resources.Resx.Resources.DeleteNTitle, list.Count());

            // DisplayAlert returns true only when the Yes button is pressed. No leaves the page as
            // it was.
            if (await Application.Current.MainPage.DisplayAlert(monitorCount, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
            {
                DeleteDownloadedMonitors(list.ToList());
            }
        }
        else
        {
            await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NoSelectionTitle,
                Resources.Resx.Resources.NoSelectionDescription, Resources.Resx.Resources.OK);
        }
    }

    #endregion

    #region --Delete All Command--

    /// <summary>
    /// Deletes all download items.
    /// </summary>
    public async void DeleteAllCommand()
    {
        // A single confirmation covers the whole list, whatever is checked.
        if (await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.DeleteAllTitle, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
        {
            ObservableCollection<TagAlertNfcDownloadViewModel> items = new(DownloadVMs);

            DeleteDownloadedMonitors(items.ToList());
        }
    }

    #endregion

    #region --Select All Command--

    /// <summary>
    /// Executes the command to select all items in the Download list.
    /// </summary>
    public void SelectAllCommand()
    {
        // AllChecked holds the state of the select-all box as the view has set it. This method
        // makes the item checks follow it.
        if (DownloadVMs == null) return;

        IsAllChecked = false;
        ObservableCollection<TagAlertNfcDownloadViewModel> items = new(DownloadVMs);

        if (AllChecked)
        {
            // Checks items in list order until the cap is used up. With 10 items and a cap of 4,
            // the first 4 are checked and items 5 to 10 keep whatever state they had.
            int i = 1;
            foreach (TagAlertNfcDownloadViewModel item in items)
            {
                if (i <= MaxSelectionLimit)
                {
                    item.Checked = true;
                    i++;
                }
            }
        }
        else
        {
            foreach (TagAlertNfcDownloadViewModel item in items)
            {
                item.Checked = false;
            }
        }

        // Brings the label, button state, disabled items and AllChecked up to date with the new
        // checks.
        UpdateSelectedmonitors();

        // Assigning the copy gives a new reference, so the setter raises its notifications and the
        // list rebinds.
        DownloadVMs = items;
        IsAllChecked = true;
    }

    #endregion

    #region --Stop()--
    private void StopAllOrSelectedBLEMonitors(List<TagAlertNfcDownloadViewModel> selectedlists)
    {
        // Marks each item StopMonitor before sending, so whoever receives "MultiStopSelectedItems"
        // sees the request on the items themselves. The page then goes back without awaiting it.
        selectedlists.ForEach(X => X.DownloadSelectedStatus = MenuType.StopMonitor);
        MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStopSelectedItems", selectedlists);
        navigation.GoBack();
    }
    #endregion

    #region --Delete()--
    /// <summary>
    /// Deletes the downloaded monitors.
    /// </summary>
    /// <param name="list">The list.</param>
    private async void DeleteDownloadedMonitors(List<TagAlertNfcDownloadViewModel> list)
    {
        // The warning banner stays up for the whole pass and is taken down after the last item.
        GridRowWhileBannerVisible = 1;
        IsWarningBannerVisible = true;
        foreach (var (vm, i) in list.Select((vm, index) => (vm, index)))
        {
            // Progress is shown as one-based position over the total. For 3 items the banner steps
            // through 1, 2 and 3 of 3.
            BannerWarningMessage = string.Format(Resources.Resx.Resources.DeletingMonitorsTitle, i + 1, list.Count);
            // TagAlert NFC monitors, and monitors already uploaded to the cloud, are deleted
            // without asking. All others need a yes or no from the user.
            if(vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC) || vm.Data.IsUploadedToCloud) DeleteItem(vm);
            else
            {
                // Either popup callback sets this flag. The polling loop below waits on it, so
                // only one popup is open at a time and items are handled in list order.
                bool isselected = false;
                CustomPopUpWithCallBack dialog = new CustomPopUpWithCallBack(new Dictionary<string, string>() {
                { "ShowYesORNo", "true" },
                { "yesText", Resources.Resx.Resources.Yes },
                { "noText", Resources.Resx.Resources.No },
                { "title", Resources.Resx.Resources.MonitorUploadIncompleteTitle },
                { "body", Resources.Resx.Resources.DeleteMonitorConfirmMessage },
                { "leftright", "true" },
                { "left", Resources.Resx.Resources.MonitorIdLabel },
                { "right", vm.Data.SerialNumber },
            }, popupNavigation);


                dialog.ONYes = () =>
                {
                    DeleteItem(vm);
                    isselected = true;
                };
                dialog.OnNO = () =>
                {
                    isselected = true;
                };
                await popupNavigation.PushAsync(dialog);

                // Checks every 200 ms until the user answers, then moves on to the next item.
                // Answering No skips the item without deleting it.
                while (!isselected)
                    await Task.Delay(200);
            }
        }
        IsWarningBannerVisible = false;
        GridRowWhileBannerVisible = 0;
        // Once every item has been handled, other subscribers are told to refresh through
        // "RefreshPriorDownloadFlags", and the page closes.
        MessagingCenter.Send<object>(this, "RefreshPriorDownloadFlags");
        navigation.GoBack();
    }

    #endregion

    #region --Back Button Command--

    public RelayCommand BackButtonCommand => new RelayCommand(() =>
    {
        // Clears the page's own list before leaving. OnAppearing builds that list as a new
        // collection, so the collection object held by the previous page is not the one cleared.
        DownloadVMs.Clear();
        navigation.GoBack();
    });

    #endregion

    #region --DeleteItem--

    private void DeleteItem(TagAlertNfcDownloadViewModel vm)
    {
        // Removes the item from the shown list and then deletes its stored download, keyed by
        // serial number and customer reset count. The flag passed is true only for TempTale Ultra
        // BLE devices.
        DownloadVMs.Remove(vm);
        DataService.DeleteDownloadForSerialNumber(vm.Data.SerialNumber, vm.Data.NumberOfCustomerResets, vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE));
    }

    #endregion

    #region --UpdateSelectedmonitors--

    /// <summary>
    /// Updates the selected monitors.
    /// </summary>
    public void UpdateSelectedmonitors()
    {
        // Counts the checked items, treating an unset check as unchecked. That count drives the
        // button, the label, the disabled items and AllChecked.
        var selectItems = DownloadVMs.ToList().FindAll(X => X.Checked.GetValueOrDefault());

        IsButtonEnable = selectItems.Count > 0;

        SetMonitorCount(selectItems.Count);

        // At the cap, every unchecked item is disabled so nothing more can be picked. For example,
        // with a cap of 3, 5 items and 3 checked, the other 2 are disabled; unchecking one drops
        // the count to 2 and the next branch enables them again.
        if (selectItems.Count == MaxSelectionLimit)
        {
            DownloadVMs.ToList().FindAll(X => X.Checked == false).ForEach(X => X.IsEnabled = false);
        }
        else if (DownloadVMs.Any(X => !X.IsEnabled))
        {
            DownloadVMs.ToList().FindAll(X => !X.IsEnabled).ForEach(X => X.IsEnabled = true);
        }

        IsAllChecked = false;

        // With at least as many items as the cap, the select-all box shows checked once the cap is
        // reached. With fewer items, every item must be checked; for example, 2 items with a cap
        // of 3 need both checked.
        if (DownloadVMs.Count >= MaxSelectionLimit)
        {
            AllChecked = selectItems.Count == MaxSelectionLimit;
        }
        else
        {
            AllChecked = selectItems.Count == DownloadVMs.Count;
        }

        IsAllChecked = true;
    }

    #endregion

    #region --SetMonitorCount--

    /// <summary>
    /// Sets the monitor count and updates the selection bottom label based on the current page type.
    /// </summary>
    /// <param name="count">The count of monitors to set.</param>
    private void SetMonitorCount(int count)
    {
        // The label is the action's text plus the count. Start, Stop and Download put a space
        // before the brackets, for example "<StartMenuLabel> (2)", while Export, Delete and the
        // default case do not. Configuration falls to the default case.
        switch (PageType)
        {
            case MenuType.Start:
                SelectionBottomLabel = Resources.Resx.Resources.StartMenuLabel + $" ({count})";
                break;

            case MenuType.Stop:
                SelectionBottomLabel = Resources.Resx.Resources.StopMenuLabel + $" ({count})";
                break;

            case MenuType.Download:
                SelectionBottomLabel = Resources.Resx.Resources.DownloadMenuLabel + $" ({count})";
                break;

            case MenuType.Export:
                SelectionBottomLabel = Resources.Resx.Resources.Export + $"({count})";
                break;

            case MenuType.Delete:
                SelectionBottomLabel = Resources.Resx.Resources.Delete + $"({count})";
                break;

            default:
                SelectionBottomLabel = Resources.Resx.Resources.CreateListText + $"({count})";
                break;
        }
    }

    #endregion

    #region --BleAppearing--

    /// <summary>
    /// Handles the event when the object appears and prepares the selection page accordingly.
    /// <see cref="M:Microsoft.Maui.Controls.Element.OnAppearing" />
    /// </summary>
    public async void OnAppearing()
    {
        try
        {
            // Records this screen as active in the shared DataHelpers state.
            DataHelpers.ActiveScreen = "SelectMonitorScreen";

            // parameters is set by ApplyQueryAttributes. While it is null this method changes
            // nothing except ActiveScreen.
            if (parameters != null)
            {
                if (parameters.ContainsKey("menuType"))
                {
                    PageType = (MenuType) parameters["menuType"];
                }

                if (parameters.ContainsKey("isBLEMonitors"))
                {
                    IsBLEMonitors = (bool)parameters["isBLEMonitors"];
                }

                // Start, Stop, Download and Export show the limit label formatted with
                // MaxSelectionLimit. Delete hides the toolbar and shows no limit. Configuration
                // and the default case set only the title and the bottom label.
                switch (PageType)
                {
                    case MenuType.Start:
                        TitleLabel = Resources.Resx.Resources.SelectMonitorStartTitleLabel;
                        SelectionBottomLabel = Resources.Resx.Resources.StartMenuLabel + "(0)";
                        MaxLimitLabel = string.Format(Resources.Resx.Resources.MaxLimitMonitorStartLabel, MaxSelectionLimit);
                        IsMaxLimitLabelVisible = true;
                        break;

                    case MenuType.Stop:
                        TitleLabel = Resources.Resx.Resources.SelectMonitorStopTitleLabel;
                        SelectionBottomLabel = Resources.Resx.Resources.StopMenuLabel + "(0)";
                        MaxLimitLabel = string.Format(Resources.Resx.Resources.MaxLimitMonitorStopLabel, MaxSelectionLimit);
                        IsMaxLimitLabelVisible = true;
                        break;

                    case MenuType.Delete:
                        TitleLabel = Resources.Resx.Resources.SelectMonitorDeleteTitleLabel;
                        SelectionBottomLabel = Resources.Resx.Resources.DeleteMenuLabel;
                        VisibleToolBar = false;
                        break;

                    case MenuType.Download:
                        TitleLabel = Resources.Resx.Resources.SelectMonitorDownloadTitleLabel;
                        SelectionBottomLabel = Resources.Resx.Resources.DownloadMenuLabel + "(0)";
                        MaxLimitLabel = string.Format(Resources.Resx.Resources.MaxLimitMonitorDownloadLabel, MaxSelectionLimit);
                        IsMaxLimitLabelVisible = true;
                        break;

                    case MenuType.Configuration: 
                        TitleLabel = Resources.Resx.Resources.SelectMonitorConfigurationTitleLabel;
                        SelectionBottomLabel = Resources.Resx.Resources.ConfigureMenuLabel + ":";
                        break;

                    case MenuType.Export: 
                        TitleLabel = Resources.Resx.Resources.SelectMonitorExportTitleLabel;
                        SelectionBottomLabel = Resources.Resx.Resources.Export;
                        MaxLimitLabel = string.Format(Resources.Resx.Resources.MaxLimitMonitorExportLabel, MaxSelectionLimit);
                        IsMaxLimitLabelVisible = true;
                        break;

                    default:
                        TitleLabel = Resources.Resx.Resources.SelectMonitorCreateListText;
                        SelectionBottomLabel = Resources.Resx.Resources.CreateListText + "(0)";
                        break;
                }

                // The action button stays disabled until UpdateSelectedmonitors finds at least one
                // checked item.
                IsButtonEnable = false;

                if (parameters.ContainsKey("selectedItems"))
                {
                    // iOS binds the reset items directly. Android stages them in TempVMs and
                    // copies them over below, behind the busy indicator.
                    if (IsiOSDevice)
                        DownloadVMs = GetSelectionItems(parameters);
                    else
                        TempVMs = GetSelectionItems(parameters);
                }
                
                if (IsAndroidDevice)
                {
                    // The copy happens only while the shown list is missing or empty, so appearing
                    // again keeps the list already shown.
                    if (DownloadVMs == null  || DownloadVMs.Count == 0)
                    {
                        // Show the busy indicator.
                        ShowIndicator = true;

                        // Delay execution to allow UI updates.
                        await Task.Delay(100);

                        // Initialize DownloadVMs with the contents of TempVMs.
                        DownloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>(TempVMs);

                        // Hide the busy indicator.
                        ShowIndicator = false;

                        // DownloadVMs is a separate collection by this point, so clearing TempVMs
                        // off the UI thread does not empty the shown list.
                        _ = Task.Run(() =>
                        {
                            TempVMs.Clear();
                        });
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Any failure while preparing the page is shown to the user as an alert carrying the
            // exception message.
            await Application.Current!.MainPage!.DisplayAlert("bledeletecommand", e.Message, "ok");
        }
    }

    #endregion

    #region --Implemented Methods--

    /// <summary>
    /// Occurs when disappearing; clears the list and restarts BLE scanning.
    /// </summary>
    public async void OnDisappearing()
    {
        // The null-conditional guards against the page closing before any list was loaded. BLE
        // scanning is restarted once the page is gone.
        DownloadVMs?.Clear();
        await BleService.StartScanning();
        
    }

    /// <summary>
    /// Applies the query attributes by applying the provided query attributes to the respective properties of this instance.
    /// </summary>
    /// <param name="query">The query attributes dictionary containing the selected items, BLE monitors flag, and menu type.</param>
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        try
        {
            // A wrong type for "selectedItems" gives null through the as cast, while a missing key
            // or a wrong type for the other two values throws. Any exception is caught below, and
            // the method still goes on to OnAppearing.
            DownloadSelectedItem = query["selectedItems"] as ObservableCollection<TagAlertNfcDownloadViewModel>;
            IsBLEMonitors = (bool)query["isBLEMonitors"];
            PageType = (MenuType)query["menuType"];

            // Export uses the configured export limit. Delete and None allow every item that was
            // passed in. All other types use the configured download limit.
            if(PageType == MenuType.Export)
                MaxSelectionLimit = Core.Config.ExportLimit;
            else if (PageType == MenuType.Delete || PageType == MenuType.None)
                MaxSelectionLimit = DownloadSelectedItem.Count;
            else
                MaxSelectionLimit = Core.Config.DownloadLimit;

            // OnAppearing reads the page setup from this dictionary. If an exception stops this
            // block before this point, parameters keeps its earlier value.
            parameters = new Dictionary<string, object>
            {
                {"selectedItems", DownloadSelectedItem},
                {"isBLEMonitors", IsBLEMonitors},
                {"menuType", PageType}
            };

        }
        catch (Exception e)
        {
            // The alert is not awaited, so OnAppearing runs while it is still on screen.
            Application.Current!.MainPage!.DisplayAlert("bledeletecommand", e.Message, "ok");
        }

        OnAppearing();
    }

    #endregion

    #region --CancelButtonCommand--

    /// <summary>
    /// Gets the command that represents the click action of the cancel button.
    /// </summary>
    /// <value>
    /// The command representing the cancel button click action.
    /// </value>
    public RelayCommand CancelButtonCommand => new RelayCommand
        (async () =>
        {
            // Unlike the back button, this also resets the page-level Checked flag and awaits the
            // navigation.
            Checked = false;
            DownloadVMs.Clear();
            await navigation.GoBack();
        });

    #endregion

    #region --Start Command--
    
    /// <summary>
    /// Sends only the checked items on "MultiStartSelectedItems" after a confirmation that shows
    /// their count. It leaves each item's DownloadSelectedStatus as it is.
    /// </summary>
    public async void StartSelectedCommand()
    {
        ObservableCollection<TagAlertNfcDownloadViewModel> items = new(DownloadVMs);

        IEnumerable<TagAlertNfcDownloadViewModel> selectedList = items.Where(x => x.Checked.GetValueOrDefault());

        if (selectedList.Any())
        {
            string monitorCount = string.Format(Resources.Resx.Resources.StartMonitorNTitle, selectedList.Count());

            if (await Application.Current.MainPage.DisplayAlert(monitorCount, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
            {
                MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStartSelectedItems", selectedList.ToList());
                navigation.GoBack();
            }
        }
        else
        {
            await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NoSelectionTitle,
                Resources.Resx.Resources.NoSelectionDescription, Resources.Resx.Resources.OK);
        }
    }

    /// <summary>
    /// After one confirmation, sends every listed item, checked or not, on the same
    /// "MultiStartSelectedItems" message.
    /// </summary>
    public async void StartAllCommand()
    {
        if (await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.StartMonitorAllTitle, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
        {
            ObservableCollection<TagAlertNfcDownloadViewModel> items = new(DownloadVMs);

            MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStartSelectedItems", items.ToList());
            navigation.GoBack();
        }
    }

    #endregion

    #region --Stop Command--

    /// <summary>
    /// Same flow as starting, except StopAllOrSelectedBLEMonitors marks each item StopMonitor
    /// before sending.
    /// </summary>
    public async void StopSelectedCommand()
    {
        ObservableCollection<TagAlertNfcDownloadViewModel> items = new(DownloadVMs);

        IEnumerable<TagAlertNfcDownloadViewModel> selectedList = items.Where(x => x.Checked.GetValueOrDefault());

        if (selectedList.Any())
        {
            string monitorCount = string.Format(Resources.Resx.Resources.StopMonitorNTitle, selectedList.Count());

            if (await Application.Current.MainPage.DisplayAlert(monitorCount, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
            {
                StopAllOrSelectedBLEMonitors(selectedList.ToList());
            }
        }
        else
        {
            await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NoSelectionTitle,
                Resources.Resx.Resources.NoSelectionDescription, Resources.Resx.Resources.OK);
        }
    }

    /// <summary>
    /// Stops every listed item after one confirmation, without regard to its check state.
    /// </summary>
    public async void StopAllCommand()
    {
        if (await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.StopMonitorAllTitle, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
        {
            ObservableCollection<TagAlertNfcDownloadViewModel> items = new(DownloadVMs);

            StopAllOrSelectedBLEMonitors(items.ToList());
        }
    }

    #endregion

    #region --Create Command

    /// <summary>
    /// Create Command
    /// </summary>
    public void CreateReportCommand()
    {
        // Navigates only when at least one item is checked. An empty selection does nothing and
        // shows no alert.
        ObservableCollection<TagAlertNfcDownloadViewModel> items = new(DownloadVMs);

        IEnumerable<TagAlertNfcDownloadViewModel> list = items.Where(x => x.Checked.GetValueOrDefault());

        if (list.Any())
        {
            // parameters is replaced with the checked items as a List under "selectedItems", and
            // that dictionary is what the report page receives.
            parameters = new Dictionary<string, object>
            {
                {"selectedItems", list.ToList()}
            };
            IsRemovePage = true;
            navigation.NavigateToAsync("previewmonitorreportpage", parameters);
        }
    }

    #endregion

    #region --Export Command--

    /// <summary>
    /// Export Command
    /// </summary>
    public async void ExportSelectedCommand()
    {
        // Sends the checked items on "MultiExportSelectedItems" and sets IsRemovePage. This page
        // does not navigate away here.
        ObservableCollection<TagAlertNfcDownloadViewModel> items =new(DownloadVMs);

        IEnumerable<TagAlertNfcDownloadViewModel> selectedList = items.Where(x => x.Checked.GetValueOrDefault());

        if (selectedList.Any())
        {
            IsRemovePage = true;
            MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiExportSelectedItems", selectedList.ToList());
        }
        else
        {
            await Application.Current.MainPage.DisplayAlert(
                Resources.Resx.Resources.NoSelectionTitle,
                Resources.Resx.Resources.NoSelectionDescription,
                Resources.Resx.Resources.OK);
        }
    }

    /// <summary>
    /// Exports the whole list whatever the checks are. AllCommand runs this when the page type is
    /// Export.
    /// </summary>
    public RelayCommand ExportAllCommand => new RelayCommand(() =>
    {
        IsRemovePage = true;
        MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiExportSelectedItems", DownloadVMs.ToList());
    });

    #endregion

    #region --Download--

    /// <summary>
    /// Hands the checked items back to the previous page as GoBack parameters, with isDownloadAll
    /// set to false.
    /// </summary>
    public async void DownloadSelectedCommand()
    {
        ObservableCollection<TagAlertNfcDownloadViewModel> items = new(DownloadVMs);

        IEnumerable<TagAlertNfcDownloadViewModel> selectedList = items.Where(x => x.Checked.GetValueOrDefault());

        if (selectedList.Any())
        {
            var parameter = new Dictionary<string, object> {
                { "MultiDownloadSelectedItems", selectedList.ToObservableCollection() },
                { "isDownloadAll", false }
            };
            navigation.GoBack(parameter);
        }
        else
        {
            await Application.Current.MainPage.DisplayAlert(
                Resources.Resx.Resources.NoSelectionTitle,
                Resources.Resx.Resources.NoSelectionDescription,
                Resources.Resx.Resources.OK);
        }
    }

    /// <summary>
    /// Only the isDownloadAll flag is passed back, with no item list, so the previous page chooses
    /// what to download.
    /// </summary>
    public async void DownloadAllCommand()
    {
        var parameter = new Dictionary<string, object> {
                { "isDownloadAll", true }
            };
        navigation.GoBack(parameter);
    }

    #endregion

    #endregion
}
