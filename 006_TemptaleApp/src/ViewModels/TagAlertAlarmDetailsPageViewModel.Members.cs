using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Networking;
using Mopups.Interfaces;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Services.Navigation;

namespace TemptaleApp.ViewModels
{
    /// <summary>
    /// The detail page of one monitor: its constructor, the services it works through and the
    /// state its other pieces and the page bind. The monitor shown is CurrentVM (Data is its
    /// download); DownloadVMs is the download list the page was opened from, which the swipe
    /// moves through; OrgDownloadVMs is every download stored on the phone; BLEMonitors the
    /// monitors seen over Bluetooth.
    /// </summary>
    public partial class TagAlertAlarmDetailsPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        #region Backing fields

        private INavigationService navigation;
        private IPopupNavigation popupNavigation;
        private ITagAlertDataService dataService;
        private INfcService NfcService;

        private string readTemp;
        private string readTempLabel;
        private string averageTemp;
        private string minimumTemp;
        private string maximumTemp;
        private string meanKineticTemp;
        private string sensor1CurrentReadingString;
        private string sensor1AverageString;
        private string sensor1STDDev;
        private string sensor1MinimumString;
        private string sensor1MaximumString;
        private string fullTripMKTString;
        private string sensor2AverageString;
        private string sensor2STDDev;
        private string sensor2MinimumString;
        private string sensor2MaximumString;
        private string sensor1MKTVal;
        private string sensor2MKTVal;

        private int signalStrength;
        private int selectedIndex;
        private ObservableCollection<TagAlertNfcDownloadViewModel> downloadVMs;
        private ObservableCollection<TagAlertNfcDownloadViewModel> orgDownloadVMs;
        private ObservableCollection<TagAlertNfcDownloadViewModel> bleMonitors;
        private ObservableCollection<TagAlertAlarmDataViewModel> formattedAlarms;
        private List<SummaryDataModel> summaryListData;
        private bool actionBarPanelIsEnabled;
        private bool isNotesReadOnly = true;
        private bool hasOriginatorNotes;
        private string originatorNotesFixed;
        private bool showMoreData;
        private bool isUltraBLEDownloading;
        private bool isAlarmDetailVisible;
        private uint downloadProgressVal;
        private string downloadProgressLabel;
        private double downloadProgress;
        private string androidScanTagMessage;

        /// <summary>
        /// Repeats the incremental download of a running Ultra every five minutes while the page
        /// shows it (StartIncrementalDownload).
        /// </summary>
        private STimer IncrementalDownloadTimer;

        /// <summary>True while a popup asking how to stop the monitor is open.</summary>
        private bool ISPopUpInProgress;
        /// <summary>True once ShoulderTap connected for the download that runs.</summary>
        private bool IsBLEConnectedWhileDownload;
        /// <summary>Set by cancel while the download is still connecting.</summary>
        private bool IsBLECancledDownload;
        /// <summary>Set by ResetDeviceCommand: the next summary read starts the reset.</summary>
        private bool IsResetInProgress;
        /// <summary>The monitor read for a reset is the one downloaded (same start time).</summary>
        private bool IsSameDevice;
        /// <summary>Passed to the first NFC listen of the page and then cleared.</summary>
        bool IsFromInit;

        #endregion

        public TagAlertAlarmDetailsPageViewModel(
            INavigationService navigationService,
            IBluetoothLEService bluetoothLEService,
            IPopupNavigation popupNavigation,
            ITagAlertDataService tagAlertDataService,
            INfcService nfcService) : base(navigationService, bluetoothLEService)
        {
            this.navigation = navigationService;
            this.popupNavigation = popupNavigation;
            this.dataService = tagAlertDataService;
            this.NfcService = nfcService;
            BleService = bluetoothLEService;

            SensorIndexes = new List<int>();
            DownloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>();
            BLEMonitors = new ObservableCollection<TagAlertNfcDownloadViewModel>();
            FormattedAlarms = new ObservableCollection<TagAlertAlarmDataViewModel>();
            SummaryListData = new List<SummaryDataModel>();
            // The downloads stored on the phone, the same way the "GetUpdatedDownloadList" message
            // rebuilds them.
            OrgDownloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>(
                (dataService?.Downloads ?? new List<TagAlertNfcDownload>()).Select(x => new TagAlertNfcDownloadViewModel(x, true, true)));
            AndroidScanTagMessage = TemptaleApp.Resources.Resx.Resources.Instructions2Label;

            // Data always is the download of the monitor shown, and the figures bound through
            // CurrentVM are announced with it.
            PropertyChanged += OnCurrentVMChanged;
            Connectivity.ConnectivityChanged += OnConnectivityChanged;
        }

        #region Bound properties

        /// <summary>
        /// The App instance (its ShowMoreData and ShouldBeScanning settings); App.Current and the
        /// other static members stay reachable through the same name.
        /// </summary>
        public App App => Application.Current as App;

        public Thickness FooterPadding => new(0, 0, 0, 5);

        public string AndroidScanTagMessage
        {
            get => androidScanTagMessage;
            set
            {
                if (string.Equals(androidScanTagMessage, value, StringComparison.Ordinal))
                {
                    return;
                }

                androidScanTagMessage = value;
                OnPropertyChanged(nameof(AndroidScanTagMessage));
            }
        }

        /// <summary>
        /// The signal of the monitor shown, from its advertisements; 0 when it isn't in range
        /// (then the menu offers no device actions).
        /// </summary>
        public int SignalStrength
        {
            get => signalStrength;
            set
            {
                if (signalStrength == value)
                {
                    return;
                }

                signalStrength = value;
                OnPropertyChanged(nameof(SignalStrength));
            }
        }

        /// <summary>The place of the monitor shown in DownloadVMs.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (selectedIndex == value)
                {
                    return;
                }

                selectedIndex = value;
                OnPropertyChanged(nameof(SelectedIndex));
            }
        }

        public ObservableCollection<TagAlertNfcDownloadViewModel> DownloadVMs
        {
            get => downloadVMs;
            set
            {
                if (Equals(downloadVMs, value))
                {
                    return;
                }

                downloadVMs = value;
                OnPropertyChanged(nameof(DownloadVMs));
            }
        }

        public ObservableCollection<TagAlertNfcDownloadViewModel> OrgDownloadVMs
        {
            get => orgDownloadVMs;
            set
            {
                if (Equals(orgDownloadVMs, value))
                {
                    return;
                }

                orgDownloadVMs = value;
                OnPropertyChanged(nameof(OrgDownloadVMs));
            }
        }

        public ObservableCollection<TagAlertNfcDownloadViewModel> BLEMonitors
        {
            get => bleMonitors;
            set
            {
                if (Equals(bleMonitors, value))
                {
                    return;
                }

                bleMonitors = value;
                OnPropertyChanged(nameof(BLEMonitors));
            }
        }

        /// <summary>The configured alarms of the monitor shown, one row each.</summary>
        public ObservableCollection<TagAlertAlarmDataViewModel> FormattedAlarms
        {
            get => formattedAlarms;
            set
            {
                if (Equals(formattedAlarms, value))
                {
                    return;
                }

                formattedAlarms = value;
                OnPropertyChanged(nameof(FormattedAlarms));
            }
        }

        /// <summary>One summary card per sensor (UpdateTemps, UpdateSummaryData).</summary>
        public List<SummaryDataModel> SummaryListData
        {
            get => summaryListData;
            set
            {
                if (Equals(summaryListData, value))
                {
                    return;
                }

                summaryListData = value;
                OnPropertyChanged(nameof(SummaryListData));
            }
        }

        public bool ActionBarPanelIsEnabled
        {
            get => actionBarPanelIsEnabled;
            set
            {
                if (actionBarPanelIsEnabled == value)
                {
                    return;
                }

                actionBarPanelIsEnabled = value;
                OnPropertyChanged(nameof(ActionBarPanelIsEnabled));
            }
        }

        /// <summary>Notes can be changed only while the monitor in range hasn't started.</summary>
        public bool IsNotesReadOnly
        {
            get => isNotesReadOnly;
            set
            {
                if (isNotesReadOnly == value)
                {
                    return;
                }

                isNotesReadOnly = value;
                OnPropertyChanged(nameof(IsNotesReadOnly));
                OnPropertyChanged(nameof(CanEditOriginatorNotes));
            }
        }

        public bool CanEditOriginatorNotes => !IsNotesReadOnly;

        public bool HasOriginatorNotes
        {
            get => hasOriginatorNotes;
            set
            {
                if (hasOriginatorNotes == value)
                {
                    return;
                }

                hasOriginatorNotes = value;
                OnPropertyChanged(nameof(HasOriginatorNotes));
            }
        }

        /// <summary>The originator notes as shown and edited (NULs removed, trimmed).</summary>
        public string OriginatorNotesFixed
        {
            get => originatorNotesFixed;
            set
            {
                if (string.Equals(originatorNotesFixed, value, StringComparison.Ordinal))
                {
                    return;
                }

                originatorNotesFixed = value;
                OnPropertyChanged(nameof(OriginatorNotesFixed));
            }
        }

        public bool ShowMoreData
        {
            get => showMoreData;
            set
            {
                if (showMoreData == value)
                {
                    return;
                }

                showMoreData = value;
                OnPropertyChanged(nameof(ShowMoreData));
            }
        }

        /// <summary>True while an Ultra opened mid-download finishes it (the progress ring shows).</summary>
        public bool IsUltraBLEDownloading
        {
            get => isUltraBLEDownloading;
            set
            {
                if (isUltraBLEDownloading == value)
                {
                    return;
                }

                isUltraBLEDownloading = value;
                OnPropertyChanged(nameof(IsUltraBLEDownloading));
            }
        }

        public bool IsAlarmDetailVisible
        {
            get => isAlarmDetailVisible;
            set
            {
                if (isAlarmDetailVisible == value)
                {
                    return;
                }

                isAlarmDetailVisible = value;
                OnPropertyChanged(nameof(IsAlarmDetailVisible));
            }
        }

        /// <summary>The download's progress in percent (0 to 100).</summary>
        public uint DownloadProgressVal
        {
            get => downloadProgressVal;
            set
            {
                if (downloadProgressVal == value)
                {
                    return;
                }

                downloadProgressVal = value;
                OnPropertyChanged(nameof(DownloadProgressVal));
            }
        }

        public string DownloadProgressLabel
        {
            get => downloadProgressLabel;
            set
            {
                if (string.Equals(downloadProgressLabel, value, StringComparison.Ordinal))
                {
                    return;
                }

                downloadProgressLabel = value;
                OnPropertyChanged(nameof(DownloadProgressLabel));
            }
        }

        /// <summary>The download's progress as a fraction (0 to 1), for the progress ring.</summary>
        public double DownloadProgress
        {
            get => downloadProgress;
            set
            {
                if (downloadProgress == value)
                {
                    return;
                }

                downloadProgress = value;
                OnPropertyChanged(nameof(DownloadProgress));
            }
        }

        /// <summary>The detail page always shows the selected monitor's figures.</summary>
        public bool IsSelected => CurrentVM != null;

        public string TimeStartedString => CurrentVM?.TimeStartedString;

        public string TimeStoppedString => CurrentVM?.TimeStoppedString;

        public string DurationString => CurrentVM?.DurationString;

        /// <summary>The card's notes line ("Notes: ...") of the monitor shown.</summary>
        public string OriginatorNotes => CurrentVM?.OriginatorNotes;

        #endregion

        #region Originator notes (summary view)

        /// <summary>The id of the monitor whose notes are edited (its serial number).</summary>
        public string AlarmID => CurrentVM?.Data?.SerialNumber;

        /// <summary>When true, saving the notes doesn't refresh the page's figures.</summary>
        public bool skipPageReload { get; set; }

        /// <summary>
        /// Saves the edited notes into the download and the monitor (SaveOriginatorNotes), then
        /// refreshes the page unless skipPageReload is set.
        /// </summary>
        public Task UpdateOriginatorNotesAsync()
        {
            return Task.Run(() =>
            {
                if (CurrentVM == null)
                {
                    return;
                }
                SaveOriginatorNotes();
                if (!skipPageReload)
                {
                    ShowSelectedTagAlertDetail();
                }
            });
        }

        #endregion

        private void OnCurrentVMChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(CurrentVM))
            {
                return;
            }
            if (CurrentVM != null && CurrentVM.Data != null)
            {
                Data = CurrentVM.Data;
            }
            OnPropertyChanged(nameof(IsSelected));
            OnPropertyChanged(nameof(TimeStartedString));
            OnPropertyChanged(nameof(TimeStoppedString));
            OnPropertyChanged(nameof(DurationString));
            OnPropertyChanged(nameof(OriginatorNotes));
            OnPropertyChanged(nameof(AlarmID));
        }

        /// <summary>
        /// Losing the internet hides the spinner of a reset waiting for its upload (as UpdateTemps
        /// does); the card's upload state is shown again either way.
        /// </summary>
        private void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (e.NetworkAccess != NetworkAccess.Internet && IsResetDeviceInProgress)
            {
                ShowActivityIndicator = false;
            }
            CurrentVM?.UpdateUIProperties();
        }

        /// <summary>
        /// Takes the download list the page was opened from (or its update): the swipe moves
        /// through it, and the place of the monitor shown is found in it again.
        /// </summary>
        private void UpdateTheDownloadVMs(ObservableCollection<TagAlertNfcDownloadViewModel> downloadList)
        {
            DownloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>(downloadList ?? new ObservableCollection<TagAlertNfcDownloadViewModel>());
            if (CurrentVM?.Data != null)
            {
                int index = IndexOfMonitor(DownloadVMs, CurrentVM.Data);
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// After a Bluetooth download: the stored downloads are read again, and the entry of the
        /// monitor in the page's list is replaced by the fresh download (added first when it is
        /// new), so swiping shows the new figures.
        /// </summary>
        private void UpdateDownloadList()
        {
            if (dataService != null)
            {
                OrgDownloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>(
                    dataService.Downloads.Select(x => new TagAlertNfcDownloadViewModel(x, true, true)));
            }
            var current = CurrentVM;
            if (current?.Data == null || DownloadVMs == null)
            {
                return;
            }
            int index = IndexOfMonitor(DownloadVMs, current.Data);
            if (index >= 0)
            {
                DownloadVMs[index] = current;
            }
            else
            {
                DownloadVMs.Insert(0, current);
                index = 0;
            }
            SelectedIndex = index;
        }

        /// <summary>
        /// The place of a monitor's download in a list: same serial number and same number of
        /// customer resets (a reset monitor starts a new download); -1 when absent.
        /// </summary>
        private static int IndexOfMonitor(IList<TagAlertNfcDownloadViewModel> list, TagAlertNfcDownload download)
        {
            for (int i = 0; i < list.Count; i++)
            {
                var data = list[i]?.Data;
                if (data != null && data.SerialNumber == download.SerialNumber && data.NumberOfCustomerResets == download.NumberOfCustomerResets)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
