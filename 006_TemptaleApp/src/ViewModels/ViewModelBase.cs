using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Services.Navigation;
using KeyValue = com.zenmera.protobuf.sabretooth.KeyValue;

namespace TemptaleApp.ViewModels;

/// <summary>
/// What every page's view model shares: property change notification, the busy and
/// activity flags, the banners at the top of a page, the platform flags the pages bind, and
/// the device commands sent to a Bluetooth monitor through IBluetoothLEService.
/// A device command marks its monitor as having a command in progress before it is sent;
/// the page's handler of the service's completion event clears that mark, and the page waits
/// on GetCommandInProgress in between.
/// </summary>
public abstract class ViewModelBase : INotifyPropertyChanged
{
    /// <summary>
    /// How long a success or failure banner stays up after StartTimerForBanner.
    /// </summary>
    private const int BannerVisibleMilliseconds = 3000;

    /// <summary>
    /// The device type of the monitors last sent to export (an int of DeviceType), read by the
    /// export page to choose the file types offered.
    /// </summary>
    public static int FromDeviceType { get; set; }

    /// <summary>
    /// One entry per monitor (its UniqueId) that has a command out; true while it waits.
    /// Shared by all view models, as a monitor's command outlives the page that sent it.
    /// </summary>
    private static readonly ConcurrentDictionary<Guid, bool> commandsInProgress = new ConcurrentDictionary<Guid, bool>();

    private bool isBusy;
    private string title;
    private bool showActivityIndicator;
    private bool isSuccessBannerVisible;
    private bool isFailedBannerVisible;
    private bool isWarningBannerVisible;
    private bool isErrorBannerVisible;
    private string bannerSuccessMessage;
    private string bannerFailedMessage;
    private string bannerWarningMessage;
    private string bannerErrorMessage;
    private int gridRowWhileBannerVisible;
    private bool isMonitorStartCommandSuccess;
    private bool isMonitorStartCommandFailed;
    private bool isMonitorStopCommandSuccess;
    private bool isMonitorStopCommandFailed;
    private bool isMonitorResetCommandSuccess;
    private bool isMonitorResetCommandFailed;
    private bool isBLEDownloadInProgress;
    private int bannerTimerGeneration;

    protected ViewModelBase()
    {
    }

    protected ViewModelBase(INavigationService navigationService)
    {
        NavigationService = navigationService;
    }

    protected ViewModelBase(INavigationService navigationService, IBluetoothLEService bluetoothLEService)
        : this(navigationService)
    {
        BleService = bluetoothLEService;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The navigation service the view model was built with.
    /// </summary>
    protected INavigationService NavigationService { get; set; }

    /// <summary>
    /// The Bluetooth LE service the device commands go through.
    /// </summary>
    protected IBluetoothLEService BleService { get; set; }

    /// <summary>
    /// True while the NFC reader is listening for a tag for this page.
    /// </summary>
    protected bool listening;

    public bool IsBusy
    {
        get => isBusy;
        set => SetValue(ref isBusy, value);
    }

    public string Title
    {
        get => title;
        set => SetValue(ref title, value);
    }

    public bool ShowActivityIndicator
    {
        get => showActivityIndicator;
        set => SetValue(ref showActivityIndicator, value);
    }

    public bool IsAndroidDevice => DeviceInfo.Platform == DevicePlatform.Android;

    public bool IsiOSDevice => DeviceInfo.Platform == DevicePlatform.iOS;

    public bool IsSuccessBannerVisible
    {
        get => isSuccessBannerVisible;
        set => SetValue(ref isSuccessBannerVisible, value);
    }

    public bool IsFailedBannerVisible
    {
        get => isFailedBannerVisible;
        set => SetValue(ref isFailedBannerVisible, value);
    }

    public bool IsWarningBannerVisible
    {
        get => isWarningBannerVisible;
        set => SetValue(ref isWarningBannerVisible, value);
    }

    public bool IsErrorBannerVisible
    {
        get => isErrorBannerVisible;
        set => SetValue(ref isErrorBannerVisible, value);
    }

    public string BannerSuccessMessage
    {
        get => bannerSuccessMessage;
        set => SetValue(ref bannerSuccessMessage, value);
    }

    public string BannerFailedMessage
    {
        get => bannerFailedMessage;
        set => SetValue(ref bannerFailedMessage, value);
    }

    public string BannerWarningMessage
    {
        get => bannerWarningMessage;
        set => SetValue(ref bannerWarningMessage, value);
    }

    public string BannerErrorMessage
    {
        get => bannerErrorMessage;
        set => SetValue(ref bannerErrorMessage, value);
    }

    /// <summary>
    /// The grid row a page's content moves to while a banner takes the top row (0 or 1).
    /// </summary>
    public int GridRowWhileBannerVisible
    {
        get => gridRowWhileBannerVisible;
        set => SetValue(ref gridRowWhileBannerVisible, value);
    }

    public bool IsMonitorStartCommandSuccess
    {
        get => isMonitorStartCommandSuccess;
        set => SetValue(ref isMonitorStartCommandSuccess, value);
    }

    public bool IsMonitorStartCommandFailed
    {
        get => isMonitorStartCommandFailed;
        set => SetValue(ref isMonitorStartCommandFailed, value);
    }

    public bool IsMonitorStopCommandSuccess
    {
        get => isMonitorStopCommandSuccess;
        set => SetValue(ref isMonitorStopCommandSuccess, value);
    }

    public bool IsMonitorStopCommandFailed
    {
        get => isMonitorStopCommandFailed;
        set => SetValue(ref isMonitorStopCommandFailed, value);
    }

    public bool IsMonitorResetCommandSuccess
    {
        get => isMonitorResetCommandSuccess;
        set => SetValue(ref isMonitorResetCommandSuccess, value);
    }

    public bool IsMonitorResetCommandFailed
    {
        get => isMonitorResetCommandFailed;
        set => SetValue(ref isMonitorResetCommandFailed, value);
    }

    /// <summary>
    /// True while a Bluetooth download runs from this page.
    /// </summary>
    public bool IsBLEDownloadInProgress
    {
        get => isBLEDownloadInProgress;
        set => SetValue(ref isBLEDownloadInProgress, value);
    }

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Stores the value and raises PropertyChanged when it differs from the one held.
    /// </summary>
    protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        if (Equals(field, value))
        {
            return false;
        }
        field = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    /// <summary>
    /// Hides the success and failure banners (and the command result banners) once they have
    /// been up for BannerVisibleMilliseconds. A banner shown again meanwhile restarts the wait.
    /// </summary>
    protected async void StartTimerForBanner()
    {
        int generation = ++bannerTimerGeneration;
        await Task.Delay(BannerVisibleMilliseconds);
        if (generation != bannerTimerGeneration)
        {
            return;
        }
        IsSuccessBannerVisible = false;
        IsFailedBannerVisible = false;
        IsErrorBannerVisible = false;
        IsMonitorStartCommandSuccess = false;
        IsMonitorStartCommandFailed = false;
        IsMonitorStopCommandSuccess = false;
        IsMonitorStopCommandFailed = false;
        IsMonitorResetCommandSuccess = false;
        IsMonitorResetCommandFailed = false;
    }

    #region Command in progress

    /// <summary>
    /// True while the monitor has a command out that no answer has cleared yet.
    /// </summary>
    protected bool GetCommandInProgress(Guid uniqueId)
    {
        return commandsInProgress.TryGetValue(uniqueId, out bool inProgress) && inProgress;
    }

    protected void SetCommandInProgress(Guid uniqueId, bool inProgress)
    {
        commandsInProgress[uniqueId] = inProgress;
    }

    protected void RemoveCommandInProgress(Guid uniqueId)
    {
        commandsInProgress.TryRemove(uniqueId, out _);
    }

    #endregion

    #region Device commands

    /// <summary>
    /// Connects to the monitor and asks it for its summary (the shoulder tap). With
    /// isDownload the tap is the first step of a download.
    /// </summary>
    protected Task<bool> ShoulderTap(Guid uniqueId, bool isDownload, int protocolVersion)
    {
        return SendCommand(uniqueId, isDownload ? BLECommandType.ShoulderTapDownload : BLECommandType.ShoulderTap, protocolVersion);
    }

    /// <summary>
    /// Asks the monitor for its configuration.
    /// </summary>
    protected Task<bool> GetConfiguration(Guid uniqueId, int protocolVersion)
    {
        return SendCommand(uniqueId, BLECommandType.GetConfiguration, protocolVersion);
    }

    /// <summary>
    /// Downloads all the monitor's readings.
    /// </summary>
    protected Task<bool> DownloadDevice(Guid uniqueId, int protocolVersion)
    {
        return SendCommand(uniqueId, BLECommandType.Download, protocolVersion);
    }

    /// <summary>
    /// Downloads the monitor's readings from startIndex on (the readings already held are
    /// not fetched again).
    /// </summary>
    protected Task<bool> DownloadDevice(Guid uniqueId, int startIndex, int protocolVersion)
    {
        return SendCommand(uniqueId, BLECommandType.Download, protocolVersion, CommandArgument(CommandKeyStartIndex, startIndex));
    }

    /// <summary>
    /// Downloads one sensor channel (sensorIndex) of a Denali NextGen (GEO-X / Ultra) monitor.
    /// </summary>
    protected async Task<bool> DownloadDenaliNextGenDevice(Guid uniqueId, int sensorIndex, int protocolVersion)
    {
        if (BleService == null)
        {
            return false;
        }
        var command = new com.zenmera.protobuf.denalinextgen.KeyValue();
        ProtoBuf.Extensible.AppendValue(command, CommandFieldKey, CommandKeySensorIndex);
        ProtoBuf.Extensible.AppendValue(command, CommandFieldValue, sensorIndex);
        SetCommandInProgress(uniqueId, true);
        bool sent = await BleService.SendDenaliNextGenCommandMessage(command, uniqueId, BLECommandType.Download, protocolVersion);
        if (!sent)
        {
            SetCommandInProgress(uniqueId, false);
        }
        return sent;
    }

    /// <summary>
    /// Starts the monitor recording.
    /// </summary>
    protected Task<bool> StartDevice(Guid uniqueId, int protocolVersion, string serialNumber)
    {
        return SendCommand(uniqueId, BLECommandType.Start, protocolVersion, CommandArgument(CommandKeySerialNumber, serialNumber));
    }

    /// <summary>
    /// Stops the monitor. isActionQueue tells that the stop is one of a queue of monitors being
    /// stopped in turn.
    /// </summary>
    protected Task<bool> StopDevice(Guid uniqueId, int protocolVersion, string serialNumber, bool isActionQueue)
    {
        return SendCommand(uniqueId, BLECommandType.Stop, protocolVersion, CommandArgument(CommandKeySerialNumber, serialNumber), isActionQueue);
    }

    /// <summary>
    /// Resets the monitor (clears its recorded trip).
    /// </summary>
    protected Task<bool> ResetDevice(Guid uniqueId, int protocolVersion, string serialNumber)
    {
        return SendCommand(uniqueId, BLECommandType.Reset, protocolVersion, CommandArgument(CommandKeySerialNumber, serialNumber));
    }

    /// <summary>
    /// Writes the originator notes into the monitor's configuration.
    /// </summary>
    protected Task<bool> SetConfiguration(Guid uniqueId, string originatorNotes, TagAlertNfcDownload download, IBLEDevice device)
    {
        int protocolVersion = DataHelpers.GetProtocolVersion(download.SerialNumber);
        return SendCommand(uniqueId, BLECommandType.SetConfiguration, protocolVersion, CommandArgument(CommandKeyOriginatorNotes, originatorNotes ?? string.Empty));
    }

    // A command's argument travels in the KeyValue message as a key (field 1, the argument's
    // name) and a value (field 2).
    private const int CommandFieldKey = 1;
    private const int CommandFieldValue = 2;
    private const string CommandKeyStartIndex = "start_index";
    private const string CommandKeySensorIndex = "sensor_index";
    private const string CommandKeySerialNumber = "serial_number";
    private const string CommandKeyOriginatorNotes = "originator_notes";

    private static KeyValue CommandArgument<T>(string key, T value)
    {
        var command = new KeyValue();
        ProtoBuf.Extensible.AppendValue(command, CommandFieldKey, key);
        ProtoBuf.Extensible.AppendValue(command, CommandFieldValue, value);
        return command;
    }

    private async Task<bool> SendCommand(Guid uniqueId, BLECommandType commandType, int protocolVersion, KeyValue command = null, bool isActionQueue = false)
    {
        if (BleService == null)
        {
            return false;
        }
        SetCommandInProgress(uniqueId, true);
        bool sent = await BleService.SendCommandMessage(command ?? new KeyValue(), uniqueId, commandType, protocolVersion, isActionQueue);
        if (!sent)
        {
            SetCommandInProgress(uniqueId, false);
        }
        return sent;
    }

    #endregion
}
