/*
 * Runs a BLE download of a monitor's data from the alarm details page and reacts to BLE events
 * during it. DownloadMonitorData wakes the device, makes sure a configuration is loaded, then
 * either builds a sensor list for per-sensor download (TempTaleGeoUltraBLE) or runs a full or
 * resumed download. After each device command it polls the command-in-progress flag. Every failure
 * goes through BleService_DownloadFailed, which resets progress, shows the failed banner and
 * disconnects, and a disconnect during a download is routed there too. BleService_DeviceFound
 * updates signal strength and flags state changes from advertisements, and GetSTDDeviation turns
 * the stored graph points into a standard deviation string.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Resources.Resx;
using TemptaleApp.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Mopups.Services;
using com.zenmera.protobuf.denalinextgen;
using TemptaleApp.Models.Bluetooth;
using AlarmStats = TemptaleApp.Models.Bluetooth.AlarmStats;

namespace TemptaleApp.ViewModels
{
    public partial class TagAlertAlarmDetailsPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        /// <summary>
        /// Each early exit on failure calls BleService_DownloadFailed and clears the
        /// command-in-progress flag for the same id that the wait loops poll: CurrentVM's id when
        /// CurrentVM is set, otherwise DownloadMonitor's.
        /// </summary>
        private async Task DownloadMonitorData()
        {
            // Re-entry guard: a call made while IsBLEDownloadInProgress is true returns at once,
            // so only one download runs per view model.
            if (IsBLEDownloadInProgress) return;

            // IncrementalDownloadTimer is paused here, and this method does not restart it.
            if (IncrementalDownloadTimer != null)
            {
                IncrementalDownloadTimer.Stop();
            }

            if (CurrentVM != null)
            {
                CurrentVM.IsDownloading = true;
            }

            // The cancel flag is cleared before the shoulder tap, so a cancel left over from an
            // earlier run cannot end this one, and progress starts again at 0.
            IsBLECancledDownload = false;
            IsBLEDownloadInProgress = true;
            DownloadMonitor.DownloadProgressPercent = 0;
            DownloadMonitor.IsDownloading = true;
            // BleService_DownloadFailed checks for this "DetailScreen" value before it runs
            // BackButtonCommand.
            DataHelpers.ActiveScreen = "DetailScreen";
            IsBLEConnectedWhileDownload = false;
            // ShoulderTap gets the device id, true, and the protocol version derived from the
            // serial number. Its bool result is kept in IsBLEConnectedWhileDownload.
            bool result = await ShoulderTap(DownloadMonitor.Data.UniqueId, true, DataHelpers.GetProtocolVersion(DownloadMonitor.Data.SerialNumber));
            IsBLEConnectedWhileDownload = result;
            // The download ends as a failure if the tap failed or if a cancel was set while the
            // tap was awaited.
            if (IsBLEConnectedWhileDownload == false || IsBLECancledDownload == true)
            {
                BleService_DownloadFailed(null, DownloadMonitor.Data.UniqueId);
                SetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
                return;
            }
            // Polls every 200 ms until the flag for the id clears. Thread.Sleep blocks the calling
            // thread for each interval.
            while (GetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId))
            {
                System.Threading.Thread.Sleep(200);
            }
            if (DownloadMonitor.Data.DeviceConfig.DeviceType == Models.DeviceType.TempTaleGeoUltraBLE)
            {
                // The configuration is fetched when the cached list is null or empty, and it is
                // fetched every time the monitor is Running.
                if (DownloadMonitor.Data.BLEData.DenaliConfigurations == null || DownloadMonitor.Data.BLEData.DenaliConfigurations.Count.Equals(0) || DownloadMonitor.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.Running))
                {
                    bool ConfigResult = await GetConfiguration(DownloadMonitor.Data.UniqueId, DataHelpers.GetProtocolVersion(DownloadMonitor.Data.SerialNumber));
                    if (ConfigResult == false)
                    {
                        BleService_DownloadFailed(null, DownloadMonitor.Data.UniqueId);
                        SetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
                        return;
                    }
                    while (GetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId))
                    {
                        System.Threading.Thread.Sleep(200);
                    }
                    // With zero data points the download completes with the existing BLEData and
                    // the device is disconnected. This branch does not call SetCommandInProgress.
                    if (DownloadMonitor.Data.BLEData.NumberOfDatapoints == 0)
                    {
                        BleService_DeviceDownloadComplete(null, DownloadMonitor.Data.BLEData);
                        DisconnectBLEConnection();
                        return;
                    }
                }
                // The sensor list is built only when some configuration has SENSOR_ENABLE
                // specified. Otherwise the download is reported complete under the serial number
                // and no sensor data is requested.
                if (DownloadMonitor.Data.BLEData.DenaliConfigurations.Find((DenaliNextGenConfiguration X) => X.SENSOR_ENABLESpecified) != null)
                {
                    // SENSOR_ENABLE is written in base 2 and padded to 7 characters, so binary[6]
                    // is bit 0, binary[5] is bit 1, binary[4] is bit 2 and binary[1] is bit 5.
                    // Example: 5 gives "0000101", which enables bits 0 and 2.
                    string binary = Convert.ToString(DownloadMonitor.Data.BLEData.DenaliConfigurations[0].SENSOR_ENABLE, 2).PadLeft(7, '0');
                    SensorIndexes.Clear();
                    if (int.Parse(binary[6].ToString()) == 1)
                    {
                        // Each enabled bit adds one index. The value added depends on whether the
                        // app runs on Android with a major version of 14 or higher.
                        SensorIndexes.Add(Device.RuntimePlatform == "Android" && DeviceInfo.Current.Version.Major >= 14 ? 15 : 2);
                    }
                    if (int.Parse(binary[5].ToString()) == 1)
                    {
                        SensorIndexes.Add(Device.RuntimePlatform == "Android" && DeviceInfo.Current.Version.Major >= 14 ? 16 : 6);
                    }
                    if (int.Parse(binary[4].ToString()) == 1)
                    {
                        SensorIndexes.Add(Device.RuntimePlatform == "Android" && DeviceInfo.Current.Version.Major >= 14 ? 17 : 12);
                    }
                    if (int.Parse(binary[1].ToString()) == 1)
                    {
                        SensorIndexes.Add(Device.RuntimePlatform == "Android" && DeviceInfo.Current.Version.Major >= 14 ? 14 : 1);
                    }
                    // Index 13 is added whatever the bits are, so the list holds the enabled
                    // sensors plus this one.
                    SensorIndexes.Add(13);
                    if (SensorIndexes.Count > 0)
                    {
                        // Total points are the per-sensor count times the number of indexes.
                        // Example: 100 points with SENSOR_ENABLE 5 gives 3 indexes and 300 total.
                        DownloadMonitor.Data.BLEData.TotalNumberOfDatapoints = DownloadMonitor.Data.BLEData.NumberOfDatapoints * SensorIndexes.Count;
                    }
                    else
                    {
                        DownloadMonitor.Data.BLEData.TotalNumberOfDatapoints = DownloadMonitor.Data.BLEData.NumberOfDatapoints;
                    }

                    // The per-sensor download is handed to CheckAndDownloadSensors with
                    // DownloadMonitor, and nothing after it runs in this branch.
                    CheckAndDownloadSensors(DownloadMonitor);
                }
                else
                {
                    BleService_DeviceDownloadComplete(DownloadMonitor.Data.SerialNumber, DownloadMonitor.Data.BLEData);
                    SetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
                    return;
                }
            }
            else
            {
                // Other device types cache their configuration in Configurations instead of
                // DenaliConfigurations, but the same refetch rule applies.
                if (DownloadMonitor.Data.BLEData.Configurations == null || DownloadMonitor.Data.BLEData.Configurations.Count.Equals(0) || DownloadMonitor.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.Running))
                {
                    bool ConfigResult = await GetConfiguration(DownloadMonitor.Data.UniqueId, DataHelpers.GetProtocolVersion(DownloadMonitor.Data.SerialNumber));
                    if (ConfigResult == false)
                    {
                        BleService_DownloadFailed(null, Data.UniqueId);
                        SetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
                        return;
                    }
                    while (GetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId))
                    {
                        System.Threading.Thread.Sleep(200);
                    }
                    // IsBLEDownloadInProgress can be cleared while waiting, for example when a
                    // disconnect runs BleService_DownloadFailed. In that case the download stops
                    // as a failure.
                    if (!IsBLEDownloadInProgress)
                    {
                        BleService_DownloadFailed(null, DownloadMonitor.Data.UniqueId);
                        SetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
                        return;
                    }
                    if (DownloadMonitor.Data.BLEData.NumberOfDatapoints == 0)
                    {
                        BleService_DeviceDownloadComplete(null, DownloadMonitor.Data.BLEData);
                        DisconnectBLEConnection();
                        return;
                    }
                }
                bool DownloadResult;
                // Resume path. When CurrentVM already holds sensor values from the same
                // NumberOfCustomerResets, only the missing points are requested, starting at the
                // count held. Example: 40 stored of 100 asks from index 40. If the stored count is
                // at least the device's count, completion is reported with the existing data and
                // the device is not contacted.
                if (CurrentVM != null && CurrentVM.Data != null)
                {
                    if (CurrentVM.Data.NumberOfCustomerResets.Equals(DownloadMonitor.Data.NumberOfCustomerResets) && CurrentVM.Data.BLEData != null && CurrentVM.Data.BLEData.SensorValue.Count > 0)
                    {
                        if (CurrentVM.Data.BLEData.SensorValue.Count < DownloadMonitor.Data.BLEData.NumberOfDatapoints)
                        {
                            DownloadResult = await DownloadDevice(Data.UniqueId, CurrentVM.Data.BLEData.SensorValue.Count, 1);
                        }
                        else
                        {
                            DownloadResult = true;
                            BleService_DeviceDownloadComplete(null, CurrentVM.Data.BLEData);
                        }
                    }
                    else
                    {
                        // When the reset counts differ or nothing is stored, a full download is
                        // requested with the protocol version.
                        DownloadResult = await DownloadDevice(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, DataHelpers.GetProtocolVersion(DownloadMonitor.Data.SerialNumber));
                    }
                }
                else
                {
                    DownloadResult = await DownloadDevice(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, DataHelpers.GetProtocolVersion(DownloadMonitor.Data.SerialNumber));
                }
                // A false result from DownloadDevice ends the download through the failure
                // handler.
                if (DownloadResult == false)
                {
                    BleService_DownloadFailed(null, CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId);
                    SetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
                    return;
                }
                // Waits for the device command to finish before returning, so an awaiting caller
                // resumes only after the flag clears.
                while (GetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId))
                {
                    System.Threading.Thread.Sleep(200);
                }
            }
        }
        /// <summary>
        /// Targets DownloadMonitor while IsUltraBLEDownloading is set, otherwise CurrentVM. If that
        /// target is null, only the in-progress flag is cleared: no banner and no disconnect. Being
        /// async void, callers return before the disconnect finishes.
        /// </summary>
        public async void BleService_DownloadFailed(object sender, Guid _uniqueId)
        {
            IsBLEDownloadInProgress = false;
            var vm = IsUltraBLEDownloading ? DownloadMonitor : CurrentVM;
            if (vm != null)
            {
                vm.IsDownloading = false;
                vm.DownloadProgressPercent = 0;
                // The failed banner is made visible with its message, and then StartTimerForBanner
                // is called.
                IsFailedBannerVisible = true;
                BannerFailedMessage = Resources.Resx.Resources.MonitorDownloadFailed;
                StartTimerForBanner();
                // The disconnect is awaited before the Ultra cleanup is queued to the main thread.
                await BleService.DisconnectBLEConnection(_uniqueId);
                if (IsUltraBLEDownloading)
                {
                    // The flag reset and back navigation run on the main thread. Navigation
                    // happens only if ActiveScreen still holds the value set when the download
                    // started.
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        IsUltraBLEDownloading = false;
                        if (DataHelpers.ActiveScreen == "DetailScreen")
                        {
                            BackButtonCommand?.Execute(null);
                        }
                    });
                }
            }
        }
        /// <summary>
        /// Advertisement handler. It acts only while the action bar is enabled and the found
        /// device's serial number matches CurrentVM's BLE monitor. It then uses the BLEMonitors
        /// entry whose serial number and operating state both match the advertisement.
        /// </summary>
        void BleService_DeviceFound(object sender, IBLEDevice e)
        {
            if (ActionBarPanelIsEnabled)
            {
                if(CurrentVM != null && CurrentVM.Data!=null && DataHelpers.CheckISBLE(CurrentVM.Data.DeviceConfig.DeviceType) && e.SerialNumber.Equals(CurrentVM.Data.SerialNumber))
                {
                    var data = BLEMonitors != null ? BLEMonitors.FirstOrDefault(x => x.Data.SerialNumber.Equals(CurrentVM.Data.SerialNumber) && x.Data.OperatingState.Equals(e.DeviceState)) : null;
                    if (data != null)
                    {
                        // If the device advertises NotStarted while the current data says
                        // otherwise, the change flag is cleared, the action bar is disabled and
                        // signal strength is zeroed, and the handler stops.
                        if (e.DeviceState == TagAlert.TagAlertOperatingState.NotStarted && CurrentVM.Data.OperatingState != TagAlert.TagAlertOperatingState.NotStarted)
                        {
                            data.Data.DeviceStateChanged = false;
                            ActionBarPanelIsEnabled = false;
                            SignalStrength = 0;
                            return;
                        }
                        SignalStrength = e.Rssi;
                        // Once an entry is flagged, these checks are skipped and the flag stays
                        // set. A running device's first nonzero alarm byte is copied onto the
                        // entry.
                        if(!data.Data.DeviceStateChanged)
                        {
                            if (CurrentVM.Data.OperatingState != e.DeviceState || CurrentVM.Data.DeviceState != data.Data.DeviceState)
                            {
                                data.Data.DeviceStateChanged = true;
                            }
                            if(data.Data.AlarmStatusByte == 0 && e.AlarmStatus > 0 && e.DeviceState == TagAlert.TagAlertOperatingState.Running)
                            {
                                data.Data.DeviceStateChanged = true;
                                data.Data.AlarmStatusByte = e.AlarmStatus;
                            }
                            if(CurrentVM.Data.AlarmStatusByte == 0 && data.Data.AlarmStatusByte > 0 && e.DeviceState == TagAlert.TagAlertOperatingState.Running)
                            {
                                data.Data.DeviceStateChanged = true;
                            }
                        }                        
                        // A flagged change is copied to CurrentVM, and its UI properties are
                        // refreshed.
                        if (data.Data.DeviceStateChanged)
                        {
                            CurrentVM.Data.DeviceStateChanged = true;
                            CurrentVM.UpdateUIProperties();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A disconnect during a download is handled like a failed download. Outside a download it
        /// is ignored.
        /// </summary>
        void BleService_DeviceDisconnected(object sender, Guid _uniqueId)
        {
            if (IsBLEDownloadInProgress)
            {
                BleService_DownloadFailed(sender, _uniqueId);
                SetCommandInProgress(CurrentVM != null ? CurrentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
            }
        }
        /// <summary>
        /// isGEOX selects which points are read and the last argument passed to GetAlarmStats. Only
        /// the StdDeviation string of the result is returned.
        /// </summary>
        string GetSTDDeviation(bool isGEOX)
        {
            try
            {
                AlarmStats alarmStats = null;
                if (isGEOX)
                {
                    // Reads DenaliConfigurations[0]. Primary sensor index 2 selects
                    // GraphDataPoint, and any other value selects ProbeGraphDataPoint.
                    if (Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == 2)
                        alarmStats = DataHelpers.GetAlarmStats(DataHelpers.GetConvertedDataPoints(Data?.BLEData?.GraphDataPoint, true), false, true);
                    else
                        alarmStats = DataHelpers.GetAlarmStats(DataHelpers.GetConvertedDataPoints(Data?.BLEData?.ProbeGraphDataPoint, true), false, true);
                }
                else
                {
                    alarmStats = DataHelpers.GetAlarmStats(DataHelpers.GetConvertedDataPoints(Data?.BLEData?.GraphDataPoint, true), false, false);
                }
                return alarmStats.StdDeviation;
            }
            catch (Exception)
            {
                // Any exception, such as a missing configuration or a null stats result, yields
                // "--".
                return "--";
            }
        }
    }
}
