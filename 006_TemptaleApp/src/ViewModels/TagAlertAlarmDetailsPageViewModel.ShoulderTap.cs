/*
 * Handles the Bluetooth shoulder-tap completion event for the tag alert alarm details page. If a
 * reset is pending, it compares the reported start time with the current monitor's start time to
 * set IsSameDevice. It then clears the reset flag and starts ResetMonitor in the background.
 * Otherwise, during a BLE download, it copies the summary's times, state and alarm statistics into
 * the download monitor's data. With no download in progress, it reports a failed download instead.
 * The command-in-progress flag is then cleared for the current monitor, or the download monitor
 * when there is no current one.
 */
using Microsoft.Maui.Controls;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace TemptaleApp.ViewModels
{
    public partial class TagAlertAlarmDetailsPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        private async void BleService_DeviceShoulderTapComplete(object sender, Models.Bluetooth.BLESummaryData summaryData)
        {
           if(IsResetInProgress)
            {
                var deviceInformation = summaryData.DeviceInformation;
                var timestarted = summaryData.StartTime;

                timestarted = timestarted.ToLocalTime();

                // Both start times are in local time, so an equal start time is taken as a sign
                // that the tapped device is the one shown.
                IsSameDevice= timestarted.Equals(CurrentVM.Data.TimeStarted.ToLocalTime());

                IsResetInProgress = false;
                // The in-progress flag is cleared before ResetMonitor is queued.
                SetCommandInProgress(_currentVM == null ? DownloadMonitor.Data.UniqueId: _currentVM.Data.UniqueId, false);
                // ResetMonitor runs on the thread pool and is not awaited, so this handler returns
                // at once.
                Task.Run(() => { ResetMonitor(); });
                return;
           }  
            else
            {
                // DownloadMonitor is read once into a local, so the checks and updates below all
                // act on one instance.
                Models.TagAlertNfcDownloadViewModel tempdownloadmonitor = DownloadMonitor;
                // A shoulder tap that arrives without an active BLE download is reported as a
                // failed download for the pending monitor.
                if (!IsBLEDownloadInProgress)
                {
                    if (tempdownloadmonitor != null)
                        BleService_DownloadFailed(sender, tempdownloadmonitor.Data.UniqueId);
                    if (_currentVM != null || DownloadMonitor != null)
                        SetCommandInProgress(_currentVM == null ? DownloadMonitor.Data.UniqueId : _currentVM.Data.UniqueId, false);
                    return;
                }
                if (tempdownloadmonitor != null)
                {
                    tempdownloadmonitor.DownloadProgressPercent = 0;
                    tempdownloadmonitor.Data.StartupDelay = (uint)summaryData.StartupDelay;
                    tempdownloadmonitor.Data.TimeStarted = summaryData.StartTime;
                    tempdownloadmonitor.Data.TimeStopped = summaryData.StopTime;

                    dynamic deviceInformation = null;
                    // GeoUltraBLE devices report through DenaliDeviceInformation. Using dynamic
                    // lets either shape be read with the same member names, resolved at run time.
                    if (tempdownloadmonitor.Data.DeviceConfig.DeviceType == Models.DeviceType.TempTaleGeoUltraBLE)
                    {
                        deviceInformation = summaryData.DenaliDeviceInformation;
                    }
                    else
                    {
                        deviceInformation = summaryData.DeviceInformation;
                    }
                    tempdownloadmonitor.Data.OperatingState = (Models.TagAlert.TagAlertOperatingState)deviceInformation.current_state;
                    tempdownloadmonitor.Data.DeviceState = (Models.TagAlert.TagAlertOperatingState)deviceInformation.current_state;

                    // Without alarm statistics, the sampling interval, configured time, point
                    // count and BLEData keep their earlier values.
                    if (deviceInformation.alarm_stats != null)
                    {
                        tempdownloadmonitor.Data.Sensor1Average = Helpers.DataHelpers.GetFtoC(deviceInformation.alarm_stats.average);
                        tempdownloadmonitor.Data.Sensor1Minimum = Helpers.DataHelpers.GetFtoC(deviceInformation.alarm_stats.min);
                        tempdownloadmonitor.Data.Sensor1Maximum = Helpers.DataHelpers.GetFtoC(deviceInformation.alarm_stats.max);
                        tempdownloadmonitor.Data.FullTripMKT = Helpers.DataHelpers.GetFtoC(deviceInformation.alarm_stats.mkt);
                        tempdownloadmonitor.Data.SamplingInterval = (ushort)deviceInformation.measurement_interval;

                        // When no configuration timestamp is reported, zero seconds is passed.
                        tempdownloadmonitor.Data.TimeConfigured = Helpers.TimeUtilities.SecondsToDateTimeLocal(deviceInformation.configuration_timestampSpecified ? deviceInformation.configuration_timestamp : 0);
                        tempdownloadmonitor.Data.NumberOfDataPoints = (ulong)summaryData.NumberOfDatapoints;
                        tempdownloadmonitor.Data.BLEData = summaryData;
                    }
                }
            }

            SetCommandInProgress(_currentVM == null ? DownloadMonitor.Data.UniqueId : _currentVM.Data.UniqueId, false);
            
        }
    }
}
