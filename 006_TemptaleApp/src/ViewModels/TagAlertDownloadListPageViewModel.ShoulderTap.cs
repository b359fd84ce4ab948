/*
 * Handles the BLE service's shoulder-tap completion event for the tag alert list screen by
 * refreshing a stored monitor's state and summary figures from the received summary data. It finds
 * the monitor in OrgBluetoothDevices by unique id and compares its start time with the summary's
 * to detect a restarted monitor. It then derives the displayed state from the operating state and
 * the alarm byte. Statistics come from whichever device information object matches the device
 * type. Each path that finds the monitor ends by clearing its command-in-progress flag.
 */
using System;
using Plugin.BLE.Abstractions.EventArgs;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.TagAlert;
using Syncfusion.Maui.PdfViewer;
using System.IO;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using DeviceType = TemptaleApp.Models.DeviceType;
namespace TemptaleApp.ViewModels
{
    public partial class TagAlertDownloadListPageViewModel : ViewModelBase, IQueryAttributable
    {
        private void BleService_DeviceShoulderTapComplete(object sender, BLESummaryData summaryData)
        {
            // Events that arrive while another screen is active are ignored, and the monitor is
            // left untouched.
            if (DataHelpers.ActiveScreen != "ListScreen")
            {
                return;
            }
            //Get the Ble Device File
            var ble = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == summaryData.UniqueId);
            // When no stored monitor matches the unique id, the event does nothing, not even
            // clearing a command-in-progress flag.
            if (ble != null)
            {
                //check all the device is still the same
                if (DataHelpers.CheckIsReadyToUpdate(ble))
                {

                    // A different start time means the monitor was restarted after its stored file
                    // was made.
                    if (!ble.Data.TimeStarted.Equals(summaryData.StartTime))
                    {
                        //check if the the file is already downloaded and uploaded before
                        if (ble.Data.IsUploadedToCloud)
                        {
                            //delete the current file and replace it with the alredy upladed file
                            var updateData = DownloadVMs.FirstOrDefault(X => X.Data.SerialNumber == ble.Data.SerialNumber);

                            // If no matching download is found in DownloadVMs, only the uploaded
                            // flag is reset.
                            if (updateData != null)
                            {
                                DataService.DeleteDownload(updateData.Data);
                            }
                            ble.Data.IsUploadedToCloud = false;

                        }
                        else
                        {
                            //Set the message for valid monitor to user
                            IsSameMonitor = false;
                            //Set the device command progress to false
                            SetCommandInProgress(ble.Data.UniqueId, false);
                            // Returning here stops before the state and times are overwritten, so
                            // the stored data for the earlier run is kept.
                            return;
                        }
                    }
                }

                //update the monitors States Information
                ble.Data.OperatingState = (TagAlertOperatingState)(ble.Data.DeviceConfig.DeviceType==DeviceType.TempTaleGeoUltraBLE ? summaryData.DenaliDeviceInformation.current_state:summaryData.DeviceInformation.current_state);
                // For example, Running with AlarmStatusByte 3 becomes EmbeddedAlarmTripped, and
                // Stopped with a byte of 0 stays Stopped.
                if (ble.Data.OperatingState.Equals(TagAlertOperatingState.Running) || ble.Data.OperatingState.Equals(TagAlertOperatingState.Stopped))
                {
                    //change the state of the monitor if alarm is detected after the download is completed
                    ble.DeviceState = ble.Data.DeviceState = ble.Data.AlarmStatusByte > 0 ? (ble.Data.OperatingState.Equals(TagAlertOperatingState.Running) ? TagAlertOperatingState.EmbeddedAlarmTripped : TagAlertOperatingState.EmbeddedAlarmTrippedStopped) : ble.Data.OperatingState;
                }
                else
                {
                    // Any other state is shown as reported, whatever the alarm byte holds.
                    ble.DeviceState = ble.Data.DeviceState = ble.Data.OperatingState;
                }
                ble.DownloadProgressPercent = 0;
                //Update the Bluetooth device file
                ble.Data.TimeStarted = summaryData.StartTime;
                ble.Data.TimeStopped = summaryData.StopTime;
                ble.Data.StartupDelay = (uint)summaryData.StartupDelay;
                // Declaring this as dynamic lets the same member reads serve both information
                // types, resolved at run time, so a missing member throws then rather than failing
                // to compile.
                dynamic deviceInformation = null;
                if (ble.Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
                {
                    deviceInformation = summaryData.DenaliDeviceInformation;
                }
                else
                {
                    deviceInformation = summaryData.DeviceInformation;
                }

                // With no alarm statistics, the temperatures, interval, configured time, point
                // count and BLEData keep their earlier values, even though the state and times
                // above are already updated.
                if (deviceInformation.alarm_stats != null)
                {
                    // Each statistic is passed through GetFtoC before it is stored.
                    ble.Data.Sensor1Average = DataHelpers.GetFtoC(DataHelpers.average(deviceInformation.alarm_stats));
                    ble.Data.Sensor1Minimum = DataHelpers.GetFtoC(DataHelpers.min(deviceInformation.alarm_stats));
                    ble.Data.Sensor1Maximum = DataHelpers.GetFtoC(DataHelpers.max(deviceInformation.alarm_stats));
                    ble.Data.FullTripMKT = DataHelpers.GetFtoC(DataHelpers.mkt(deviceInformation.alarm_stats));
                    ble.Data.SamplingInterval = (UInt16)deviceInformation.measurement_interval;
                    // When the configuration timestamp is not flagged as specified, zero seconds
                    // is converted instead.
                    ble.Data.TimeConfigured = TimeUtilities.SecondsToDateTimeLocal((deviceInformation.configuration_timestampSpecified) ? deviceInformation.configuration_timestamp : 0);
                    ble.Data.NumberOfDataPoints = (UInt64)summaryData.NumberOfDatapoints;//Need to update when downloaded
                    ble.Data.BLEData = summaryData;
                }

                // This is also reached when CheckIsReadyToUpdate fails, since that check only
                // guards the restart comparison.
                SetCommandInProgress(ble.Data.UniqueId, false);
            }
        }
    }
}
