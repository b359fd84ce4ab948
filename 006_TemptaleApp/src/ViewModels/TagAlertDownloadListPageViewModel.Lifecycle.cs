/*
 * Sets up the tag-alert download list's collections, bindable flags and tab state, and manages
 * permission checks and event subscriptions over the page's life. The constructor builds the
 * download rows and configures the tab bar. Outside the China build it also hooks connectivity
 * changes and a permission-retry timer, and it finishes by resetting Bluetooth and starting a
 * scan. A connectivity change may start a cloud upload, refreshes every row's UI, and with
 * internet access starts permission requests for TempTale Ultra BLE monitors that lack them.
 * OnAppearing and Ondisappring restore or drop subscriptions only around a trip to the user
 * profile.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Interfaces;
using Mopups.Services;
using RestSharp;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.NFC;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services.Navigation;
using TemptaleApp.Enums;
using TemptaleApp.Views;
using Color = Microsoft.Maui.Graphics.Color;
using File = System.IO.File;
using IDevice = TemptaleApp.Interfaces.Bluetooth.IBLEDevice;
using System.Threading;
using System.Timers;
using System.Linq;
using Microsoft.Maui.Networking;
using NetworkAccess = Microsoft.Maui.Networking.NetworkAccess;
using DeviceType = TemptaleApp.Models.DeviceType;
using TemptaleApp.Core;



namespace TemptaleApp.ViewModels;
    public partial class TagAlertDownloadListPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        public delegate void ScrollToTop();
        public event ScrollToTop ScrollTO_TOP;
        private App app = (App)Application.Current;
        private ObservableCollection<TagAlertNfcDownloadViewModel> nearByBluetoothDevices = [];                     
        private ObservableCollection<TagAlertNfcDownloadViewModel> downloads = [];        
        private ObservableCollection<TagAlertNfcDownloadViewModel> orgdownloads = [];        
        private ObservableCollection<FilterItemInfo> DownloadFilterItems = [];                    
        private ObservableCollection<FilterItemInfo> NearbyBLEFilterItems = [];
        private List<SensorIndex> SensorIndexes = [];                            
        /// <summary>
        /// Keyed by a device's Guid, holding a connected flag per device.
        /// </summary>
        private IDictionary<Guid, bool> IsBLEConnectedListWhileDownload = new Dictionary<Guid, bool>();
        int MonitorsDownloaded = 1;
        bool isFirstTime = true;
        /// <summary>
        /// A fixed list of two operating states, StartupDelay and NotStarted, that a monitor's
        /// state can be tested against.
        /// </summary>
        private readonly List<Models.TagAlert.TagAlertOperatingState> dontUploadMonitorState = [
            Models.TagAlert.TagAlertOperatingState.StartupDelay,
            Models.TagAlert.TagAlertOperatingState.NotStarted
        ];
       List<TagAlertNfcDownload> DataUploadedToCloud = new List<TagAlertNfcDownload>();

        /// <summary>
        /// Raises a change notification only when the value actually differs; it starts at
        /// MenuType.None through its backing field.
        /// </summary>
        private MenuType DownloadSelectedStatus
        {
            get => _downloadSelectedStatus;
            set
            {
                if (_downloadSelectedStatus == value)
                    return;

                _downloadSelectedStatus = value;
                OnPropertyChanged(nameof(DownloadSelectedStatus));
            }
        }

        private MenuType _downloadSelectedStatus = MenuType.None;
        private MenuType _actionMenuSelection = MenuType.None;

        public Thickness FooterPadding => new(0, 0, 0, 5);

        /// <summary>
        /// Both empty-list flags are false when the collection is null, so an empty view needs an
        /// existing list with zero items; they are computed, so the view sees new values only when
        /// a change is raised for them.
        /// </summary>
        public bool IsOrgDownloadEmptyListView => OrgDownloadVMs != null && OrgDownloadVMs.Count == 0;
        public bool IsDownloadEmptyListView => DownloadVMs != null && DownloadVMs.Count == 0;
        /// <summary>
        /// Defaults to true through isBleOn and notifies only on a real change.
        /// </summary>
        public bool ISBLEOn
        {
            get => isBleOn;

            set
            {
                if (isBleOn == value)
                {
                    return;
                }

                isBleOn = value;
                OnPropertyChanged(nameof(ISBLEOn));
            }
        }
        private bool isBleOn = true;

        /// <summary>
        /// Besides notifying, the setter mirrors the choice into App.CurrentDownload from
        /// DataService.Downloads. For example, with 3 downloads, index 2 selects the third and
        /// index 3 or -1 gives null. Any exception during the lookup also leaves it null.
        /// </summary>
        public int CurrentIndex
        {
            get => currentIndex;

            set
            {
                if (currentIndex == value)
                {
                    return;
                }

                currentIndex = value;
                OnPropertyChanged(nameof(CurrentIndex));
                try
                {
                    if (currentIndex>=0 && DataService.Downloads.Count > currentIndex)
                    {
                        App.CurrentDownload = DataService.Downloads[value];
                    }
                    else
                    {
                        App.CurrentDownload = null;
                    }
                }
                catch
                {
                    App.CurrentDownload = null;
                }
            }
        }

        /// <summary>
        /// Index 0 enables download-all, action menu and file share, and index 1 enables delete and
        /// delete-all; any other index disables all five. The two tab text colours are notified
        /// because they depend on this index.
        /// </summary>
        public int TabViewSelectedIndex
        {
            get => _tabViewSelectedIndex;

            set
            {
                if (_tabViewSelectedIndex == value)
                {
                    return;
                }

                _tabViewSelectedIndex = value;
                OnPropertyChanged(nameof(NearByBLETabViewTextColor));
                OnPropertyChanged(nameof(MyDownloadTabViewTextColor));
                OnPropertyChanged(nameof(TabViewSelectedIndex));
                TabBarConfig.IsDownloadAllTabEnabled = _tabViewSelectedIndex.Equals(0);
                TabBarConfig.IsActionMenuTabEnabled = _tabViewSelectedIndex.Equals(0);
                TabBarConfig.IsDeleteAllTabEnabled = _tabViewSelectedIndex.Equals(1);
                TabBarConfig.IsDeleteTabEnabled = _tabViewSelectedIndex.Equals(1);
                TabBarConfig.IsFileShareTabEnabled = _tabViewSelectedIndex.Equals(0);
            }
        }
        /// <summary>
        /// Starts true, so the nearby list shows as empty until a setter changes it.
        /// </summary>
        public bool IsOrgBLEEmptyListView
        {
            get => isOrgBLEEmptyListView;

            set
            {
                if (isOrgBLEEmptyListView == value)
                {
                    return;
                }
                isOrgBLEEmptyListView = value;
                OnPropertyChanged(nameof(IsOrgBLEEmptyListView));
            }
        }
        private bool isOrgBLEEmptyListView = true;
        private bool isInitialState = true;
        private int TimeOutBLEConnection = 30000;
        private int BLEConcurrentConnectionLimit = 6;
        /// <summary>
        /// Two navigation services arrive. The first goes to the base class, and the second is
        /// stored in the navigation field.
        /// </summary>
        public TagAlertDownloadListPageViewModel(
            INavigationService navigationService,
            Interfaces.Bluetooth.IBluetoothLEService bluetoothLEService,
            IPopupNavigation popupNavigation,
            IDataApiService dataApiServie,
            ITagAlertDataService tagAlertDataService,
            ITagAlertDocumentService tagAlertDocumentService,
            INavigationService navigation,            
            INfcService nfcService,ILoginService LoginService) : base(navigationService, bluetoothLEService)
        {
            // Filter items are built first, then the download rows; the search visibility and
            // current download below are read from those rows.
            InitFilterItemObjects();

            NearByBLEMonitorTitle = Resources.Resx.Resources.NearbyBLEMonitorsTabLabel;
            MyDownloadsTitle = Resources.Resx.Resources.MyDownloadTabLabel;
            BleService = bluetoothLEService;
            OrgBluetoothDevices = new ObservableCollection<TagAlertNfcDownloadViewModel>();
            this.popupNavigation = popupNavigation;
            this.DataService = tagAlertDataService;
            this.NfcService = nfcService;
            this.dataApiServie = dataApiServie;
            this.DocumentService = tagAlertDocumentService;
            this.navigation = navigation;
            this.LoginService = LoginService;            
            DownloadVMs = new();
            CreateVMsFromDownloads(true);
            IsLoggedInUser = DataHelpers.IsLoggedInUser();
            // The search view shows only when OrgDownloadVMs has at least one item.
            IsVisibleSearchView = OrgDownloadVMs.Count > 0 ? true : false;
            
            if (DownloadVMs.Count > 0)
            {
                // The first download row becomes the current download; with no rows the current
                // download is left as it was.
                App.CurrentDownload = DownloadVMs[0].Data;
            }

            AndroidScanTagMessage = Resources.Resx.Resources.Instructions2Label;
            SetupMessageCenter();
            SelectedTab = "download";
            // The backing index starts at its default of 0, so this setter returns early and does
            // not touch TabBarConfig; the lines below therefore set the tab flags directly.
            TabViewSelectedIndex = 0;
            TabBarConfig.IsBLETabEnabled = true;
            TabBarConfig.IsNFCTabEnabled = true;
            TabBarConfig.IsActionMenuTabEnabled = true;
            TabBarConfig.IsDownloadAllTabEnabled = true;
            TabBarConfig.IsEnableDownloadButton = false;
            TabBarConfig.IsFileShareTabEnabled = true;
            CheckAppPermssions();
            // The timer is created with a 10 s interval but is not started here;
            // CheckMonitorWithNoPermissions starts it when it reschedules.
            if (!Config.IsChinaBuildEnabled)
            {
                Timer = new System.Timers.Timer();
                Timer.Interval = 10000;
                Timer.Elapsed += Timer_Elapsed;
                Connectivity.ConnectivityChanged += OnConnectivityChanged;
                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    // Started without awaiting, since a constructor cannot await; it runs until
                    // its first await and then continues on its own.
                    CheckDownloadMonitorPermissions();
                }
            }
            BleService.ResetBluetoothProperties();
            // Scanning starts last, after the Bluetooth properties are reset.
            BleService.StartScanning(); //User will be on this view, start searching...

        }
        /// <summary>
        /// An upload is started on a background task only when none is running and no connection
        /// error is flagged. Every nearby and download row then refreshes both its general and BLE
        /// UI properties. With internet access, TimerInProgress is set before the checks start, so
        /// the nearby-monitor check may keep rescheduling itself through the timer.
        /// </summary>
        private void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (!IsUploadInProgress && !IsConnectionError)
            {
                Task.Run(() => UploadDataToCloud());
            }
            OrgBluetoothDevices.ForEach(X => { X.UpdateUIProperties(); });
            OrgBluetoothDevices.ForEach(X => { X.UpdateBLEUIProperties(); });
            DownloadVMs.ForEach(X => { X.UpdateUIProperties(); });
            DownloadVMs.ForEach(X => { X.UpdateBLEUIProperties(); });
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                TimerInProgress = true;
                Task.Run(async () => await CheckMonitorWithNoPermissions());
                Task.Run(async () => await CheckDownloadMonitorPermissions());
            }
        }
        /// <summary>
        /// The async void signature is required by the timer's event; once TimerInProgress is false
        /// each tick does nothing.
        /// </summary>
        private async void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (TimerInProgress)
            {
                await CheckMonitorWithNoPermissions();
            }
        }
        /// <summary>
        /// Finds nearby TempTale Ultra BLE rows without permissions, requests permissions for all
        /// of them in one call, and matches results by serial number. It refreshes the badge and
        /// filters once after the loop. For example, with 3 such rows and 2 results returned, 2
        /// rows are updated and the third is retried 5 s later. When no such rows remain,
        /// TimerInProgress turns false and the retry cycle ends.
        /// </summary>
        private async Task CheckMonitorWithNoPermissions()
        {
            var OrgBLE = OrgBluetoothDevices.ToList().FindAll(X => !X.Data.IsPermissionsPresent && X.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE));
            if (OrgBLE != null && OrgBLE.Count > 0)
            {
                var res = await RequestMonitorPermissions(OrgBLE);
                if (res != null && res.Count > 0)
                {
                    foreach (var ble in OrgBLE)
                    {
                        var monitor = res.Find(X => X.serialNumber == ble.Data.SerialNumber);
                        if (monitor != null)
                        {
                            UpdateSelectiveAccessPermissions(OrgBluetoothDevices, ble, monitor.permissions);
                        }
                    }
                    UpdateBadgeAndFilters();
                }
                if (TimerInProgress)
                {
                    // Shortens the interval from the constructor's 10 s to 5 s. Timer is created
                    // in the constructor's non-China branch, the same branch that subscribes
                    // OnConnectivityChanged, where TimerInProgress is set.
                    Timer!.Interval = 5000;
                    Timer!.Start();
                }
            }
            else
            {
                TimerInProgress = false;
            }
        }
        /// <summary>
        /// Uses the same filter over the download rows, but applies each result to the download,
        /// org-download and nearby collections, so one monitor's permissions agree across all three
        /// lists. This check has no timer retry; the download filter is reapplied once afterwards.
        /// </summary>
        private async Task CheckDownloadMonitorPermissions()
        {
            var downloadist = DownloadVMs.ToList().FindAll(X => !X.Data.IsPermissionsPresent && X.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE));
            if (downloadist != null && downloadist.Count > 0)
            {
                var res = await RequestMonitorPermissions(downloadist);
                foreach (var ble in downloadist)
                {
                    var monitor = res.Find(X => X.serialNumber == ble.Data.SerialNumber);
                    if (monitor != null)
                    {
                        UpdateSelectiveAccessPermissions(DownloadVMs, ble, monitor!.permissions);
                        UpdateSelectiveAccessPermissions(OrgDownloadVMs, ble, monitor!.permissions);
                        UpdateSelectiveAccessPermissions(OrgBluetoothDevices, ble, monitor!.permissions);
                    }
                }
                ApplyDownloadFliter();                
            };
        }
        /// <summary>
        /// Reverses the page's subscriptions: every Bluetooth service event and the named
        /// MessagingCenter messages. DeviceFound and DeviceUpdate share the BleService_DeviceFound
        /// handler.
        /// </summary>
        private void UnSubscribemessageCenter()
        {
            BleService.AdapterStatusChanged -= BleService_AdapterStatusChanged;
            BleService.DeviceFound -= BleService_DeviceFound;
            BleService.DeviceUpdate -= BleService_DeviceFound;
            BleService.DeviceLost -= BleService_DeviceLost;
            BleService.DeviceDownloadComplete -= BleService_DeviceDownloadComplete;
            BleService.DeviceShoulderTapComplete -= BleService_DeviceShoulderTapComplete;
            BleService.UpdateDownloadProgressBar -= BleService_UpdateDownloadProgressBar;
            BleService.ConfigurationDownloadComplete -= BleService_ConfigurationDownloadComplete;
            BleService.DownloadFailed -= BleService_DownloadFailed;
            BleService.DeviceDisconnected -= BleService_DeviceDisconnected;
            BleService.StopComplete -= BleService_StopComplete;
            MessagingCenter.Unsubscribe<object, bool>(this, "SearchTrigger");
            MessagingCenter.Unsubscribe<object, AuditHelper>(this, "SendAudit");
            MessagingCenter.Unsubscribe<TagAlertNfcDownloadViewModel>(this, "TagAlertRecordDeleted");
            MessagingCenter.Unsubscribe<object>(this, "ScanLogoTapped");
            MessagingCenter.Unsubscribe<object, List<RennerexNfcDefRecord>>(this, "NdefRecordsReceived");
            MessagingCenter.Unsubscribe<object, byte[]>(this, "RawTagDataReceived");
            MessagingCenter.Unsubscribe<object, RennerexNFCTagModal>(this, "NfcTagRecordsReceived");
            MessagingCenter.Unsubscribe<object, TagAlertNfcDownload>(this, "AddBleDownload");
            MessagingCenter.Unsubscribe<object, NFCErrorHandler>(this, "NfcErrorHandler");
            MessagingCenter.Unsubscribe<object, MenuType>(this, "ActionMenuItemSelected");
            MessagingCenter.Unsubscribe<object>(this, "RefreshPriorDownloadFlags");
            MessagingCenter.Unsubscribe<object, List<string>>(this, "BarcodeScanSearchTrigger");
            MessagingCenter.Unsubscribe<object, bool>(this, "SearchTrigger");
            MessagingCenter.Unsubscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiExportSelectedItems");
            MessagingCenter.Unsubscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiDownloadSelectedItems");
            MessagingCenter.Unsubscribe<object, MenuType>(this, "CustomPopupDialogSelected");
            MessagingCenter.Unsubscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStartSelectedItems");
            MessagingCenter.Unsubscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStopSelectedItems");
            MessagingCenter.Unsubscribe<object>(this, "DownloadAllBLEMonitorsPressed");
            MessagingCenter.Unsubscribe<object>(this, "UserProfileUpdated");
            MessagingCenter.Unsubscribe<object, bool>(this, "BLEPermissionStatusChanges");
            MessagingCenter.Unsubscribe<object, bool>(this, "ReleaseResources");
        }
        /// <summary>
        /// Acts only while DataHelpers.ActiveScreen is "ListScreen". It pauses the calling thread
        /// 200 ms before looking up the nearby row by UniqueId. A missing row while the action
        /// queue runs ends the handler, and a found row has its data downloaded on a background
        /// task.
        /// </summary>
        private void BleService_StopComplete(object sender, Guid uuid)
        {
            if (DataHelpers.ActiveScreen == "ListScreen") //Check current active screen
            {
                Thread.Sleep(200);
                TagAlertNfcDownloadViewModel ble = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == uuid);
                if (ble == null && IsActionQueueInProgress) return;

                if (ble != null)                
                    Task.Run(() => DownloadMonitorData(ble));                
            }
        }
        /// <summary>
        /// Restores subscriptions only when returning from the user profile, then clears the flag
        /// so later appearances do not subscribe a second time.
        /// </summary>
        public void OnAppearing()
        {
            if (IsGoingToUserProfile)
            {
                SetupMessageCenter();
                IsGoingToUserProfile = false;
            }
        }

        /// <summary>
        /// Drops subscriptions only when leaving for the user profile. The flag is left set here so
        /// that OnAppearing knows to restore them.
        /// </summary>
        public void Ondisappring()
        {
            if (IsGoingToUserProfile)
            {
                UnSubscribemessageCenter();
            }
        }
    }
