/*
 * Holds the bindable state of a page that lists monitors found nearby over Bluetooth LE, monitors
 * in a downloads list, and monitors whose queued actions failed. Each property setter compares the
 * new value with its backing field and returns early when nothing changed; otherwise it stores the
 * value and raises PropertyChanged. Several setters also raise change notifications for command
 * properties and derived flags, so bound views re-read them when the related state changes. The
 * two tab text colors are computed and have no setter, so a view refreshes them only when a change
 * is raised under their own names.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Timers;
using Mopups.Interfaces;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Services;
using TemptaleApp.Services.Navigation;
using TemptaleApp.Views;

namespace TemptaleApp.ViewModels;

public partial class TagAlertDownloadListPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
{
    #region Singleton Tap Properties

    /// <summary>
    /// Tap-gesture state: LastTap stays null until a tap time is stored, and NumberOfTaps starts at
    /// zero because it has no initializer.
    /// </summary>
    bool tapsProcessing = false;
    DateTime? LastTap = null;
    byte NumberOfTaps;
    /// <summary>
    /// NumberOfTaps is a byte, so it holds at most 255; the required count of 11 fits well within
    /// that range.
    /// </summary>
    const int NumberOfTapsRequired = 11;
    /// <summary>
    /// Tolerance is in milliseconds, so 1000 is one second.
    /// </summary>
    const int ToleranceInMs = 1000;
    #endregion

    #region Backing fields

    /// <summary>
    /// Backing fields for the bound properties below; each is written only through its property
    /// setter so that change notification is not skipped.
    /// </summary>
    private bool isScanningBLE;
    private bool bleNotSupported;
    private bool bleNotAvailable;
    private bool locationNotAvailable;
    private ImageSource tempIcon;
    private ObservableCollection<TagAlertNfcDownloadViewModel> orgBluetoothDevices;
    private TagAlertNfcDownloadViewModel downloadSelectedItem;
    private BLEAdapterStatus bleAdapterStatus;
    private bool isErrorVisible;
    private bool showBluetoothDevices;
    private string nearByBLEMonitorTitle;
    private string myDownloadsTitle;
    private string androidScanTagMessage;
    private string serialNoSerachForDownloadList;
    private string serialNoSerachForBLEList;
    private bool isNavigateToDetail;
    private bool downloadAllPressed;
    private bool isDownloadFromSelectionScreen;
    private bool isDownloadAllUIPressed;
    private bool isBLECancledDownload;
    private bool isUploadInProgress;
    private bool isVisibleBLEFilterView;
    private bool isVisibleFilterView;
    private bool isVisibleSearchView;
    private bool isScanBarcodeForBLE;
    private string actionQueueText;
    private string queueActionText;
    private ActionBarType queueAction;
    private bool isCancelActionQueueRequested;
    /// <summary>
    /// TotalNoOfMoniotrs has no bound property here and starts at zero.
    /// </summary>
    private int TotalNoOfMoniotrs;
    /// <summary>
    /// A System.Timers.Timer raises Elapsed on a thread-pool thread unless a SynchronizingObject is
    /// set, so its handlers do not run on the UI thread by default.
    /// </summary>
    private System.Timers.Timer Timer;
    private bool failedQueueActionItemsShown;
    private bool timerInProgress;
    private bool isLoggedInUser;
    private bool isVisible;
    private Color backgroundColor;
    private Color outlineColor;
    private string textColor;
    private string displayName;
    /// <summary>
    /// These four flags start false and are independent fields, so any combination of them can be
    /// set at once.
    /// </summary>
    private bool IsPresentMultiDropRemoteStopEnabled = false;
    private bool IsPresentMultiDropRemoteStopDisabled = false;
    private bool IsPresentSingleDropRemoteStopEnabled = false;
    private bool IsPresentSingleDropRemoteStopDisabled = false;
    private INfcService NfcService;
    private ITagAlertDataService DataService;
    private ITagAlertDocumentService DocumentService;
    private int currentIndex;
    private int _tabViewSelectedIndex;
    /// <summary>
    /// IsFromInit has no initializer and therefore starts false.
    /// </summary>
    bool IsFromInit;


    private IPopupNavigation popupNavigation;
    /// <summary>
    /// Readonly, so it can only be assigned by an initializer or a constructor.
    /// </summary>
    private readonly IDataApiService dataApiServie;
    private INavigationService navigation;
    private ILoginService LoginService;
    bool IsGoingToUserProfile = false;
    private bool extraStateFlag1;
    private bool extraStateFlag2;
    private bool extraStateFlag3;

    #endregion

    #region Bound Properties

    /// <summary>
    /// Every bound property below follows the same pattern: an unchanged value returns before
    /// PropertyChanged is raised, so a view writing back the same value through a two-way binding
    /// causes no extra notification.
    /// </summary>
    public bool IsScanningBLE
    {
        get => isScanningBLE;

        set
        {

            if (isScanningBLE == value)
            {
                return;
            }

            isScanningBLE = value;
            OnPropertyChanged(nameof(IsScanningBLE));

        }
    }

    /// <summary>
    /// BleNotSupported, BleNotAvailable, LocationNotAvailable and NoBleAvailable are separate
    /// flags; setting one never changes the others.
    /// </summary>
    public bool BleNotSupported
    {
        get => bleNotSupported;

        set
        {
            if (bleNotSupported == value)
            {
                return;
            }

            bleNotSupported = value;
            OnPropertyChanged(nameof(BleNotSupported));
        }
    }

    public bool BleNotAvailable
    {
        get => bleNotAvailable;

        set
        {
            if (bleNotAvailable == value)
            {
                return;
            }

            bleNotAvailable = value;
            OnPropertyChanged(nameof(BleNotAvailable));
        }
    }

    public bool LocationNotAvailable
    {
        get => locationNotAvailable;

        set
        {
            if (locationNotAvailable == value)
            {
                return;
            }

            locationNotAvailable = value;
            OnPropertyChanged(nameof(LocationNotAvailable));
        }
    }
    public bool NoBleAvailable
    {
        get => noBleAvailable;

        set
        {
            if (noBleAvailable == value)
            {
                return;
            }

            noBleAvailable = value;
            OnPropertyChanged(nameof(NoBleAvailable));
        }
    }

    /// <summary>
    /// Replacing App also raises change for CancelScanCommand and DoneCommand before App itself, so
    /// views bound to those commands re-read them for the new instance.
    /// </summary>
    public App App
    {
        get => currentApp;

        set
        {
            // The static object.Equals returns true when both values are null, false when only one
            // is null, and otherwise calls the instance Equals.
            if (Equals(currentApp, value))
            {
                return;
            }

            currentApp = value;
            OnPropertyChanged(nameof(CancelScanCommand));
            OnPropertyChanged(nameof(DoneCommand));
            OnPropertyChanged(nameof(App));
        }
    }

    public ImageSource TempIcon
    {
        get => tempIcon;

        set
        {
            if (Equals(tempIcon, value))
            {
                return;
            }

            tempIcon = value;
            OnPropertyChanged(nameof(TempIcon));
        }
    }

    /// <summary>
    /// ObservableCollection does not override Equals, so this check compares references. Adding or
    /// removing items in the same collection does not pass through this setter, so
    /// IsDownloadEmptyListView is only re-notified when a different collection is assigned.
    /// </summary>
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
            // Derived flag and commands are notified before DownloadVMs itself.
            OnPropertyChanged(nameof(IsDownloadEmptyListView));
            OnPropertyChanged(nameof(DoneCommand));
            OnPropertyChanged(nameof(DownloadSearchCommand));
            OnPropertyChanged(nameof(DownloadVMs));
        }
    }
    /// <summary>
    /// Private, so only this class can replace the collection; replacing it re-notifies
    /// IsOrgDownloadEmptyListView, DoneCommand and DownloadSearchCommand.
    /// </summary>
    private ObservableCollection<TagAlertNfcDownloadViewModel> OrgDownloadVMs
    {
        get => orgDownloadVMs;

        set
        {
            if (Equals(orgDownloadVMs, value))
            {
                return;
            }

            orgDownloadVMs = value;
            OnPropertyChanged(nameof(IsOrgDownloadEmptyListView));
            OnPropertyChanged(nameof(DoneCommand));
            OnPropertyChanged(nameof(DownloadSearchCommand));
            OnPropertyChanged(nameof(OrgDownloadVMs));
        }
    }

    /// <summary>
    /// Assigning a new device collection also raises change for RetryCommand, along with
    /// DoneCommand and DownloadSearchCommand.
    /// </summary>
    public ObservableCollection<TagAlertNfcDownloadViewModel> OrgBluetoothDevices
    {
        get => orgBluetoothDevices;

        set
        {
            if (Equals(orgBluetoothDevices, value))
            {
                return;
            }

            orgBluetoothDevices = value;

            OnPropertyChanged(nameof(RetryCommand));
            OnPropertyChanged(nameof(DoneCommand));
            OnPropertyChanged(nameof(DownloadSearchCommand));
            OnPropertyChanged(nameof(OrgBluetoothDevices));
        }
    }


    /// <summary>
    /// Raises change only for itself; no command is re-notified when this collection is replaced.
    /// </summary>
    public ObservableCollection<TagAlertNfcDownloadViewModel> QueueActionFailedBluetoothDevices
    {
        get => queueActionFailedBluetoothDevices;

        set
        {
            if (Equals(queueActionFailedBluetoothDevices, value))
            {
                return;
            }

            queueActionFailedBluetoothDevices = value;
            OnPropertyChanged(nameof(QueueActionFailedBluetoothDevices));
        }
    }

    /// <summary>
    /// Replacing either filter list raises change for DoneCommand and DownloadSearchCommand; item
    /// changes inside the same list do not.
    /// </summary>
    public ObservableCollection<FilterItemInfo> NearBLEFilterItemList
    {
        get => nearBLEFilterItemList;

        set
        {
            if (Equals(nearBLEFilterItemList, value))
            {
                return;
            }

            nearBLEFilterItemList = value;
            OnPropertyChanged(nameof(DoneCommand));
            OnPropertyChanged(nameof(DownloadSearchCommand));
            OnPropertyChanged(nameof(NearBLEFilterItemList));
        }
    }
    public ObservableCollection<FilterItemInfo> MyDownloadFilterItemList
    {
        get => myDownloadFilterItemList;

        set
        {
            if (Equals(myDownloadFilterItemList, value))
            {
                return;
            }

            myDownloadFilterItemList = value;
            OnPropertyChanged(nameof(DoneCommand));
            OnPropertyChanged(nameof(DownloadSearchCommand));
            OnPropertyChanged(nameof(MyDownloadFilterItemList));
        }
    }

    /// <summary>
    /// Private, so the selection can only be set from inside this class.
    /// </summary>
    private TagAlertNfcDownloadViewModel DownloadSelectedItem
    {
        get => downloadSelectedItem;
        set
        {
            if (Equals(downloadSelectedItem, value))
            {
                return;
            }

            downloadSelectedItem = value;
            OnPropertyChanged(nameof(DownloadSelectedItem));
        }
    }

    /// <summary>
    /// BLEAdapterStatus is compared with ==, so assigning the same value returns early.
    /// </summary>
    public BLEAdapterStatus BleAdapterStatus
    {
        get => bleAdapterStatus;

        set
        {
            if (bleAdapterStatus == value)
            {
                return;
            }

            bleAdapterStatus = value;
            OnPropertyChanged(nameof(BleAdapterStatus));
        }
    }

    public bool IsErrorVisible
    {
        get => isErrorVisible;

        set
        {
            if (isErrorVisible == value)
            {
                return;
            }

            isErrorVisible = value;
            OnPropertyChanged(nameof(IsErrorVisible));
        }
    }

    public bool ShowBluetoothDevices
    {
        get => showBluetoothDevices;

        set
        {
            if (showBluetoothDevices == value)
            {
                return;
            }

            showBluetoothDevices = value;
            OnPropertyChanged(nameof(ShowBluetoothDevices));
        }
    }

    /// <summary>
    /// Ordinal comparison is case-sensitive: changing "abc" to "ABC" counts as a change, while null
    /// to null does not, and null to an empty string does.
    /// </summary>
    public string NearByBLEMonitorTitle
    {
        get => nearByBLEMonitorTitle;
        set
        {
            if (string.Equals(nearByBLEMonitorTitle, value, StringComparison.Ordinal))
            {
                return;
            }
            nearByBLEMonitorTitle = value;
            OnPropertyChanged(nameof(NearByBLEMonitorTitle));
        }
    }

    public string MyDownloadsTitle
    {
        get => myDownloadsTitle;
        set
        {
            if (string.Equals(myDownloadsTitle, value, StringComparison.Ordinal))
            {
                return;
            }
            myDownloadsTitle = value;
            OnPropertyChanged(nameof(MyDownloadsTitle));
        }
    }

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
    /// Unlike the BLE search text, a change here also raises change for DoneCommand and
    /// DownloadSearchCommand before the property itself.
    /// </summary>
    public string SerialNoSerachForDownloadList
    {
        get => serialNoSerachForDownloadList;
        set
        {
            if (string.Equals(serialNoSerachForDownloadList, value, StringComparison.Ordinal))
            {
                return;
            }
            serialNoSerachForDownloadList = value;
            OnPropertyChanged(nameof(DoneCommand));
            OnPropertyChanged(nameof(DownloadSearchCommand));
            OnPropertyChanged(nameof(SerialNoSerachForDownloadList));
        }
    }

    /// <summary>
    /// Raises change only for itself, so no command is re-notified when the BLE search text
    /// changes.
    /// </summary>
    public string SerialNoSerachForBLEList
    {
        get => serialNoSerachForBLEList;
        set
        {
            if (string.Equals(serialNoSerachForBLEList, value, StringComparison.Ordinal))
            {
                return;
            }
            serialNoSerachForBLEList = value;
            OnPropertyChanged(nameof(SerialNoSerachForBLEList));
        }
    }

    public bool IsNavigateToDetail
    {
        get => isNavigateToDetail;

        set
        {
            if (isNavigateToDetail == value)
            {
                return;
            }

            isNavigateToDetail = value;
            OnPropertyChanged(nameof(IsNavigateToDetail));
        }
    }

    /// <summary>
    /// DownloadAllPressed and IsDownloadAllUIPressed are separate flags; setting one never updates
    /// the other.
    /// </summary>
    public bool DownloadAllPressed
    {
        get => downloadAllPressed;

        set
        {
            if (downloadAllPressed == value)
            {
                return;
            }

            downloadAllPressed = value;
            OnPropertyChanged(nameof(DownloadAllPressed));
        }
    }

    public bool IsDownloadFromSelectionScreen
    {
        get => isDownloadFromSelectionScreen;

        set
        {
            if (isDownloadFromSelectionScreen == value)
            {
                return;
            }

            isDownloadFromSelectionScreen = value;
            OnPropertyChanged(nameof(IsDownloadFromSelectionScreen));
        }
    }

    public bool IsDownloadAllUIPressed
    {
        get => isDownloadAllUIPressed;

        set
        {
            if (isDownloadAllUIPressed == value)
            {
                return;
            }

            isDownloadAllUIPressed = value;
            OnPropertyChanged(nameof(IsDownloadAllUIPressed));
        }
    }

    public bool IsBLECancledDownload
    {
        get => isBLECancledDownload;

        set
        {
            if (isBLECancledDownload == value)
            {
                return;
            }

            isBLECancledDownload = value;
            OnPropertyChanged(nameof(IsBLECancledDownload));
        }
    }

    public bool IsUploadInProgress
    {
        get => isUploadInProgress;

        set
        {
            if (isUploadInProgress == value)
            {
                return;
            }

            isUploadInProgress = value;
            OnPropertyChanged(nameof(IsUploadInProgress));
        }
    }

    public bool IsVisibleBLEFilterView
    {
        get => isVisibleBLEFilterView;

        set
        {
            if (isVisibleBLEFilterView == value)
            {
                return;
            }

            isVisibleBLEFilterView = value;
            OnPropertyChanged(nameof(IsVisibleBLEFilterView));
        }
    }

    public bool IsVisibleFilterView
    {
        get => isVisibleFilterView;

        set
        {
            if (isVisibleFilterView == value)
            {
                return;
            }

            isVisibleFilterView = value;
            OnPropertyChanged(nameof(IsVisibleFilterView));
        }
    }

    public bool IsVisibleSearchView
    {
        get => isVisibleSearchView;

        set
        {
            if (isVisibleSearchView == value)
            {
                return;
            }

            isVisibleSearchView = value;
            OnPropertyChanged(nameof(IsVisibleSearchView));
        }
    }

    public bool IsScanBarcodeForBLE
    {
        get => isScanBarcodeForBLE;
        set
        {
            if (isScanBarcodeForBLE == value)
            {
                return;
            }
            isScanBarcodeForBLE = value;
            OnPropertyChanged(nameof(IsScanBarcodeForBLE));
        }
    }



    /// <summary>
    /// ActionQueueText and QueueActionText are two separate strings, each compared ordinally.
    /// </summary>
    public string ActionQueueText
    {
        get => actionQueueText;
        set
        {
            if (string.Equals(actionQueueText, value, StringComparison.Ordinal))
            {
                return;
            }
            actionQueueText = value;
            OnPropertyChanged(nameof(ActionQueueText));
        }
    }
    public string QueueActionText
    {
        get => queueActionText;
        set
        {
            if (string.Equals(queueActionText, value, StringComparison.Ordinal))
            {
                return;
            }
            queueActionText = value;
            OnPropertyChanged(nameof(QueueActionText));
        }
    }

    /// <summary>
    /// Private, so only this class sets the queued action; a change also raises change for
    /// RetryCommand before QueueAction itself.
    /// </summary>
    private ActionBarType QueueAction
    {
        get => queueAction;
        set
        {
            if (queueAction == value)
            {
                return;
            }
            queueAction = value;
            OnPropertyChanged(nameof(RetryCommand));
            OnPropertyChanged(nameof(QueueAction));
        }
    }

    /// <summary>
    /// Setting this flag only stores it and raises change; nothing in this setter stops any work by
    /// itself.
    /// </summary>
    public bool IsCancelActionQueueRequested
    {
        get => isCancelActionQueueRequested;
        set
        {
            if (isCancelActionQueueRequested == value)
            {
                return;
            }
            isCancelActionQueueRequested = value;
            OnPropertyChanged(nameof(IsCancelActionQueueRequested));
        }
    }

    public bool FailedQueueActionItemsShown
    {
        get => failedQueueActionItemsShown;
        set
        {
            if (failedQueueActionItemsShown == value)
            {
                return;
            }
            failedQueueActionItemsShown = value;
            OnPropertyChanged(nameof(FailedQueueActionItemsShown));
        }
    }


    /// <summary>
    /// Private, so only this class can mark the timer as running.
    /// </summary>
    private bool TimerInProgress
    {
        get => timerInProgress;
        set
        {
            if (timerInProgress == value)
            {
                return;
            }
            timerInProgress = value;
            OnPropertyChanged(nameof(TimerInProgress));
        }
    }


    public bool IsLoggedInUser
    {
        get => isLoggedInUser;
        set
        {
            if (isLoggedInUser == value)
            {
                return;
            }
            isLoggedInUser = value;
            OnPropertyChanged(nameof(IsLoggedInUser));
        }
    }

    public bool IsVisible
    {
        get => isVisible;
        set
        {
            if (isVisible == value)
            {
                return;
            }
            isVisible = value;
            OnPropertyChanged(nameof(IsVisible));
        }
    }

    /// <summary>
    /// Colors are compared with the static object.Equals, so a null value on either side is handled
    /// without an instance call.
    /// </summary>
    public Color BackgroundColor

    {
        get => backgroundColor;
        set

        {
            if (Equals(backgroundColor, value))
            {
                return;
            }

            backgroundColor = value;
            OnPropertyChanged(nameof(BackgroundColor));
        }
    }

    public Color OutlineColor
    {
        get => outlineColor;
        set

        {
            if (Equals(outlineColor, value))

            {
                return;
            }

            outlineColor = value;
            OnPropertyChanged(nameof(OutlineColor));
        }
    }

    /// <summary>
    /// TextColor is held as a string, unlike BackgroundColor and OutlineColor, so it is compared
    /// ordinally and not as a Color.
    /// </summary>
    public string TextColor

    {
        get => textColor;
        set

        {
            if (string.Equals(textColor, value, StringComparison.Ordinal))
            {
                return;
            }

            textColor = value;
            OnPropertyChanged(nameof(TextColor));
        }
    }

    public string DisplayName

    {
        get => displayName;
        set

        {
            if (string.Equals(displayName, value, StringComparison.Ordinal))
            {
                return;
            }

            displayName = value;
            OnPropertyChanged(nameof(DisplayName));
        }
    }



    /// <summary>
    /// Private, so only this class sets it.
    /// </summary>
    private bool IsSameMonitor

    {
        get => isSameMonitor;
        set

        {
            if (isSameMonitor == value)
            {
                return;
            }

            isSameMonitor = value;
            OnPropertyChanged(nameof(IsSameMonitor));
        }
    }

    /// <summary>
    /// Read-only and computed on each read: when TabViewSelectedIndex is 0 it returns Colors.Black,
    /// and for any other index, for example 1, it returns the color parsed from "#0094D0".
    /// </summary>
    public Color NearByBLETabViewTextColor
    {
        get
        {
            if (!TabViewSelectedIndex.Equals(0))
                return Color.FromHex("#0094D0");

            return Colors.Black;
        }
    }

    /// <summary>
    /// The queue check comes first, so while IsActionQueueInProgress is true this returns the
    /// DarkGrayColor resource whatever tab is selected. Otherwise, index 1 gives Colors.Black and
    /// any other index, such as 0, gives the color parsed from "#0094D0".
    /// </summary>
    public Color MyDownloadTabViewTextColor
    {
        get
        {
            // The resource is looked up by key in the running application's Resources and cast to
            // Color on every read.
            if (IsActionQueueInProgress)
                return (Color)Application.Current.Resources["DarkGrayColor"];

            if (!TabViewSelectedIndex.Equals(1))
                return Color.FromHex("#0094D0");

            return Colors.Black;
        }
    }




    /// <summary>
    /// Private, so only this class sets the MenuType; an equal value returns before any
    /// notification.
    /// </summary>
    private MenuType DownloadConfirmationType
    {
        get => downloadConfirmationType;
        set
        {
            if (downloadConfirmationType == value)
            {
                return;
            }
            downloadConfirmationType = value;
            OnPropertyChanged(nameof(DownloadConfirmationType));
        }
    }

    #endregion
}
