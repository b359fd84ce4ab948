/*
 * Manages Bluetooth monitor rows on the tag alert download list. It builds row view models from
 * nearby devices and ranks device states. It runs tapped and bulk downloads under a concurrent
 * connection limit, asks for duplicate and stop confirmations, and handles disconnects and the
 * list of monitors that failed in a queue action. The methods share OrgBluetoothDevices,
 * QueueActionFailedBluetoothDevices, DownloadSelectedItem and several progress flags. A tap goes
 * through DownloadBLEMonitorTapped, then ConfirmNotStartedDownload, then DownloadMonitorData on a
 * background task. A cancellation goes back into CheckDownloadAllPressed so the bulk queue keeps
 * moving.
 */
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui.ApplicationModel;
using TemptaleApp.Models.TagAlert;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using Microsoft.Maui.Controls;
using TemptaleApp.Views.Poups;
using TemptaleApp.Interfaces.Bluetooth;
using System;
using System.Collections.Generic;
using CommunityToolkit.Maui.Core.Extensions;

namespace TemptaleApp.ViewModels
{
    public partial class TagAlertDownloadListPageViewModel : ViewModelBase,INotifyPropertyChanged, IQueryAttributable
    {
        /// <summary>
        /// Builds a new row from a device's advertised data and carries persisted fields over from
        /// priorDownload when it has Data. When priorDownload is null or its Data is null, those
        /// fields fall back to DateTime.MinValue, empty text, false or 0. IsDownload is true
        /// whenever priorDownload is not null, even if its Data is null. The cast below needs e to
        /// be a Models.Bluetooth.BLEDevice; any other IBLEDevice throws InvalidCastException.
        /// </summary>
        private TagAlertNfcDownloadViewModel GetBLEModelObjectFromNearBy(IBLEDevice e, TagAlertNfcDownloadViewModel priorDownload)
        {
            // The displayed state can differ from the raw state, which is kept separately as
            // OperatingState. For example, AlarmStatus 3 with Running gives AlarmRunning.
            // AlarmStatus 0 keeps Running. Any state other than Stopped or Running is left
            // unchanged even when an alarm is set.
            TagAlertOperatingState deviceState = e.DeviceState;
            if (e.AlarmStatus > 0)
            {
                if (e.DeviceState == TagAlertOperatingState.Stopped ||
                        e.DeviceState == TagAlertOperatingState.Running)
                    deviceState = e.DeviceState == TagAlertOperatingState.Stopped ? TagAlertOperatingState.AlarmStopped : TagAlertOperatingState.AlarmRunning;
            }

            // Only a name equal to ClassHelpers.TTUltraBLE gets the Ultra BLE configuration; any
            // other name gets the Geo Ultra BLE configuration.
            var obj = new TagAlertNfcDownloadViewModel(new TagAlertNfcDownload
            {
                UniqueId = e.Uuid,
                SerialNumber = e.SerialNumber,
                DeviceConfig = e.Name == ClassHelpers.TTUltraBLE ? DataHelpers.GetDeviceConfig(Models.DeviceType.TempTaleUltraBLE) : DataHelpers.GetDeviceConfig(Models.DeviceType.TempTaleGeoUltraBLE),
                DeviceName = e.Name,
                Device_Type = DataHelpers.GetDeviceTypeNames(e.SerialNumber),
                DeviceSpecificType = DataHelpers.GetDeviceType(e.SerialNumber),
                DeviceState = deviceState,
                OperatingState = e.DeviceState,
                TimeDownloaded = priorDownload!=null && priorDownload.Data != null ? priorDownload.Data.TimeDownloaded : DateTime.MinValue,
                IsDownload = priorDownload != null ? true : false,
                AlarmStatusByte = e.AlarmStatus,
                BLEDevice = (Models.Bluetooth.BLEDevice)e,
                OriginatorNotes = priorDownload != null && priorDownload.Data != null ? priorDownload.Data.OriginatorNotes : string.Empty,
                IsUploadedToCloud = priorDownload !=null && priorDownload.Data !=null ? priorDownload.Data.IsUploadedToCloud : false,
                UploadedTocloudDate = (priorDownload != null && priorDownload.Data != null) ? priorDownload.Data.UploadedTocloudDate : DateTime.MinValue,
                NumberOfCustomerResets = (priorDownload != null && priorDownload.Data != null) ? priorDownload.Data.NumberOfCustomerResets : (ushort)0,
                TimeStarted = priorDownload != null && priorDownload.Data != null ? priorDownload.Data.TimeStarted : DateTime.MinValue,
            }, true, priorDownload != null ? true : false);

            // The row's own properties are set after construction: the mapped state, the RSSI for
            // signal display, and visibility, which the IsVisible filter in
            // CheckDownloadAllPressed requires.
            obj.DeviceState = deviceState;
            obj.SignalStrength = e.Rssi;
            obj.IsVisible = true;

            return obj;
        }
        /// <summary>
        /// Higher numbers mean more urgent states, so alarm rows rank above everything else. Paused
        /// and any state not listed all share the lowest rank, 1.
        /// </summary>
        private int getSortOrder(TagAlertOperatingState state)
        {
            switch (state)
            {
                case TagAlertOperatingState.AlarmRunning:
                    return 9;
                case TagAlertOperatingState.AlarmStopped:
                    return 8;
                case TagAlertOperatingState.WaitingToUpload:
                    return 7;
                case TagAlertOperatingState.Running:
                    return 6;
                case TagAlertOperatingState.Stopped:
                    return 5;
                case TagAlertOperatingState.Uploaded:
                    return 4;
                case TagAlertOperatingState.StartupDelay:
                    return 3;
                case TagAlertOperatingState.NotStarted:
                    return 2;
                case TagAlertOperatingState.Paused:
                default:
                    return 1;

            }
        }

        private void RemoveBLEFromNearByList(TagAlertNfcDownloadViewModel ble)
        {
            // The bound collection is changed on the main thread. The dispatch is not awaited, so
            // the 100 ms sleep below only gives the queued removal time to run before the caller
            // continues.
            MainThread.InvokeOnMainThreadAsync(() =>
            {
                try
                {
                    OrgBluetoothDevices.Remove(ble);
                }
                catch (Exception ex)
                {
                    // A failed removal is only written to the console; the caller is not told.
                    System.Console.WriteLine("$$$$ ----- Remove BLE nearby list failed -------------");
                }
            });
            Thread.Sleep(100);
        }

        /// <summary>
        /// Runs when a queue action ends. If failures are already on screen, it does nothing. If
        /// the action was not cancelled and some devices failed, it shows them after 500 ms;
        /// otherwise it resets the bulk action state.
        /// </summary>
        private async void ResetActionQueueUIProperties()
        {
            if (FailedQueueActionItemsShown)
                return;
            if (!IsCancelActionQueueRequested && QueueActionFailedBluetoothDevices.Count > 0)
            {
                // The flag is set before the delay, so a second call made during the 500 ms
                // returns at the first check.
                FailedQueueActionItemsShown = true;
                TabBarConfig.IsFileShareTabEnabled = false;
                await Task.Delay(500);
                ShowFailedMonitors();

            }
            else
                ResetBulkActionProperties();
        }

        /// <summary>
        /// Replaces the visible list with the failed monitors, after first dropping failed
        /// downloads that have since been uploaded. If nothing is left, it resets the bulk action
        /// state.
        /// </summary>
        private void ShowFailedMonitors()
        {
            DownloadSelectedItem = null;

            QueueActionFailedBluetoothDevices.ForEach(X => X.Data.IsQueueActionFailedMonitors = true);
            // only for Download
            if (QueueAction == ActionBarType.Download)
            {
                //mark the failed nfc downloads as uploaded based on updates from background processes in download page
                foreach (var vm in QueueActionFailedBluetoothDevices.Where(X => !X.Data.IsUploadedToCloud && X.Data.IsDownload))
                {
                    // A failed row is matched by serial number and reset count. For example, a
                    // failed row with serial S and 2 resets takes its upload flag from the
                    // DownloadVMs entry with serial S and 2 resets; rows with no match keep their
                    // own flag.
                    var parentVM = DownloadVMs.FirstOrDefault(X => X.Data.SerialNumber == vm.Data.SerialNumber && X.Data.NumberOfCustomerResets == vm.Data.NumberOfCustomerResets);
                    if (parentVM != null)
                        vm.Data.IsUploadedToCloud = parentVM.Data.IsUploadedToCloud;
                }
                //removes all the uploaded nfc devices.
                foreach (var vm in QueueActionFailedBluetoothDevices.Where(X => X.Data.IsUploadedToCloud).ToList())
                {
                    // The ToList snapshot in the loop header is what allows removing from the
                    // collection while iterating over it.
                    QueueActionFailedBluetoothDevices.Remove(vm);
                }
                QueueActionFailedBluetoothDevices.ForEach(X => X.IsDownloading = false);
            }

            // From here on, the list shows only the failed monitors; an empty result ends the bulk
            // action.
            OrgBluetoothDevices = new ObservableCollection<TagAlertNfcDownloadViewModel>(QueueActionFailedBluetoothDevices);

            if (OrgBluetoothDevices.Count == 0)
                ResetBulkActionProperties();
        }

        /// <summary>
        /// Starts at most one download per pass, then recurses while there are fewer active
        /// connections than the limit and candidates remain. alreadyconnectedBleMonitorList is a
        /// deferred query and is counted again each time. downloadingList is a snapshot taken once
        /// per pass. For example, with a limit of 2, one downloading row and three candidates, one
        /// pass starts the first candidate, waits 500 ms and recounts before deciding whether to
        /// recurse.
        /// </summary>
        private async void CheckDownloadAllPressed()
        {
            if (DownloadAllPressed && !FailedQueueActionItemsShown && IsActionQueueInProgress)
            {
                // China builds wait an extra 2 seconds before each pass.
                if (Core.Config.IsChinaBuildEnabled)
                    await Task.Delay(2000);

                var alreadyconnectedBleMonitorList = OrgBluetoothDevices.Where(x => x.IsDownloading);
                var downloadingList = OrgBluetoothDevices.Where(x => x.IsVisible && !x.IsDownloadFailed && !x.IsDownloading &&
                                                                    (!x.Data.IsDownload || DataHelpers.CheckIsReadyToUpdate(x)) && x.IsFromMultiSelectionScreen).ToObservableCollection();

                var bleMonitor = downloadingList.FirstOrDefault();
                if (bleMonitor != null && alreadyconnectedBleMonitorList.Count() < BLEConcurrentConnectionLimit && bleMonitor.IsVisible && !bleMonitor.IsDownloadFailed)
                {
                    if (!bleMonitor.Data.IsDownload || DataHelpers.CheckIsReadyToUpdate(bleMonitor))
                    {
                        // The download runs on a thread pool task and is not awaited, so this loop
                        // does not wait for it to finish.
                        Task.Run(() => DownloadMonitorData(bleMonitor));
                    }
                }

                // When only one candidate remains, the selection screen flag is cleared.
                if (downloadingList.Count == 1)
                    IsDownloadFromSelectionScreen = false;


                // The sleep blocks the current thread before the recheck, and the recursive call
                // is not awaited.
                Thread.Sleep(500);
                if (alreadyconnectedBleMonitorList.Count() < BLEConcurrentConnectionLimit && downloadingList.Count > 0)
                    CheckDownloadAllPressed();
            }
        }

        /// <summary>
        /// Checks only not-started and startup-delay monitors. A duplicate is an entry in
        /// DownloadVMs with the same serial number but a different DeviceState. Yes deletes that
        /// duplicate silently and returns true; No returns false. No duplicate, or any other state,
        /// returns true.
        /// </summary>
        private async Task<bool> ConfirmNotStartedDownload(TagAlertNfcDownloadViewModel vm)
        {
            if (vm.Data.OperatingState == TagAlertOperatingState.NotStarted || vm.Data.OperatingState == TagAlertOperatingState.StartupDelay)
            {
                //Check the downloaded monitors
                var dupMonitor = DownloadVMs.FirstOrDefault(x => x.Data.SerialNumber == vm.Data.SerialNumber && x.Data.DeviceState != vm.Data.DeviceState);
                if (dupMonitor != null)
                {
                    bool isSelected = false;
                    bool result = false;

                    var textMessage = Resources.Resx.Resources.DuplicateMonitorDownloadMessage;
                    // The message is split around its "{0}" placeholder so the serial number can
                    // be shown bold between the two parts. The resource text must contain "{0}";
                    // otherwise IndexOf returns -1 and Substring throws.
                    var boldIndex = textMessage.IndexOf("{0}");

                    var message1 = textMessage.Substring(0, boldIndex);
                    var message2 = textMessage.Substring(boldIndex + ("{0}".Length));

                    var serialnum = string.Format(Resources.Resx.Resources.DuplicateMonitorDownloadMessage, vm.Data.SerialNumber);

                    CustomPopUpWithCallBack customPopUpWithCallBack = new CustomPopUpWithCallBack(new Dictionary<string, string>
                    {
                        {"ShowYesORNo","true" },
                        {"yesText", Resources.Resx.Resources.Yes },
                        {"noText", Resources.Resx.Resources.No },
                        {"title",  Resources.Resx.Resources.DuplicateMonitorDownloadTitle },
                        {"boldbody","true" },
                        {"part1", message1 },
                        {"part2", vm.Data.SerialNumber },
                        {"part3",message2 }
                    }, popupNavigation);
                    {
                      customPopUpWithCallBack.ONYes = new Action(() =>
                        {
                            result = true;
                            isSelected = true;
                            DeleteItemSlientCommand.Execute(dupMonitor);
                        });
                      customPopUpWithCallBack.OnNO = new Action(() =>
                        {
                            result = false;
                            isSelected = true;
                        });
                      await popupNavigation.PushAsync(customPopUpWithCallBack);

                        // The result is waited for by polling every 200 ms until one of the two
                        // button callbacks sets isSelected.
                        while (!isSelected)
                        {
                            await Task.Delay(200);
                        }
                    }
                    return result;
                }

                return true;
            }

            return true;
        }
        /// <summary>
        /// Ignored while a download is already in progress. A single tap shows the general
        /// confirmation dialog. In a bulk download, multi-use and multi-drop monitors get their own
        /// confirmation. Running single-use monitors must be stopped first, and all other states
        /// download directly.
        /// </summary>
        private async Task DownloadBLEMonitorTapped(TagAlertNfcDownloadViewModel vm, bool _isNavigateToDetail = false)
        {
            if (IsBLEDownloadInProgress)
                return;

            //Check the downloaded monitors
            if (!await ConfirmNotStartedDownload(vm))
                return;
            else
            {
                DownloadSelectedItem = vm;
                IsNavigateToDetail = _isNavigateToDetail;
                if (!IsDownloadAllUIPressed)
                {
                    await ShowMonitorDownloadConfirmationDialog();
                }
                //manage stop and reset get confirmation for multi to download
                else if (vm.Data.IsMultiUse || vm.Data.IsMultiDrop)
                {
                    await ShowDownloadMonitorConfirmDialog();
                }

                else
                {
                    // If isStopAndResetMonitorEnabled is false, running monitors reach the break
                    // without a download being started.
                    switch (DownloadSelectedItem.DeviceState)
                    {
                        case TagAlertOperatingState.Running:
                        case TagAlertOperatingState.AlarmRunning:
                            //in app config, check for stopandresetmonitorconfig and stop monitor if enabled.
                            if (vm.Data.isStopAndResetMonitorEnabled)
                            {
                                // This branch is reached only when IsDownloadAllUIPressed is true,
                                // so the expression yields true without showing the alert.
                                bool _isToContinueAfterCancellation = ((IsDownloadAllUIPressed) ? true :
                                    await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.DownloadSingleUseMonitorConfirmMessage, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No));

                                // The monitor is stopped only when the device reports
                                // RemoteStopEnable. If the stop succeeds, the state is set to
                                // Stopped and the download starts. Any other outcome falls through
                                // to the cancellation below.
                                if (_isToContinueAfterCancellation && DownloadSelectedItem.Data.BLEDevice.RemoteStopEnable && DownloadSelectedItem.Data.isStopAndResetMonitorEnabled)
                                {
                                    DownloadSelectedItem.DownloadSelectedStatus = MenuType.StopMonitor;
                                    if (await StopDevice(vm.Data.UniqueId, vm.Data.SerialNumber.GetProtocolVersion(), vm.Data.SerialNumber, false))
                                    {
                                        vm.Data.OperatingState = TagAlertOperatingState.Stopped;
                                        Task.Run(() => DownloadMonitorData(vm));
                                        return;
                                    }
                                }

                                // The row is marked as failed, which moves the bulk queue on.
                                // During a queue action the row is also removed from the visible
                                // list.
                                DownloadCanceldByAction(vm.Data.UniqueId);
                                if (IsActionQueueInProgress)
                                    RemoveBLEFromNearByList(vm);
                            }
                            break;
                        default:
                            {
                                Task.Run(() => DownloadMonitorData(vm));
                            }
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Marks the matching row as failed so the candidate filter in CheckDownloadAllPressed
        /// skips it. It then clears the selection and starts another pass of the bulk queue. An
        /// unknown id only clears the selection and starts the pass.
        /// </summary>
        private void DownloadCanceldByAction(Guid _uniqueId)
        {
            var vm = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == _uniqueId);
            if (vm != null)
                vm.IsDownloadFailed = true;

            DownloadSelectedItem = null;
            CheckDownloadAllPressed();
        }

        /// <summary>
        /// Waits until no command is in progress for this device, then downloads the next sensor
        /// index from the front of SensorIndexes. Each call downloads at most one index. A failed
        /// download or a cancellation reports the failure and clears the device's command flag.
        /// </summary>
        private async void CheckAndDownloadSensors(TagAlertNfcDownloadViewModel _currentVM)
        {
            while (GetCommandInProgress(_currentVM.Data.UniqueId))
            {
                // The wait sleeps on the current thread in 200 ms steps and has no timeout.
                Thread.Sleep(200);
            }

            if(SensorIndexes.Count > 0)
            {
                var nextIndex = SensorIndexes[0];
                SensorIndexes.RemoveAt(0);

                bool downloadStatus = await DownloadDenaliNextGenDevice(_currentVM.Data.UniqueId, (int)nextIndex, _currentVM.Data.SerialNumber.GetProtocolVersion());

                if (!downloadStatus || IsBLECancledDownload)
                {
                    BleService_DownloadFailed(_currentVM.Data.SerialNumber, _currentVM.Data.UniqueId);
                    SetCommandInProgress(_currentVM.Data.UniqueId, false);
                }
            }
        }

        /// <summary>
        /// Handles only devices that are in the visible list. A device that drops during an active
        /// download is marked failed, its progress is reset to 0, and the failure is reported. If
        /// the row has the download-in-progress flag but IsDownloading is false, the method returns
        /// early and skips the connection map cleanup and reset flag handling below.
        /// </summary>
        private void BleService_DeviceDisconnected(object sender, Guid _uniqueId)
        {
            var vm = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == _uniqueId);

            if (vm != null)
            {
                if (vm.IsBLEDownloadInProgress)
                {
                    System.Console.WriteLine($"-----------Device disconnected while download-------------");
                    if (vm != null)
                    {
                        if (!vm.IsDownloading)
                            return;

                        vm.IsDownloading = false;
                        vm.IsDownloadFailed = true;
                        vm.DownloadProgressPercent = 0;
                        vm.UpdateUIProperties();
                    }
                    BleService_DownloadFailed(sender, _uniqueId);
                    SetCommandInProgress(_uniqueId, false);
                }
                if (IsBLEConnectedListWhileDownload.ContainsKey(vm.Data.UniqueId))
                {
                    IsBLEConnectedListWhileDownload.Remove(vm.Data.UniqueId);
                }
            }
            // A reset in progress is cleared when any device disconnects, not only the one being
            // reset.
            if (IsResetDeviceInProgress)
            {
                DownloadSelectedStatus = MenuType.None;
                IsResetDeviceInProgress = false;
            }
        }

    }
}
