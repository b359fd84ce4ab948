/*
 * Retries a device download from the list page over BLE and reports the outcome through
 * BleService_DownloadFailed or BleService_DeviceDownloadComplete. It finds the list entry with the
 * same serial number and resets its progress flags. It then shoulder-taps the device and waits for
 * the per-device command-in-progress flag to turn false. Next it reads the configuration unless
 * one is already held, and either derives sensor indexes for CheckAndDownloadSensors or calls
 * DownloadDevice directly. IsBLECancledDownload is checked after each long step. Most failure and
 * completion paths end by clearing the command-in-progress flag for the device's UniqueId.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Timers;
using CommunityToolkit.Mvvm.Input;
using MPowerKit.VirtualizeListView;
using Newtonsoft.Json;
using Realms;
using Rennerex.SerialNumbers;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Services;
using AppResources = TemptaleApp.Resources.Resx.Resources;
using TemptaleApp.Views;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.ViewModels;

public partial class TagAlertDownloadListPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
{
    /// <summary>
    /// Retries the download for the device behind _currentVM, matched to a BLE list entry by serial
    /// number.
    /// </summary>
    public async Task RetryDownloadDeviceCommand(TagAlertNfcDownloadViewModel _currentVM)
    {
        // The retry is ignored without a message while this view model is still downloading or
        // while failed queue items are shown.
        if (!(_currentVM.IsDownloading || FailedQueueActionItemsShown))
        {
            // While the detail page is open, an alert is posted to the main thread and nothing
            // else happens.
            if (IsNavigateToDetail)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                    Helpers.DataHelpers.ShowAlert(AppResources.AlertNavigatedDetails, AppResources.OK)
                );
                return;
            }

            // If no BLE entry has a matching serial number, the method ends without reporting
            // anything.
            var bleDevice = OrgBluetoothDevices.FirstOrDefault(x =>
                x.Data.SerialNumber == _currentVM.Data.SerialNumber
            );
            if (bleDevice != null)
            {
                // Clearing the cancel flag first keeps an earlier cancellation from stopping this
                // retry at the later IsBLECancledDownload checks.
                IsBLECancledDownload = false;
                bleDevice.DownloadProgressPercent = 0;
                bleDevice.IsDownloading = true;

                // The list-wide download flag is set only when no action queue is running.
                if (!IsActionQueueInProgress)
                    IsBLEDownloadInProgress = true;
                // Clears the entry's BLEData before the new attempt starts.
                bleDevice.Data.BLEData = null;

                bleDevice.IsBLEDownloadInProgress = true;
                // Drops any command-in-progress entry left from an earlier attempt for this
                // UniqueId before the new commands are sent.
                RemoveCommandInProgress(_currentVM.Data.UniqueId);
                Helpers.DataHelpers.ActiveScreen = "ListScreen";
                // One counter of elapsed milliseconds serves both polling loops in the
                // TempTaleGeoUltraBLE branch and is reset between them.
                int _currentTiming = 0;
                // Blocks the calling thread for 200 ms before the shoulder tap is sent.
                Thread.Sleep(200);
                Task<bool> result = ShoulderTap(
                    _currentVM.Data.UniqueId,
                    true,
                    DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber)
                );
                // The shoulder tap is given 60 seconds. If the delay wins the race, the download
                // is reported as failed and the ShoulderTap task is left running.
                var delay = Task.Delay(TimeSpan.FromSeconds(60));

                if ((await Task.WhenAny(result, delay)) == delay)
                {
                    BleService_DownloadFailed(
                        bleDevice.Data.SerialNumber,
                        bleDevice.Data.UniqueId
                    );
                    SetCommandInProgress(_currentVM.Data.UniqueId, false);
                    return;
                }

                bool value = await result;

                if (value && !IsBLECancledDownload)
                {
                    // Records the device as connected during the download, keyed by its UniqueId.
                    IsBLEConnectedListWhileDownload.Add(bleDevice.Data.UniqueId, value);
                    // This polls the command-in-progress flag every 200 ms, adding 200 to
                    // _currentTiming on each pass until it exceeds TimeOutBLEConnection. After a
                    // timeout the failure is reported and the method returns.
                    while (GetCommandInProgress(_currentVM.Data.UniqueId))
                    {
                        await Task.Delay(200);
                        _currentTiming = _currentTiming + 200;
                        // For example, with a limit of 1000 ms the counter reaches 1200 after six
                        // waits, and that is the first value over the limit.
                        if (_currentTiming > TimeOutBLEConnection)
                        {
                            // The alert is started on a separate task, so the failure is reported
                            // without waiting for the user to dismiss it.
                            _ = Task.Run(() =>
                                Helpers.DataHelpers.ShowAlert(
                                    AppResources.ShoulderTapAttemptTimeoutMessage,
                                    AppResources.OK
                                )
                            );
                            BleService_DownloadFailed(
                                bleDevice.Data.SerialNumber,
                                bleDevice.Data.UniqueId
                            );
                            SetCommandInProgress(_currentVM.Data.UniqueId, false);
                            return;
                        }
                    }

                    // Resets the counter so the configuration wait gets its own full time limit.
                    _currentTiming = 0;
                    if (_currentVM.Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
                    {
                        // A configuration already held by a device that is not running is not
                        // read again; the readings are downloaded against it.
                        bool configurationHeld =
                            _currentVM.Data.BLEData.DenaliConfigurations != null
                            && !_currentVM.Data.BLEData.DenaliConfigurations.Count.Equals(0)
                            && !_currentVM.Data.OperatingState.Equals(
                                TagAlertOperatingState.Running
                            );

                        // Because of the short-circuit, GetConfiguration is only called when no
                        // configuration is held, and result2 is true whenever one is.
                        bool result2 = configurationHeld || await GetConfiguration(
                            _currentVM.Data.UniqueId,
                            DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber)
                        );
                        // A failed configuration read or a cancellation is reported as a failed
                        // download.
                        if (!result2 || IsBLECancledDownload)
                        {
                            BleService_DownloadFailed(
                                bleDevice.Data.SerialNumber,
                                _currentVM.Data.UniqueId
                            );
                            SetCommandInProgress(_currentVM.Data.UniqueId, false);
                            return;
                        }

                        // Waits for the configuration command to finish, with the same limit and
                        // the same kind of timeout handling as the shoulder-tap wait.
                        while (GetCommandInProgress(_currentVM.Data.UniqueId))
                        {
                            await Task.Delay(200);
                            _currentTiming = _currentTiming + 200;
                            if (_currentTiming > TimeOutBLEConnection)
                            {
                                _ = Task.Run(() =>
                                    Helpers.DataHelpers.ShowAlert(
                                        AppResources.ReadConfigAttemptTimeoutMessage,
                                        AppResources.OK
                                    )
                                );
                                BleService_DownloadFailed(
                                    bleDevice.Data.SerialNumber,
                                    bleDevice.Data.UniqueId
                                );
                                SetCommandInProgress(_currentVM.Data.UniqueId, false);
                                return;
                            }
                        }

                        // With no recorded datapoints there is nothing to read, so the download is
                        // reported complete with the current BLEData.
                        if (_currentVM.Data.BLEData.NumberOfDatapoints == 0)
                        {
                            BleService_DeviceDownloadComplete(
                                bleDevice.Data.SerialNumber,
                                _currentVM.Data.BLEData
                            );
                            SetCommandInProgress(_currentVM.Data.UniqueId, false);
                            return;
                        }

                        // The per-sensor download runs only when some Denali configuration has
                        // SENSOR_ENABLE specified. The bits themselves are always read from the
                        // first configuration.
                        if (
                            bleDevice.Data.BLEData.DenaliConfigurations.Find(X =>
                                X.SENSOR_ENABLESpecified
                            ) != null
                        )
                        {
                            // SENSOR_ENABLE is written as a 7-character binary string, so
                            // enableBits[6] is bit 0 and enableBits[0] is bit 6. For example, a value
                            // of 5 gives "101", padded to "0000101": bits 0 and 2 are set.
                            var enableBits = Convert
                                .ToString(
                                    bleDevice
                                        .Data.BLEData.DenaliConfigurations[0]
                                        .SENSOR_ENABLE,
                                    2
                                )
                                .PadLeft(7, '0');

                            // The list is rebuilt on each retry, so sensors from a previous device
                            // or attempt do not carry over.
                            SensorIndexes.Clear();
                            // On Android with a major version of 14 or higher the CPN variant of
                            // each sensor index is chosen, and on other platforms the plain
                            // variant.
                            if (int.Parse(enableBits[6].ToString()) == 1)
                                SensorIndexes.Add(
                                    DeviceInfo.Platform == DevicePlatform.Android
                                    && DeviceInfo.Version.Major >= 14
                                        ? SensorIndex.InternalCPN
                                        : SensorIndex.Internal1
                                );
                            if (int.Parse(enableBits[5].ToString()) == 1)
                                SensorIndexes.Add(
                                    DeviceInfo.Platform == DevicePlatform.Android
                                    && DeviceInfo.Version.Major >= 14
                                        ? SensorIndex.External4CPN
                                        : SensorIndex.External4
                                );
                            if (int.Parse(enableBits[4].ToString()) == 1)
                                SensorIndexes.Add(
                                    DeviceInfo.Platform == DevicePlatform.Android
                                    && DeviceInfo.Version.Major >= 14
                                        ? SensorIndex.ExternalCPN
                                        : SensorIndex.External3
                                );
                            // Only enableBits[6], enableBits[5], enableBits[4] and enableBits[1]
                            // (bits 0, 1, 2 and 5) are read. Bits 3, 4 and 6 never add a sensor.
                            if (int.Parse(enableBits[1].ToString()) == 1)
                                SensorIndexes.Add(
                                    DeviceInfo.Platform == DevicePlatform.Android
                                    && DeviceInfo.Version.Major >= 14
                                        ? SensorIndex.External1CPN
                                        : SensorIndex.External1
                                );
                            // The reference sensor is added whatever the enable bits are. For
                            // example, SENSOR_ENABLE 5 gives Internal1 and External3 (or their CPN
                            // variants) plus the reference sensor, three entries in all.
                            SensorIndexes.Add(SensorIndex.ReferenceSensor);

                            if (SensorIndexes.Count > 0)
                            {
                                // The expected total counts every sensor's readings. For example,
                                // 100 datapoints with three sensor indexes gives 300.
                                bleDevice.Data.BLEData.TotalNumberOfDatapoints =
                                    bleDevice.Data.BLEData.NumberOfDatapoints
                                    * SensorIndexes.Count;
                            }
                            else
                            {
                                bleDevice.Data.BLEData.TotalNumberOfDatapoints =
                                    bleDevice.Data.BLEData.NumberOfDatapoints;
                            }

                            // Hands the download of each sensor to CheckAndDownloadSensors. This
                            // branch does not clear the command-in-progress flag here.
                            CheckAndDownloadSensors(_currentVM);
                        }
                        else
                        {
                            // With no sensor-enable configuration, the device is reported complete
                            // and no readings are downloaded.
                            BleService_DeviceDownloadComplete(
                                bleDevice.Data.SerialNumber,
                                _currentVM.Data.BLEData
                            );
                            SetCommandInProgress(_currentVM.Data.UniqueId, false);
                        }
                    }
                    else
                    {
                        // When IsSameMonitor is false, it is set to true and the method returns
                        // without reporting anything or clearing the command-in-progress flag.
                        // Only a later call goes on to the download.
                        if (!IsSameMonitor)
                        {
                            IsSameMonitor = true;
                            return;
                        }

                        // Same rule as in the TempTaleGeoUltraBLE branch, applied to the plain
                        // Configurations list.
                        bool configurationHeld =
                            _currentVM.Data.BLEData.Configurations != null
                            && !_currentVM.Data.BLEData.Configurations.Count.Equals(0)
                            && !_currentVM.Data.OperatingState.Equals(
                                TagAlertOperatingState.Running
                            );

                        bool result2 = configurationHeld || await GetConfiguration(
                            _currentVM.Data.UniqueId,
                            DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber)
                        );
                        if (!result2 || IsBLECancledDownload)
                        {
                            BleService_DownloadFailed(
                                bleDevice.Data.SerialNumber,
                                _currentVM.Data.UniqueId
                            );
                            SetCommandInProgress(_currentVM.Data.UniqueId, false);
                            return;
                        }

                        // Unlike the TempTaleGeoUltraBLE loops, this wait has no time limit and
                        // ends only when the flag turns false.
                        while (GetCommandInProgress(_currentVM.Data.UniqueId))
                        {
                            await Task.Delay(200);
                        }

                        // The null-conditional makes a null BLEData compare as not zero, so the
                        // download continues.
                        if (_currentVM.Data.BLEData?.NumberOfDatapoints == 0)
                        {
                            BleService_DeviceDownloadComplete(
                                bleDevice.Data.SerialNumber,
                                _currentVM.Data.BLEData
                            );
                            SetCommandInProgress(_currentVM.Data.UniqueId, false);
                            return;
                        }

                        var downloadResult = false;

                        // Only when CheckIsReadyToUpdate passes does it look for another download
                        // view model with the same UniqueId.
                        if (DataHelpers.CheckIsReadyToUpdate(_currentVM))
                        {
                            var tempVM = DownloadVMs.FirstOrDefault(x =>
                                x.Data.UniqueId == _currentVM.Data.UniqueId
                            );
                            // When the customer reset counts match and sensor values are already
                            // present, the count of tempVM's sensor values is passed to the
                            // three-argument DownloadDevice overload. Otherwise the two-argument
                            // overload is used.
                            if (
                                _currentVM != null
                                && _currentVM.Data != null
                                && _currentVM.Data.NumberOfCustomerResets.Equals(
                                    tempVM.Data.NumberOfCustomerResets
                                )
                                && _currentVM.Data.BLEData != null
                                && _currentVM.Data.BLEData.SensorValue.Count > 0
                            )
                            {
                                downloadResult = await DownloadDevice(
                                    _currentVM.Data.UniqueId,
                                    tempVM.Data.BLEData.SensorValue.Count,
                                    DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber)
                                );
                            }
                            else
                            {
                                downloadResult = await DownloadDevice(
                                    _currentVM.Data.UniqueId,
                                    DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber)
                                );
                            }
                        }
                        else
                        {
                            // Devices not ready to update always use the two-argument overload.
                            downloadResult = await DownloadDevice(
                                _currentVM.Data.UniqueId,
                                DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber)
                            );
                        }

                        // A successful, uncancelled download waits for its command to finish. A
                        // false result or a cancellation is reported as a failure.
                        if (downloadResult && !IsBLECancledDownload)
                        {
                            while (GetCommandInProgress(_currentVM.Data.UniqueId))
                            {
                                await Task.Delay(200);
                            }
                        }
                        else
                        {
                            BleService_DownloadFailed(
                                bleDevice.Data.SerialNumber,
                                _currentVM.Data.UniqueId
                            );
                        }

                        // The flag is cleared on both the success path and the failure path.
                        SetCommandInProgress(_currentVM.Data.UniqueId, false);
                    }
                }
                else
                {
                    // The shoulder tap returned false or the download was cancelled, so the
                    // attempt is reported as failed.
                    BleService_DownloadFailed(bleDevice.Data.SerialNumber, bleDevice.Data.UniqueId);
                    SetCommandInProgress(_currentVM.Data.UniqueId, false);
                }
            }
        }
    }
}
