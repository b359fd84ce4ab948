/*
 * Handles three jobs in the monitor list page model: uploading downloaded monitor records to cloud
 * services, reacting to failed BLE downloads, and handling taps on monitor cards and their action
 * bars. Each of the three upload routines works differently. One sends protobuf text through
 * UploadGeoXToSWP, one builds a TTV file for UploadUltraBleToCSS, and one hands the record to
 * UploadDeviceDataToSWPService. All three record successful uploads in DataUploadedToCloud. The
 * routines share state with the rest of the class: the OrgBluetoothDevices, DownloadVMs and
 * OrgDownloadVMs collections, plus flags such as IsActionQueueInProgress,
 * FailedQueueActionItemsShown, IsBLEDownloadInProgress and IsBLECancledDownload. Card taps are
 * routed by the card's ActionBarState, either to device commands or to the detail, export and
 * selection pages. The detail screen is kept in step through MessagingCenter messages.
 */
using Camera.MAUI;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Rennerex.SerialNumbers;
using Syncfusion.Maui.Charts;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;
using SkiaSharp;
using System.Collections.ObjectModel;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Models.NFC;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services;
using TemptaleApp.Services.Navigation;
using Plugin.BLE.Abstractions.Contracts;
using Syncfusion.Maui.Buttons;
using Syncfusion.Maui.PdfViewer;
using Syncfusion.Maui.DataGrid;
using Font = Microsoft.Maui.Graphics.Font;
using Colors = Microsoft.Maui.Graphics.Colors;
using Microsoft.Maui.ApplicationModel;
using CommunityToolkit.Maui.Core;
using System.Linq;
using System.Linq.Expressions;
using Syncfusion.Maui.Popup;
using System.ComponentModel;
using DeviceType = TemptaleApp.Models.DeviceType;
using CommunityToolkit.Maui.Core.Extensions;
using TemptaleApp.Models.TagAlert;
using static TemptaleApp.Models.AuditHelper;

namespace TemptaleApp.ViewModels
{
    public partial class TagAlertDownloadListPageViewModel: ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        /// <summary>
        /// Runs on the thread pool without being awaited, so the caller returns at once. After a
        /// 500 ms delay it broadcasts the nearby BLE list and the download list under two separate
        /// message keys. Any exception is only written to the console.
        /// </summary>
        private void InvokeDetailScreenObjects()
        {
            Task.Run(async () => {
                // Both collections are read when the delay ends, so subscribers get the lists as
                // they stand half a second after the call.
                await Task.Delay(500);
                try
                {
                    MessagingCenter.Send<object, ObservableCollection<TagAlertNfcDownloadViewModel>>(this, "GetUpdatedBLEList", OrgBluetoothDevices);
                    MessagingCenter.Send<object, ObservableCollection<TagAlertNfcDownloadViewModel>>(this, "GetUpdatedDownloadList", DownloadVMs);
                }
                catch (Exception Ex)
                {
                    Console.WriteLine(Ex.Message);
                }
            });
        }

        /// <summary>
        /// Builds a single text payload and uploads it. Each stored protobuf message is followed by
        /// a newline, and the end-of-trip message comes last. For example, messages A and B give
        /// "A⏎B⏎End⏎". With no messages the payload is just "End⏎".
        /// </summary>
        private async Task UploadDenaliNextGenDataToSWPSerivceCall(TagAlertNfcDownloadViewModel download)
        {
            // The in-upload flag is cleared on the record here, and again on the matching nearby
            // card once the upload call returns.
            download.Data.IsUIUpdateWhileUpload = false;
            string message = null;
            foreach (var protobufMessage in download.Data.BLEData.ProtobufMessages)
            {
                // The message starts out null, so the first message is stored without a prefix and
                // each later one is appended to it.
                if (string.IsNullOrEmpty(message))
                {
                    message = protobufMessage + Environment.NewLine;
                }
                else
                {
                    message = message + protobufMessage + Environment.NewLine;
                }
            }
            // The end-of-trip message is added even when the device holds no protobuf messages, so
            // the payload is never empty.
            var EndMessage = DataHelpers.GenerateEndofTrip(download.Data.SerialNumber, download);
            if (message == null)
                message = EndMessage + Environment.NewLine;
            else
                message = message + EndMessage + Environment.NewLine;
            var isUploaded = await UploadGeoXToSWP.Instance.UploadGeoXDeviceInfoToSWP(new GeoXRequestModel { protobuf = message });
            // The nearby card is matched by serial number and may be a different object from
            // `download`, so its flags are set separately from the record's own.
            var data = OrgBluetoothDevices.FirstOrDefault(X => X.Data.SerialNumber == download.Data.SerialNumber);
            if (data != null)
            {
                data.Data.IsUIUpdateWhileUpload = false;
                data.Data.IsUploadedToCloud = isUploaded;
            }
            // On success the record is stamped with the local time and added to
            // DataUploadedToCloud. A successful upload also removes the monitor from the
            // failed-queue view or marks it there.
            if (isUploaded)
            {
                download.Data.IsUploadedToCloud = true;
                download.Data.UploadedTocloudDate = DateTime.Now;
                DataUploadedToCloud.Add(download.Data);
                CheckAndRemoveUplodedFailedMonitors(download.Data);
                // UploadCompleted is only sent when ActiveScreen is exactly "DetailScreen".
                if (DataHelpers.ActiveScreen == "DetailScreen")
                {
                    MessagingCenter.Send<object>(this, "UploadCompleted");
                }
            }
            else
            {
                // On failure this method only refreshes the cards; the record is not added to
                // DataUploadedToCloud here.
                UpdateUIWhileDownload(download.Data.SerialNumber);
            }
        }

        /// <summary>
        /// Looks up the serial number in both the nearby list and the download list. It refreshes
        /// the nearby card only when download-all UI is not active, and refreshes the download card
        /// whenever one is found.
        /// </summary>
        private void UpdateUIWhileDownload(string SerialNumber)
        {
            var data = OrgBluetoothDevices.FirstOrDefault((x) => x.Data.SerialNumber == SerialNumber);
            var DownloadData = DownloadVMs.FirstOrDefault((x) => x.Data.SerialNumber == SerialNumber);
            if (data != null && !IsDownloadAllUIPressed)
            {
                // Thread.Sleep blocks the calling thread for 100 ms before the flag is cleared and
                // the card is refreshed.
                Thread.Sleep(100);
                data.Data.IsUIUpdateWhileUpload = false;
                data.UpdateUIProperties();
            }
            if (DownloadData != null)
            {
                DownloadData.UpdateUIProperties();
            }
        }

        /// <summary>
        /// Runs after a successful upload. It has two modes and does nothing outside them. While
        /// failed-queue items are shown, the monitor is removed from the nearby list. During an
        /// action queue, the monitor's entry in the queue-failed list is marked uploaded with the
        /// current time.
        /// </summary>
        private void CheckAndRemoveUplodedFailedMonitors(TagAlertNfcDownload upload)
        {
            if (FailedQueueActionItemsShown)
            {
                var orgData = OrgBluetoothDevices.FirstOrDefault(X => X.Data.SerialNumber == upload.SerialNumber);
                if (orgData != null)
                {
                    RemoveBLEFromNearByList(orgData);
                    // When the last monitor has been removed, the list is empty and the bulk
                    // action properties are reset.
                    if (OrgBluetoothDevices.Count == 0)
                    {
                        ResetBulkActionProperties();
                    }
                }
            }
            else if(IsActionQueueInProgress)
            {
                var queueData = QueueActionFailedBluetoothDevices.FirstOrDefault(X => X.Data.SerialNumber == upload.SerialNumber);
                if (queueData != null)
                {
                    queueData.Data.IsUploadedToCloud = true;
                    queueData.Data.UploadedTocloudDate = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Does all of its work synchronously and then returns an already completed task, so
        /// awaiting it gives no extra concurrency. Both a successful and a failed upload add the
        /// record to DataUploadedToCloud; its IsUploadedToCloud value tells the two apart.
        /// </summary>
        private Task UploadDataToCSSSerivceCall(TagAlertNfcDownload download)
        {
            try
            {
                // The parameter is replaced by the reloaded record, so every later flag change and
                // list addition applies to the object DataService returned.
                download = DataService.GetDownloadedRecordDetails(download);
                download.IsUIUpdateWhileUpload = false;
                // For example, with NumberOfDataPoints 0, no file is created and fileName becomes
                // "skipFileCreate". That name is non-null, so the branch runs and isUploaded is
                // true without calling UploadDeviceInfoToCSS.
                bool isfileCreated = download.NumberOfDataPoints == 0 ? false : true;
                string fileName = isfileCreated ? DocumentService.CreateTtvFile(download) : "skipFileCreate";
                // If CreateTtvFile returns null, nothing more is done: no flags are set and the
                // record is not added to any list.
                if (fileName != null)
                {
                    var isUploaded = isfileCreated ? UploadUltraBleToCSS.Instance.UploadDeviceInfoToCSS(fileName) : true;

                    var data = OrgBluetoothDevices.FirstOrDefault(X => X.Data.SerialNumber == download.SerialNumber);
                    if (data != null)
                    {
                        data.Data.IsUIUpdateWhileUpload = false;
                        data.Data.IsUploadedToCloud = isUploaded;
                    }

                    if (isUploaded)
                    {
                        download.IsUploadedToCloud = true;
                        download.UploadedTocloudDate = DateTime.Now;
                        DataUploadedToCloud.Add(download);
                        CheckAndRemoveUplodedFailedMonitors(download);
                        // An audit record of type Audit_Upload is broadcast only for a successful
                        // upload.
                        MessagingCenter.Send<object, AuditHelper>(this, "SendAudit", GetAuditRecord(Audit_Upload,download.SerialNumber));
                        if (DataHelpers.ActiveScreen == "DetailScreen")
                        {
                            MessagingCenter.Send<object>(this, "UploadCompleted");
                        }
                        else 
                        {
                            // A pending reset is only carried out after a successful upload made
                            // while the detail screen is not active. The flag is cleared before
                            // Reset is called, so each request triggers one reset.
                            if(IsResetDeviceInProgress)
                            {
                                data.IsResetTriggered = true;
                                IsResetDeviceInProgress = false;
                                Reset(data);
                            }
                        }
                    }
                    else
                    {
                        // On failure the detail screen is told to refresh and the cards are
                        // updated. The record is still added to DataUploadedToCloud, but its
                        // upload flag is not set in this branch.
                        if (DataHelpers.ActiveScreen == "DetailScreen")
                        {
                            MessagingCenter.Send<object>(this, "UIUpdateWhileUpload");
                        }
                        UpdateUIWhileDownload(download.SerialNumber);
                        DataUploadedToCloud.Add(download);
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine("Exception occured trying to upload TTV to CSS "+ Ex);
                // On an exception the record is added as not uploaded and is dated with its
                // download time rather than the current time.
                download.IsUploadedToCloud = false;
                download.UploadedTocloudDate = download.TimeDownloaded;
                DataUploadedToCloud.Add(download);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Hands the whole record to UploadDeviceDataToSWPService. Only success changes anything; a
        /// failed upload leaves the flags, the lists and the UI untouched.
        /// </summary>
        private async Task UploadDenaliDataToSWPSerivceCall(TagAlertNfcDownloadViewModel download)
        {
            bool isUploaded = await UploadDeviceDataToSWPService.Instance.UploadDeviceInfoToSWP(download.Data);
            if (isUploaded)
            {
                download.Data.IsUploadedToCloud = true;
                download.Data.UploadedTocloudDate = DateTime.Now;
                DataUploadedToCloud.Add(download.Data);
            }
        }

        /// <summary>
        /// Despite the name, this only sorts and drops nothing. Records are ordered by
        /// AlarmStatusSort, then by TimeDownloaded, both ascending. For example, a record with sort
        /// key 0 at 11:00 comes before one with key 1 at 10:00.
        /// </summary>
        private void SortAndFilterDownloadList()
        {
            // With no records, DownloadVMs is left as it is, but the common flags are still
            // recalculated.
            if (OrgDownloadVMs.Count == 0)
            {
                SetCommonFlags();
                return;
            }
            // DownloadVMs is replaced by a new collection, so code holding the old reference does
            // not see the new order.
            DownloadVMs = OrgDownloadVMs.OrderBy(x => x.Data.AlarmStatusSort).ThenBy(x => x.Data.TimeDownloaded).ToObservableCollection();
            SetCommonFlags();
        }

        /// <summary>
        /// trigger by BLEServices for failed download
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="_uniqueId">unique identifier for searching item</param>
        private async void BleService_DownloadFailed(object sender, Guid _uniqueId)
        {
            // The event is ignored completely while failed-queue items are shown or a queue cancel
            // has been requested.
            try
            {
                if (FailedQueueActionItemsShown || IsCancelActionQueueRequested)
                {
                    return;
                }
                // The device is matched by UniqueId. Its command-in-progress mark and its
                // connected-while-download entry are cleared so a later command can start.
                var data =  OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == _uniqueId);
                if(data != null)
                {
                    SetCommandInProgress(data.Data.UniqueId, false);
                    if(IsBLEConnectedListWhileDownload.ContainsKey(data.Data.UniqueId))
                    {
                        IsBLEConnectedListWhileDownload.Remove(data.Data.UniqueId);
                    }
                }
                // This flag is cleared even when no matching device is found.
                IsBLEDownloadInProgress = false;

                if (data != null)
                {
                    // During an action queue, the failed monitor is moved to the queue-failed list
                    // and removed from the nearby list. If that empties the nearby list, the queue
                    // UI is reset and no banner is shown.
                    if (IsActionQueueInProgress)
                    {
                        CheckAndAddQueueActionFailedMonitors(data);
                        RemoveBLEFromNearByList(data);
                        if (OrgBluetoothDevices.Count == 0)
                        {
                            ResetActionQueueUIProperties();
                            return;
                        }
                    }
                    else
                    {
                        // Outside a queue, the card stays in the list, shown as failed with its
                        // progress back at 0.
                        data.IsDownloading = false;
                        data.IsDownloadFailed = true;
                        data.DownloadProgressPercent = 0;
                        data.UpdateBLEUIProperties();
                        data.UpdateUIProperties();
                    }
                }

                // Set by CancelDownloadBLE when the device was not yet connected. A user cancel is
                // finished here by disconnecting after 200 ms, and no failure banner is shown.
                if (IsBLECancledDownload)
                {
                    Thread.Sleep(200);
                    await BleService.DisconnectBLEConnection(_uniqueId);
                    CheckDownloadAllPressed();
                    return;
                }

                var DownloadFailedMessage = Resources.Resx.Resources.MonitorDownloadFailed;
                // With download-all active, the serial number is appended so the user can tell
                // which monitor failed: "<failure text> - <serial>". If the device was not found,
                // the serial is taken from the sender, cast to a string.
                if (DownloadAllPressed)
                {
                    var serialNumber = data != null && data.Data != null ? data.Data.SerialNumber : (string)sender;
                    DownloadFailedMessage = Resources.Resx.Resources.MonitorDownloadFailed + " - " + serialNumber;
                }
                IsFailedBannerVisible = true;
                BannerFailedMessage = DownloadFailedMessage;
                StartTimerForBanner();
                Task.Delay(200);
                // CheckDownloadAllPressed is reached on the banner path, the cancel path and the
                // exception path. Only the two early returns skip it.
                CheckDownloadAllPressed();
            }
            catch (Exception Ex)
            {
                Console.WriteLine("----------Ble Service Download Failed---------",Ex.Message);
                CheckDownloadAllPressed();
            }
        }

        [RelayCommand]
        public void NearByBLEFilter(FilterItemInfo val)
        {
            // The filter item's selection is toggled before ApplyFilter is called with the updated
            // state.
            val.IsSelected = !val.IsSelected;
            ApplyFilter(val,true);
        }

        [RelayCommand]
        public async Task CardActionBar(TagAlertNfcDownloadViewModel vm)
        {
            // Taps on device types that DataHelpers marks as disabled are ignored.
            if (DataHelpers.DisableBLECard(vm.Data.DeviceConfig.DeviceType))
            {
                return;
            }
            // While this card is downloading or a queue is running, only a tap on the currently
            // selected card does anything, and it cancels that download. Every other tap is
            // ignored.
            if (vm.IsDownloading || IsActionQueueInProgress)
            {
                if(DownloadSelectedItem != null && DownloadSelectedItem.Data != null && DownloadSelectedItem.Data.SerialNumber.Equals(vm.Data.SerialNumber))
                {
                    CancelDownloadBLE(vm);
                }
                return;
            }
            switch (vm.Data.ActionBarState)
            {
                case ActionBarType.Update:
                    if (vm.Data.isDownloadAndUploadMonitorDataEnabled)
                    {
                        // The download runs on the thread pool and is not awaited, so the command
                        // completes at once.
                        _ = Task.Run(() => DownloadMonitorData(vm));
                    }
                break;
                case ActionBarType.Download:
                    if(DataHelpers.CheckIsReadyToDownload(vm))
                    {
                        await DownloadBLEMonitorTapped(vm, false);
                    }
                    break;
                case ActionBarType.Stop:
                    if (IsBLEDownloadInProgress && !vm.Data.isStopAndResetMonitorEnabled)
                    {
                        return;
                    }
                    if(!vm.Data.BLEDevice.RemoteStopEnable){
                        ShowRemoteStopDisabledMessage();
                        return;
                    }
                    // Multi-use, multi-drop monitors get a choice dialog. The code polls
                    // ISPopUpInProgress every 200 ms until the dialog closes, then reads the
                    // user's choice from DownloadSelectedStatus.
                    if (vm.Data.IsMultiUse && vm.Data.IsMultiDrop)
                    {
                        await ShowStopMonitorConfirmDialog(vm.Data);
                        while (ISPopUpInProgress)
                        {
                            await Task.Delay(200);
                        }
                        if (!DownloadSelectedStatus.Equals(MenuType.None))
                        {
                            // Stop-and-reset passes false to StopDevice and awaits it; if it
                            // reports false, the choice is reset to None. Any other choice passes
                            // true.
                            if (DownloadSelectedStatus.Equals(MenuType.StopMonitorAndReset))
                            {
                                if (!(await StopDevice(vm.Data.UniqueId, DataHelpers.GetProtocolVersion(vm.Data.SerialNumber), vm.Data.SerialNumber, false)))
                                {
                                    DownloadSelectedStatus = MenuType.None;
                                }
                            }
                            else
                            {
                                StopDevice(vm.Data.UniqueId, DataHelpers.GetProtocolVersion(vm.Data.SerialNumber), vm.Data.SerialNumber, true);
                            }
                        }
                    }
                    else
                    {
                        // Other monitors get a plain yes/no confirmation. If the StopDevice call
                        // throws, the stop-failed banner flag is set and the banner timer is
                        // started.
                        if (await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.StopMonitorTitle,null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
                        {
                            try
                            {
                                StopDevice(vm.Data.UniqueId, DataHelpers.GetProtocolVersion(vm.Data.SerialNumber), vm.Data.SerialNumber, true);
                            }
                            catch (Exception)
                            {
                                IsMonitorStopCommandFailed = true;
                                StartTimerForBanner();
                            }
                        }
                    }
                    break;
                case ActionBarType.Start:
                    // The start command is blocked during a BLE download unless starting is
                    // enabled for this monitor.
                    if (IsBLEDownloadInProgress && !vm.Data.isStartMonitorEnabled)
                    {
                        return;
                    }
                    if (await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.StartThisMonitorTitle, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
                    {
                        StartDevice(vm.Data.UniqueId, DataHelpers.GetProtocolVersion(vm.Data.SerialNumber), vm.Data.SerialNumber);
                    }
                    break;
                case ActionBarType.Export:
                    if (vm.Data.isExportPdfAndTtvEnabled)
                    {
                        await ExportButton(vm);
                    }
                    break;
                case ActionBarType.Delete:
                    if (await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.DeleteMonitorConfirmMessage, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
                    {
                        // The record is looked up again in DownloadVMs by serial number. After it
                        // is deleted, the status counts and the prior-download flags are
                        // recalculated.
                        var data = DownloadVMs.FirstOrDefault((X) => X.Data.SerialNumber == vm.Data.SerialNumber);
                        if (data != null)
                        {
                            DeleteItem(data);
                            SetDeviceStatusCount(MyDownloadFilterItemList, DownloadVMs, false);
                            RefreshPriorDownloadFlags(true);
                        }
                    }
                    break;
                case ActionBarType.ViewDetail:
                    // The detail page receives the full nearby list, the tapped card and the
                    // download list.
                    var param = new Dictionary<string, object>()
                            {
                               {"BLEBoradCastDevices",OrgBluetoothDevices},
                                {"selected",vm},
                                {"VMs",DownloadVMs }
                            };
                    await navigation.NavigateToAsync("tagalertalarmdetailspage", param);
                    break;
            }
        }

        //Exports Option
        [RelayCommand]
        public async Task ExportButton(TagAlertNfcDownloadViewModel vm)
        {
            // The lookup uses UniqueId in OrgDownloadVMs rather than the displayed list. If no
            // record is found, nothing happens.
            var download = OrgDownloadVMs.FirstOrDefault(x => x.Data.UniqueId == vm.Data.UniqueId);
            if (download != null)
            {
                var downloadedData = new List<TagAlertNfcDownloadViewModel>() { download };
                // The static FromDeviceType is set before navigating, so the export page sees the
                // device type of this record.
                ViewModelBase.FromDeviceType = (int)download.Data.DeviceConfig.DeviceType;
                var param = new Dictionary<string, object>() { { "downloads", downloadedData } };
                await navigation.NavigateToAsync("tagalertexportdatapage", param);
            }
        }

        [RelayCommand]
        public async void CancelDownloadBLE(TagAlertNfcDownloadViewModel vm)
        {
            // Cancelling always clears the download-in-progress flag first, even if the device is
            // no longer in the nearby list.
            IsBLEDownloadInProgress = false;
            var data = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == vm.Data.UniqueId);
            if (data != null)
            {
                // During an action queue, the card is removed. Processing stops here if that
                // empties the list, or if the card was not actually downloading.
                if (IsActionQueueInProgress)
                {
                    RemoveBLEFromNearByList(data);
                    if (OrgBluetoothDevices.Count == 0)
                    {
                        ResetActionQueueUIProperties();
                        return;
                    }
                    if (!data.IsDownloading)
                    {
                        return;
                    }
                }
                data.IsDownloading = false;
                data.DownloadProgressPercent = 0;
                if (DownloadAllPressed)
                {
                    // Only in download-all mode is a cancelled card marked as failed.
                    data.IsDownloadFailed = true;
                }
            }
            // A device with no entry in the dictionary counts as not connected.
            if(IsBLEConnectedListWhileDownload.ContainsKey(vm.Data.UniqueId) ? IsBLEConnectedListWhileDownload[vm.Data.UniqueId] : false)
            {
                SensorIndexes.Clear();
                Thread.Sleep(200);
                await BleService.DisconnectBLEConnection(vm.Data.UniqueId);
                CheckDownloadAllPressed();
            }
            else
            {
                // If the device is not connected yet, there is nothing to disconnect. The flag
                // makes BleService_DownloadFailed disconnect it and skip the failure banner.
                IsBLECancledDownload = true;
            }
        }

        [RelayCommand]
        public async Task DownloadBLETapped(TagAlertNfcDownloadViewModel vm)
        {
            // Tapping a card body does nothing while any BLE download or action queue is running,
            // or for disabled device types.
            if (IsBLEDownloadInProgress || IsActionQueueInProgress)
            {
                return;
            }
            if (DataHelpers.DisableBLECard(vm.Data.DeviceConfig.DeviceType))
            {
                return;
            }
            var param = new Dictionary<string, object>()
            {
                {"BLEBoradCastDevices",OrgBluetoothDevices},
                {"selected",vm},
                {"VMs",DownloadVMs }
            };

            switch (vm.Data.ActionBarState)
            {
                case ActionBarType.Download:
                    // The MonitorId must have no command in progress and the monitor must be
                    // ready. NFC listening is switched off here; NavigateToNFCReaderService
                    // switches it back on.
                    if (!GetCommandInProgress(vm.Data.MonitorId) && DataHelpers.CheckIsReadyToDownload(vm) && vm.Data.isViewDetailsAndSensorGraphEnabled)
                    {
                        listening = false;
                        await DownloadBLEMonitorTapped(vm, DataHelpers.CheckISBLE(vm.Data.DeviceConfig.DeviceType));
                    }
                    break;
                case ActionBarType.Stop:
                    if(vm.Data.isViewDetailsAndSensorGraphEnabled)
                    {
                        // IsDownloading becomes true once one sampling interval has passed since
                        // the last download, compared in UTC. For example, a download at 10:00:00
                        // with a 60 s interval gives true from 10:01:00.
                        vm.IsDownloading = (DateTime.Now.ToUniversalTime() >= vm.Data.TimeDownloaded.AddSeconds(vm.Data.SamplingInterval).ToUniversalTime()) ? true : false;
                        await navigation.NavigateToAsync("tagalertalarmdetailspage", param);
                    }
                    break;
                case ActionBarType.Export:
                case ActionBarType.Update:
                    if(vm.Data.isViewDetailsAndSensorGraphEnabled)
                    {
                        // Export and Update cards use the same interval rule, but only for Running
                        // or AlarmRunning monitors; any other state gives false.
                        if (vm.DeviceState == TagAlertOperatingState.Running || vm.DeviceState == TagAlertOperatingState.AlarmRunning)
                        {
                            vm.IsDownloading = (DateTime.Now.ToUniversalTime() >= vm.Data.TimeDownloaded.AddSeconds(vm.Data.SamplingInterval).ToUniversalTime()) ? true : false;                        
                        }
                        else
                        {
                            vm.IsDownloading = false;
                        }
                        await navigation.NavigateToAsync("tagalertalarmdetailspage", param);
                    }
                    break;
                case ActionBarType.Start:
                    // A monitor that has already been downloaded opens its details directly.
                    // Otherwise the user must confirm a download of a monitor that has not been
                    // started before the detail page opens in downloading mode.
                    if (vm.Data.IsDownload && vm.Data.isViewDetailsAndSensorGraphEnabled)
                    {
                        vm.IsDownloading = false;
                        await navigation.NavigateToAsync("tagalertalarmdetailspage", param);
                    }
                    else
                    {
                        if (vm.Data.isViewDetailsAndSensorGraphEnabled)
                        {
                            if(!await ConfirmNotStartedDownload(vm))
                            {
                                return;
                            }
                            vm.IsDownloading = true;
                            await navigation.NavigateToAsync("tagalertalarmdetailspage", param);
                        }
                    }
                    break;
                case ActionBarType.Delete:
                    // A delete-state card only opens its details if it has already been
                    // downloaded.
                    if(vm.Data.IsDownload && vm.Data.isViewDetailsAndSensorGraphEnabled)
                    {
                        vm.IsDownloading = false;
                        await navigation.NavigateToAsync("tagalertalarmdetailspage", param);
                    }
                    break;
                case ActionBarType.ViewDetail:
                    if (vm.Data.isViewDetailsAndSensorGraphEnabled)
                    {
                        await navigation.NavigateToAsync("tagalertalarmdetailspage", param);
                    }
                    break;
            }
        }

        /// <summary>
        /// Switches to tab index 1 before any check, so the tab changes even when NFC turns out to
        /// be unavailable or disabled. If either check fails, an alert is shown and the method
        /// stops. iOS uses the barcode command; other platforms start NFC listening.
        /// </summary>
        private async void NFC_Impelementaion()
        {
            //NFC Implementation is only for Android since Barcode Reader is only implmented for TagAlert BLE.
            //Need to navigate to Nearby BLE List
            TabViewSelectedIndex = 1;
            if (!NfcService.IsAvailableAsync()){
                await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NFCErrorTitle, Resources.Resx.Resources.NFCNotSupportedErrorMessage, Resources.Resx.Resources.OK);
                return;
            }
            if (!await NfcService.IsEnabledAsync()){
                await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NFCErrorTitle, Resources.Resx.Resources.NFCReaderNotEnabledErrorMessage, Resources.Resx.Resources.OK);
                return;
            }
            if(IsiOSDevice)
            {
                BarcodeButtonCommand?.Execute(null);
            }
            else
            {
                NavigateToNFCReaderService();
            }
        }

        private async void NavigateToNFCReaderService()
        {
            // Error texts are registered before listening starts. IsFromInit is passed in first
            // and then cleared, so only a call made while it is still true passes true.
            listening = true;
            NfcService.InitErrorMessages(Resources.Resx.Resources.IncompatibleNFCErrorMessage, Resources.Resx.Resources.DownloadErrorMessage);
            await NfcService.StartListeningAsync(Resources.Resx.Resources.HoldCloseToScanTagMessageForIOS,Resources.Resx.Resources.NFCDataTransferInProgressMessage,IsFromInit,false);
            App.ShouldBeScanning = true;
            IsFromInit = false;
        }

        public RelayCommand BleScanButtonCommand
        {
            get
            {
                // A new command object is created on each get. It switches to tab 0 unless an
                // action queue is running.
                return new RelayCommand(() =>
                {
                    if (IsActionQueueInProgress)
                    {
                        return;
                    }
                    TabViewSelectedIndex = 0;
                });
            }
        }

        public RelayCommand ShareReportCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    // Only visible, enabled TempTaleUltraBLE and TempTaleGeoUltraBLE cards are
                    // selected. The null check does not catch an empty selection, so an empty
                    // collection is still passed on.
                    var allSelectedBLEMonitorDevices = OrgBluetoothDevices.Where(x => x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) || x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE)).Where(x => x.IsVisible && !DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType)).ToObservableCollection();
                    if (allSelectedBLEMonitorDevices != null)
                    {
                        var properties = new Dictionary<string, object>
                        {
                            {"selectedItems", allSelectedBLEMonitorDevices},
                            {"isBLEMonitors", true},
                            {"menuType", MenuType.None}
                        };
                        // BLE scanning is stopped before the selection page opens.
                        await BleService.StopScanning();
                        await navigation.NavigateToAsync("selectmonitorspage", properties);
                    }

                });
            }
        }
    }
}
