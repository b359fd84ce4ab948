using System;
using System.Collections.Generic;
using System.Globalization;
using CommunityToolkit.Mvvm.Input;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Services.Navigation;

namespace TemptaleApp.ViewModels;

/// <summary>
/// The configuration page of one monitor (ConfigurationDetailPage, also named
/// ConfigurationDetailPageVM there): the settings the monitor was configured with, shown as text,
/// and Start / Stop in the footer while the monitor's state allows them. Start and Stop go to the
/// monitor over BLE and re-read its state.
/// </summary>
public class ConfigurationDetailViewModel : ViewModelBase
{
    private readonly TagAlertNfcDownloadViewModel monitor;

    public ConfigurationDetailViewModel(TagAlertNfcDownloadViewModel monitor, INavigationService navigationService, IBluetoothLEService bluetoothLEService)
        : base(navigationService, bluetoothLEService)
    {
        this.monitor = monitor;
        ConfigMonitorData = new MonitorConfiguration(monitor);
    }

    public MonitorConfiguration ConfigMonitorData { get; }

    /// <summary>A monitor not yet started can be started.</summary>
    public bool IsStartButtonEnabled => monitor.Data.OperatingState == TagAlert.TagAlertOperatingState.NotStarted;

    /// <summary>A monitor recording (with or without alarm, or in its startup delay) can be stopped.</summary>
    public bool IsStopButtonEnabled => monitor.Data.OperatingState == TagAlert.TagAlertOperatingState.Running
        || monitor.Data.OperatingState == TagAlert.TagAlertOperatingState.AlarmRunning
        || monitor.Data.OperatingState == TagAlert.TagAlertOperatingState.StartupDelay;

    /// <summary>The footer shows only when it holds a button.</summary>
    public bool IsFooterEnabled => IsStartButtonEnabled || IsStopButtonEnabled;

    public RelayCommand BackButtonCommand => new(async () => await NavigationService.GoBack());

    public AsyncRelayCommand StartConfigureCommand => new(() => RunCommand(() =>
        StartDevice(monitor.Data.UniqueId, DataHelpers.GetProtocolVersion(monitor.Data.SerialNumber), monitor.Data.SerialNumber)));

    public AsyncRelayCommand StopConfigureCommand => new(() => RunCommand(() =>
        StopDevice(monitor.Data.UniqueId, DataHelpers.GetProtocolVersion(monitor.Data.SerialNumber), monitor.Data.SerialNumber, false)));

    private async System.Threading.Tasks.Task RunCommand(Func<System.Threading.Tasks.Task<bool>> command)
    {
        ShowActivityIndicator = true;
        try
        {
            if (await command())
                await GetConfiguration(monitor.Data.UniqueId, DataHelpers.GetProtocolVersion(monitor.Data.SerialNumber));
        }
        finally
        {
            ShowActivityIndicator = false;
            OnPropertyChanged(nameof(IsStartButtonEnabled));
            OnPropertyChanged(nameof(IsStopButtonEnabled));
            OnPropertyChanged(nameof(IsFooterEnabled));
        }
    }

    /// <summary>The configured settings of the monitor as the page shows them.</summary>
    public class MonitorConfiguration
    {
        private readonly TagAlertNfcDownloadViewModel monitor;

        public MonitorConfiguration(TagAlertNfcDownloadViewModel monitor)
        {
            this.monitor = monitor;
        }

        public string TripNumber => monitor.Data.TripNumber.ToString();

        public string OriginatorNotes => monitor.Data.OriginatorNotes?.Replace("\0", "").Trim();

        public string MeasInterval_UI => DataHelpers.GetTimeThresholdString(monitor.Data.SamplingInterval, false, true);

        public string StartupDelay_UI => DataHelpers.GetTimeThresholdString(monitor.Data.StartupDelay, false, true);

        /// <summary>The ideal range low to high, or empty when the monitor has none.</summary>
        public string IdealRange_UI => monitor.Data.IdealRangeEnabled
            ? DataHelpers.GetConvertedTemp(monitor.Data.IdealRangeLow) + " - " + DataHelpers.GetConvertedTemp(monitor.Data.IdealRangeHigh)
            : string.Empty;

        public string ActivationEnergy_UI => monitor.Data.MktActivationEnergy.ToString("0.###", CultureInfo.CurrentCulture) + " kJ/mol";

        public List<TagAlertAlarmDataViewModel> Alarms => monitor.FormattedAlarms;
    }
}
