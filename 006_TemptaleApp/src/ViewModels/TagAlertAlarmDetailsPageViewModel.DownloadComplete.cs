/*
 * Handles the end of a BLE download for the alarm details page view model. If no BLE download is
 * marked in progress, the event is treated as a failure for the current monitor and its command is
 * cleared. For TempTale GeoUltra BLE devices with sensor indexes still listed, the next sensor
 * download is started instead of finishing. Otherwise the summary is copied into the monitor's
 * data, triggered alarm readings are filled from graph points, and CurrentVM is rebuilt. Then an
 * optional reset runs, an audit record is sent and the BLE connection is closed.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Services;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Application = Microsoft.Maui.Controls.Application;
using Page = Microsoft.Maui.Controls.Page;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Compatibility;
using Colors = Microsoft.Maui.Graphics.Colors;
using Point = System.Drawing.Point;
using Threading = System.Threading;
using Window = Microsoft.Maui.Controls.Window;
using Mopups;
using Mopups.Interfaces;
using Mopups.Services;
using TemptaleApp.Views;
using Color = System.Drawing.Color;
using Thread = System.Threading.Thread;
using ToastDuration = CommunityToolkit.Maui.Core.ToastDuration;
using DeviceType = TemptaleApp.Models.DeviceType;
using static TemptaleApp.Models.AuditHelper;

namespace TemptaleApp.ViewModels
{
    public partial class TagAlertAlarmDetailsPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        private TagAlertNfcDownloadViewModel _currentVM;
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the same instance is
        /// assigned again.
        /// </summary>
        public TagAlertNfcDownloadViewModel CurrentVM
        {
            get { return _currentVM; }
            set
            {
                _currentVM = value;
                OnPropertyChanged(nameof(CurrentVM));
            }
        }

        public TagAlertNfcDownload Data { get; set; } = new TagAlertNfcDownload();
        
        /// <summary>
        /// A non-empty list makes the completion handler go on to CheckAndDownloadSensors instead
        /// of recording the summary.
        /// </summary>
        private List<int> SensorIndexes;
        /// <summary>
        /// Set here only when a stop-and-reset download finishes while internet access is
        /// available.
        /// </summary>
        private bool IsResetDeviceInProgress { get; set; } = false;
        public TagAlertNfcDownloadViewModel DownloadMonitor { get; set; }
        private bool IsResetCommandPressed { get; set; }

        private void BleService_DeviceDownloadComplete(object sender, BLESummaryData summaryData)
        {
            var deviceMonitor = DownloadMonitor;
            // A completion that arrives with no BLE download in progress is reported as a failure
            // rather than stored.
            if (!IsBLEDownloadInProgress)
            {
                if (deviceMonitor != null)
                {
                    BleService_DownloadFailed(sender, deviceMonitor.Data.UniqueId);
                }
                if (_currentVM != null || deviceMonitor != null)
                {
                    // If _currentVM is null, the condition above guarantees deviceMonitor is not,
                    // so one of the two always supplies the id.
                    SetCommandInProgress(_currentVM != null ? _currentVM.Data.UniqueId : deviceMonitor.Data.UniqueId, false);
                }
                return;
            }
            dynamic configurations = null;
            if (deviceMonitor != null)
            {
                if (deviceMonitor.Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
                {
                    SetCommandInProgress(_currentVM != null ? _currentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
                    // For multi-sensor devices each remaining sensor is downloaded first, and this
                    // summary is not stored on this call.
                    if (SensorIndexes.Count > 0)
                    {
                        // Briefly blocks the calling thread before starting the next sensor
                        // download.
                        Thread.Sleep(200);
                        CheckAndDownloadSensors(deviceMonitor);
                        return;
                    }
                    // GeoUltra devices keep their configuration in DenaliConfigurations, while
                    // other types use Configurations.
                    configurations = summaryData.DenaliConfigurations;
                }
                else
                {
                    configurations = summaryData.Configurations;
                }

                if (summaryData != null && configurations != null)
                {
                    deviceMonitor.Data.BLEData = summaryData;
                    deviceMonitor.Data.Sensor1CurrentReading = summaryData.CurrentTemperature;
                    // Scaled by 100 and cast, so 23.456 becomes 2345.6 and is stored as 2345.
                    deviceMonitor.Data.Sensor1LastDataPointTaken = (short)(summaryData.CurrentTemperature * 100);
                    deviceMonitor.Data.IsDownload = true;
                    deviceMonitor.IsDownloading = false;
                    deviceMonitor.Data.DeviceStateChanged = false;
                    deviceMonitor.DownloadProgressPercent = 100;
                    deviceMonitor.Data.TimeDownloaded = DateTime.UtcNow;
                    deviceMonitor.Data.IsUploadedToCloud = false;
                    // Triggered readings are only filled for devices that have started, since
                    // NotStarted devices are skipped.
                    if(!deviceMonitor.Data.DeviceState.Equals(TagAlertOperatingState.NotStarted))
                    {
                        deviceMonitor.Data?.Alarms?.ForEach(item =>
                        {
                            if (item.State.Equals(TagAlertAlarmStatus.Alarmed))
                            {
                                // A point is used only if its time matches TriggeredTime exactly;
                                // without a match the alarm keeps its existing value.
                                var temp = summaryData.GraphDataPoint.FirstOrDefault(gItem => gItem.DateTime.CompareTo(item.TriggeredTime).Equals(0));
                                if (temp != null)
                                {
                                    item.TriggeredTemp = (float)temp.Value;
                                }
                                var humidity = summaryData.HumidityGraphDataPoint.FirstOrDefault(gItem => gItem.DateTime.CompareTo(item.TriggeredTime).Equals(0));
                                if (humidity != null)
                                {
                                    item.TriggeredHumidity = (float)humidity.Value;
                                }
                                var probeTemp = summaryData.ProbeGraphDataPoint.FirstOrDefault(gItem => gItem.DateTime.CompareTo(item.TriggeredTime).Equals(0));
                                if (probeTemp != null)
                                {
                                    item.TriggeredProbeTemp = (float)probeTemp.Value;
                                }
                            }
                        });
                    }
                }
                // With this config flag the record is marked uploaded, overriding the false set
                // above.
                if(Core.Config.IsChinaBuildEnabled )
                {
                    deviceMonitor.Data.IsUploadedToCloud = true;
                }
                if (_currentVM != null && _currentVM.DownloadSelectedStatus == MenuType.StopMonitorAndReset)
                {
                    // The reset is flagged only for a StopMonitorAndReset download with internet
                    // access.
                    if (Microsoft.Maui.Networking.Connectivity.NetworkAccess == NetworkAccess.Internet)
                    {
                        IsResetDeviceInProgress = true;
                    }
                }                                      
                // Wraps the same Data object in a new view model, which raises PropertyChanged for
                // CurrentVM.
                CurrentVM = new TagAlertNfcDownloadViewModel(deviceMonitor.Data, false, true);
                UpdatedDownloadedBLEMonitor();
                // _currentVM was just assigned, so its UniqueId is the one used here.
                SetCommandInProgress(_currentVM != null ? _currentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
                if (IsResetCommandPressed) {
                    ResetDeviceCommand();
                }
                // The audit record is sent through MessagingCenter under the "SendAudit" message
                // with the device serial number.
                MessagingCenter.Send<object, AuditHelper>(this, "SendAudit", GetAuditRecord(Audit_Download, deviceMonitor.Data.SerialNumber));
                // Disconnecting is the last step, after the data, reset and audit work above.
                DisconnectBLEConnection();
            }
        }
    }
}
