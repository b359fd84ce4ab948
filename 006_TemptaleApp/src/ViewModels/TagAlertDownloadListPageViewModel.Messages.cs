/*
 * Connects this list page's view model to Bluetooth service events and to MessagingCenter messages
 * sent by other views. Through these, NFC tag reads, Bluetooth download requests, menu and dialog
 * choices, searches and multi-select start, stop, download and export requests all reach this
 * list. Each MessagingCenter subscription is preceded by an Unsubscribe for the same key and
 * instance, so a repeat call replaces those handlers instead of adding more. Multi-item actions
 * replace OrgBluetoothDevices with the chosen items, set the shared queue state
 * (IsActionQueueInProgress, QueueAction, TotalNoOfMoniotrs) and then hand off to loops such as
 * ProcessDownloadBLE and MultipleMonitorStopPressed.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using MPowerKit.VirtualizeListView;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using TemptaleApp.Enums;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.NFC;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services.Navigation;
using TemptaleApp.Views.Poups;
using CommunityToolkit.Maui.Core.Extensions;

namespace TemptaleApp.ViewModels
{
    public partial class TagAlertDownloadListPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Registers every handler this list relies on. It must run before NFC reads or selection
        /// screens send messages, or those messages find no subscriber.
        /// </summary>
        private void SetupMessageCenter()
        {
            BleService.AdapterStatusChanged += BleService_AdapterStatusChanged;
            BleService.DeviceFound += BleService_DeviceFound;
            // DeviceUpdate uses the same handler as DeviceFound, so a monitor reported again is
            // treated the same way as a newly found one.
            BleService.DeviceUpdate += BleService_DeviceFound;
            BleService.DeviceLost += BleService_DeviceLost;
            BleService.DeviceDownloadComplete += BleService_DeviceDownloadComplete;
            BleService.DeviceShoulderTapComplete += BleService_DeviceShoulderTapComplete;
            BleService.UpdateDownloadProgressBar += BleService_UpdateDownloadProgressBar;
            BleService.ConfigurationDownloadComplete += BleService_ConfigurationDownloadComplete;
            BleService.DownloadFailed += BleService_DownloadFailed;
            BleService.DeviceDisconnected += BleService_DeviceDisconnected;
            BleService.StopComplete += BleService_StopComplete;

            MessagingCenter.Unsubscribe<object, AuditHelper>(this, "SendAudit");
            // Audit events are posted only while the device reports internet access. Without a
            // connection the event is dropped, not kept for later, and the boolean result of the
            // post is ignored.
            MessagingCenter.Subscribe<object, AuditHelper>(this, "SendAudit", async (s, AuditHelper) =>
            {
                if (Microsoft.Maui.Networking.Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    string _PostData = await GetAuditTrailRequest(AuditHelper.eventType, AuditHelper.SerialNo);
                    _ = await dataApiServie.PostBooleanData(ApiHelper.AuditTrailURL, _PostData);
                }
            });

            MessagingCenter.Unsubscribe<object, Guid>(this, "RemoveFailedMonitor");
            // Removes the monitor with the given UniqueId from the nearby list if it is there.
            // Scanning is restarted whether or not a match was found.
            MessagingCenter.Subscribe<object, Guid>(this, "RemoveFailedMonitor", (s, UDID) =>
            {
                TagAlertNfcDownloadViewModel vm = this.OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == UDID);
                if (vm != null)
                {
                    RemoveBLEFromNearByList(vm);
                }

                BleService.StartScanning();
            });
            
            MessagingCenter.Unsubscribe<TagAlertNfcDownloadViewModel>(this, "TagAlertRecordDeleted");
            // The silent delete runs through DeleteItemSlientCommand after a 100 ms pause on an
            // awaited delay, so the handler does not block the sender while it waits.
            MessagingCenter.Subscribe<TagAlertNfcDownloadViewModel>(this, "TagAlertRecordDeleted", async (deletedItem) =>
            {
                await Task.Delay(100);
                this.DeleteItemSlientCommand.Execute(deletedItem);
            });

            MessagingCenter.Unsubscribe<object, List<RennerexNfcDefRecord>>(this, "NdefRecordsReceived");
            // An NDEF read is accepted only when there are at least two records and the first
            // one's decoded, lowercased payload contains one of the two expected domain texts. The
            // second record's payload is then the download data. A null list, a single record or a
            // non-matching first record all lead to the invalid-device dialog.
            MessagingCenter.Subscribe<object,List<RennerexNfcDefRecord>>(this, "NdefRecordsReceived",
                async (sender,records) =>
                {
                    // The phone vibrates for every read, before validation, so even rejected tags
                    // give feedback.
                    Vibration.Vibrate(TimeSpan.FromSeconds(1));
                    bool valid = true;
                    if (records == null)
                        valid = false;

                    if(records != null && records.Count < 2)
                        valid = false;

                    if (valid)
                    {
                        // Encoding.Default is UTF-8 on .NET, so the check works on the text form
                        // of the first record's bytes. Lowercasing makes it case-insensitive.
                        var toCheck = Encoding.Default.GetString(records[0].Payload);
                        toCheck = toCheck.ToLower();
                        if (!toCheck.Contains("rennerex.com") && !toCheck.Contains("tagalertnfc.com"))
                            valid = false;
                    }

                    if (valid)
                    {
                        AddDownload(records[1].Payload);

                    }
                    else
                    {
                        await App.Current.MainPage.DisplayAlert(Resources.Resx.Resources.InvalidNfcDeviceDialogTitle, Resources.Resx.Resources.InvalidNfcDeviceDialogText, Resources.Resx.Resources.OK);
                    }
                });

            MessagingCenter.Unsubscribe<object, byte[]>(this, "RawTagDataReceived");
            // Handles a raw tag dump instead of parsed NDEF records. It uses the same domain check
            // and the same invalid-device dialog, but it works on fixed byte offsets.
            MessagingCenter.Subscribe<object, byte[]>(this, "RawTagDataReceived",
               async (sender, bytes) =>
               {
                   Vibration.Vibrate(TimeSpan.FromSeconds(1));
                   bool valid = bytes != null && bytes.Length >= 1049;

                   // The 31 bytes from offset 11 hold the text that is checked. The later copy
                   // reads up to offset 1048, so an array shorter than 1049 bytes is treated as
                   // invalid.
                   var toCheckBytes = new byte[31];
                   if (valid)
                       Array.Copy(bytes, 11, toCheckBytes, 0, 31);
                   // When valid is already false the zeroed check buffer is still decoded. The
                   // result can only keep valid false; it cannot turn it back to true.
                   var toCheck = Encoding.Default.GetString(toCheckBytes);
                   toCheck = toCheck.ToLower();
                   if (!toCheck.Contains("rennerex.com") && !toCheck.Contains("tagalertnfc.com"))
                       valid = false;

                   if (valid)
                   {
                       // Only the first 1000 bytes of the 2048-byte buffer are filled, taken from
                       // source offsets 49 through 1048. The remaining 1048 bytes stay zero.
                       var downloadData = new byte[2048];
                       Array.Copy(bytes, 49, downloadData, 0, 1000);
                       AddDownload(downloadData);

                   }
                   else
                   {
                       await App.Current.MainPage.DisplayAlert(Resources.Resx.Resources.InvalidNfcDeviceDialogTitle, Resources.Resx.Resources.InvalidNfcDeviceDialogText, Resources.Resx.Resources.OK);
                   }
               });

            MessagingCenter.Unsubscribe<object, RennerexNFCTagModal>(this, "NfcTagRecordsReceived");
            // A parsed tag model is rejected only when it is null. Any other value goes straight
            // to AddDownload without a content check.
            MessagingCenter.Subscribe<object, RennerexNFCTagModal>(this, "NfcTagRecordsReceived",
                async (sender, payload) =>
                {
                    Vibration.Vibrate(TimeSpan.FromSeconds(1));
                    bool valid = true;
                    if (payload == null)
                        valid = false;

                    string tagjson = JsonConvert.SerializeObject(payload);
                    if (valid)
                    {
                        AddDownload(payload);
                    }
                    else
                    {
                        await App.Current.MainPage.DisplayAlert(Resources.Resx.Resources.InvalidNfcDeviceDialogTitle, Resources.Resx.Resources.InvalidNfcDeviceDialogText, Resources.Resx.Resources.OK);
                    }
                });

            MessagingCenter.Unsubscribe<object, TagAlertNfcDownload>(this, "AddBleDownload");
            // A Bluetooth download is wrapped in a TagAlertNfcDownloadViewModel built with two
            // true flags, and its Data is then added with a true flag. A null download shows the
            // invalid-device dialog.
            MessagingCenter.Subscribe<object, TagAlertNfcDownload>(this, "AddBleDownload",
                async (sender, download) =>
                {
                    if (download != null)
                    {
                        var newVM = new TagAlertNfcDownloadViewModel(download, true, true);
                        await AddDownload(newVM.Data, true);
                    }
                    else
                    {
                        await App.Current.MainPage.DisplayAlert(Resources.Resx.Resources.InvalidNfcDeviceDialogTitle, Resources.Resx.Resources.InvalidNfcDeviceDialogText, Resources.Resx.Resources.OK);
                    }
                });


            MessagingCenter.Unsubscribe<object, NFCErrorHandler>(this, "NfcErrorHandler");
            // IsErrorVisible lets only one error alert be open at a time. Errors that arrive while
            // it is showing are dropped, not queued.
            MessagingCenter.Subscribe<object, NFCErrorHandler>(this, "NfcErrorHandler",
                async (sender, error) =>
                {
                    if (IsErrorVisible)
                        return;

                    // Stop Scanning on open the popup
                    MessagingCenter.Send<object, bool>(this, "ShowScanPopup", false);

                    var tuple = new Tuple<string, string>(Resources.Resx.Resources.DownloadErrorTitle, Resources.Resx.Resources.DownloadErrorMessage);
                    // Each known error selects its own title and message. DOWNLOADERROR, UNKNOWN
                    // and any unlisted value share the generic download error text, which matches
                    // the starting tuple.
                    switch (error)
                    {
                        case NFCErrorHandler.INCOMPATIABLE:
                            tuple = new Tuple<string, string>(Resources.Resx.Resources.IncompatibleNFCTitle, Resources.Resx.Resources.IncompatibleNFCErrorMessage);
                            break;
                        case NFCErrorHandler.NOTCONFIGURED:
                            tuple = new Tuple<string, string>(Resources.Resx.Resources.NotConfigured, Resources.Resx.Resources.NotConfiguredErrorMessage);
                            break;
                        case NFCErrorHandler.NOTSTARTED:
                            tuple = new Tuple<string, string>(Resources.Resx.Resources.NotStartedTitle, Resources.Resx.Resources.NotStartedErrorMessage);
                            break;
                        case NFCErrorHandler.STARTDELAY:
                            tuple = new Tuple<string, string>(Resources.Resx.Resources.StartupDelayTitle, Resources.Resx.Resources.StartupDelayErrorMessage);
                            break;
                        case NFCErrorHandler.DOWNLOADERROR:
                        case NFCErrorHandler.UNKNOWN:
                        default:
                            tuple = new Tuple<string, string>(Resources.Resx.Resources.DownloadErrorTitle, Resources.Resx.Resources.DownloadErrorMessage);
                            break;
                    }

                    // The flag is set before the awaited alert and cleared only after the user
                    // dismisses it. This is what makes the guard above span the whole time the
                    // dialog is open.
                    IsErrorVisible = true;

                    await App.MainPage.DisplayAlert(tuple.Item1, tuple.Item2, Resources.Resx.Resources.OK);
                    // Reset Error
                    IsErrorVisible = false;
                });


            MessagingCenter.Unsubscribe<object, bool>(this, "SearchTrigger");
            // The flag picks which list is filtered: true searches the nearby Bluetooth list,
            // false searches the download list. The list is then scrolled to the top if a
            // ScrollTO_TOP callback is set.
            MessagingCenter.Subscribe<object, bool>(this, "SearchTrigger", (sender, isBLESearch) =>
            {
                if (isBLESearch)
                {
                    BLESearch();
                }
                else
                {
                    DownloadSearch();
                }
                this.ScrollTO_TOP?.Invoke();
            });

            MessagingCenter.Unsubscribe<object, MenuType>(this, "ActionMenuItemSelected");
            // Maps the chosen action-menu entry to its selection command. MenuType values without
            // a case here are ignored.
            MessagingCenter.Subscribe<object, MenuType>(this, "ActionMenuItemSelected", async (sender, type) =>
            {
                ActionMenuDialog actionMenuDialog = ((ActionMenuDialog)sender);
                switch (type)
                {
                    case MenuType.Stop:
                        StopSelectionCommand();
                        break;

                    case MenuType.Start:
                        StartSelectionCommand();
                        break;

                    case MenuType.Export:
                        ExportSelectionCommand();
                        break;

                    case MenuType.Download:
                        DownloadSelectionCommand();
                        break;

                    case MenuType.MultiDelete:
                        // Multi-delete goes through BLEDeleteButtonCommand with a null parameter
                        // rather than a direct method call. Nothing happens if that command is not
                        // set.
                        this.BLEDeleteButtonCommand?.Execute(null);
                        break;
                }
            });

            MessagingCenter.Unsubscribe<object, List<string>>(this, "BarcodeScanSearchTrigger");
            // Scanned codes are joined with ", " into one search text; for example, "A1" and "B2"
            // give "A1, B2", and an empty list leaves the text null. IsScanBarcodeForBLE decides
            // which search field gets the text.
            MessagingCenter.Subscribe<object, List<string>>(this, "BarcodeScanSearchTrigger", (sender, ScanString) =>
            {
                string tempString = null;
                if (IsScanBarcodeForBLE)
                {
                    foreach (var item in ScanString)
                    {
                        if (tempString != null)
                            tempString += ", " + item;

                        else
                            tempString = item;
                    }
                    SerialNoSerachForBLEList = tempString;
                }
                else
                {
                    foreach (var item in ScanString)
                    {
                        if (tempString != null)
                            tempString += ", " + item;

                        else
                            tempString = item;
                    }
                    SerialNoSerachForDownloadList = tempString;
                }
                // The SearchTrigger message is handled by this same view model, so the search runs
                // right after the field is filled.
                MessagingCenter.Send<object, bool>(this, "SearchTrigger", IsScanBarcodeForBLE);
            });

            MessagingCenter.Unsubscribe<object>(this, "RefreshPriorDownloadFlags");
            MessagingCenter.Subscribe<object>(this, "RefreshPriorDownloadFlags", (sender) =>
            {
                RefreshPriorDownloadFlags(true);
            });

            MessagingCenter.Unsubscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiExportSelectedItems");
            // Opens the export page with the chosen items under the "downloads" key.
            // FromDeviceType comes from the first item, and for an empty list navigation still
            // happens with FromDeviceType left as it was.
            MessagingCenter.Subscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiExportSelectedItems", async (sender, _exportList) =>
            {
                var parameters = new Dictionary<string, object>()
                            {
                                {"downloads", _exportList }
                            };
                if (_exportList.Count > 0)
                {
                    ViewModelBase.FromDeviceType = (int)_exportList[0].Data.DeviceConfig.DeviceType;
                }
                await navigation.NavigateToAsync("tagalertexportdatapage", parameters);
            });

            MessagingCenter.Unsubscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiDownloadSelectedItems");
            // Starts downloads for monitors chosen on the selection screen. A null or empty list
            // only sets IsDownloadFromSelectionScreen and does nothing else.
            MessagingCenter.Subscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiDownloadSelectedItems", async (sender, _downloadList) =>
            {
                IsDownloadFromSelectionScreen = true;
                if (_downloadList != null && _downloadList.Any())
                {
                    _downloadList.ForEach(item =>
                    {
                        // Matching is by UniqueId against the current nearby list, so the flag is
                        // set on the list's own items. Chosen items that are no longer nearby are
                        // skipped.
                        var uniqueItem = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == item.Data.UniqueId);
                        if (uniqueItem != null)
                        {
                            uniqueItem.IsFromMultiSelectionScreen = true;
                        }
                    });

                    // With more than one item a download queue is set up: the chosen items replace
                    // OrgBluetoothDevices, earlier queue failures are cleared and the loader is
                    // shown.
                    if (_downloadList.Count > 1)
                    {
                        QueueAction = ActionBarType.Download;
                        _downloadList.ForEach(X => { X.ActionType = ActionBarType.Download; });
						QueueActionFailedBluetoothDevices.Clear();
						await ShowLoader();
                        OrgBluetoothDevices = _downloadList.ToObservableCollection();
                        DownloadAllPressed = true;
                        SetActionQueueText();
                    }

                    // At most BLEConcurrentConnectionLimit downloads start from here. For example,
                    // with a limit of 3 and 5 chosen, only the first 3 start; with 2 chosen, the
                    // final branch starts both.
                    if (_downloadList.Count > BLEConcurrentConnectionLimit)
                    {
                        var downloadSubList = OrgBluetoothDevices.Take(BLEConcurrentConnectionLimit).ToObservableCollection();
                        ProcessDownloadBLE(downloadSubList);
                    }
                    else if (_downloadList.Count == 1)
                    {
                        // A single chosen monitor is downloaded directly. No queue is set up and
                        // no loader is shown.
                        var bleMonitor = _downloadList.FirstOrDefault();
                        if (bleMonitor != null)
                        {
                            if (bleMonitor.IsVisible && !bleMonitor.IsDownloadFailed)
                            {
                                // A monitor downloads if it has never been downloaded or if
                                // CheckIsReadyToUpdate allows a fresh download.
                                if (!bleMonitor.Data.IsDownload || DataHelpers.CheckIsReadyToUpdate(bleMonitor))
                                {
                                    //This api would take 30sec if tag is not present.
                                    //As its a blocking call, list is not share previous record only.
                                    //To fix make it as async
                                    _ = Task.Run(() => DownloadMonitorData(bleMonitor));
                                }
                            }

                            IsDownloadFromSelectionScreen = false;
                        }
                        // Returning here skips HideLoader, which matches the single-item path
                        // never having shown the loader.
                        return;
                    }
                    else
                    {
                        ProcessDownloadBLE(OrgBluetoothDevices);
                    }
                    HideLoader();
                }
            });

            MessagingCenter.Unsubscribe<object, MenuType>(this, "CustomPopupDialogSelected");
            // Handles answers from custom popup dialogs. For the three stop choices, if a queue is
            // already running the choice only requests cancellation, which the queue loops check
            // before each item.
            MessagingCenter.Subscribe<object, MenuType>(this, "CustomPopupDialogSelected", async (sender, type) =>
            {
                switch (type)
                {
                    case MenuType.StopMonitorAndReset:
                        if (IsActionQueueInProgress)
                        {
                            IsCancelActionQueueRequested = true;
                        }
                        else
                        {
                            //For Multiple Stop and Reset functionality here
                            if (OrgBluetoothDevices.Any(x => x.IsMonitorSelected == true))
                            {
                                // Scanning stops and the menu closes before the queue starts, so
                                // the nearby list is not changed by new scan results while items
                                // are being stopped.
                                await ShowLoader();
                                await BleService.StopScanning();
                                MenuViewCloseCommand(null);
                                DownloadSelectedStatus = MenuType.StopMonitorAndReset;
                                IsActionQueueInProgress = true;
                                QueueAction = ActionBarType.Stop;
                                OrgBluetoothDevices.ForEach(x => { x.ActionType = QueueAction; });

                                // The ticked items are collected before the list is replaced,
                                // because the replacement drops every unticked monitor.
                                var list = OrgBluetoothDevices.Where(x => x.IsMonitorSelected == true).ToList();

                                if (list.Any())
                                {
                                    // The stop mode is stamped on every item before the list is
                                    // narrowed, so the stop loop knows which stop to run.
                                    OrgBluetoothDevices.ForEach(x => { x.DownloadSelectedStatus = DownloadSelectedStatus; });
                                    OrgBluetoothDevices = list.ToObservableCollection();
                                }
                                 
                                // Counted after narrowing, so the total is the number of ticked
                                // monitors. For example, 2 ticked out of 6 nearby gives 2.
                                TotalNoOfMoniotrs = OrgBluetoothDevices.Count;
                                SetActionQueueText();
                                MultipleMonitorStopPressed();

                                HideLoader();
                            }
                            else
                            {
                                // With no monitor ticked, the choice answers one monitor's stop dialog.
                                mSetdownloadStatus(sender, type);
                            }
                        }
                        break;

                    // This stop choice does not start a queue. It stops scanning, closes the menu
                    // and, when some items are ticked, shows a toast built from the unticked
                    // items.
                    case MenuType.StopDevice:
                        if (IsActionQueueInProgress)
                        {
                            IsCancelActionQueueRequested = true;
                        }
                        else
                        {
                            //for single Remote Stop functionality here
                            if (OrgBluetoothDevices.Any())
                            {
                                await ShowLoader();
                                await BleService.StopScanning();
                                MenuViewCloseCommand(null);
                                DownloadSelectedStatus = MenuType.StopDevice;
                                var list = OrgBluetoothDevices.Where(x => x.IsMonitorSelected == true);

                                if (list == null || list.Any())
                                {
                                    //get SN of remainings device to be stop
                                    var sns = OrgBluetoothDevices.Except(list).Select(x => x.Data.SerialNumber).ToList();
                                    string remain_monitors = (sns == null || !sns.Any()) ? "" : string.Join(",", sns);

                                    SetToast(string.Format(Resources.Resx.Resources.ConfirmStopDeviceMessage, remain_monitors));
                                }

                                HideLoader();
                            }
                        }
                        break;

                    case MenuType.StopMonitor:
                        if (IsActionQueueInProgress)
                        {
                            IsCancelActionQueueRequested = true;
                        }
                        else
                        {
                            //For Multiple Stop Monitor functionality here
                            if (OrgBluetoothDevices.Any(x => x.IsMonitorSelected == true))
                            {
                                // Runs the same sequence as stop-and-reset, but it stamps
                                // StopMonitor as the status, and the stop loop accepts either
                                // status.
                                await ShowLoader();
                                await BleService.StopScanning();
                                MenuViewCloseCommand(null);
                                DownloadSelectedStatus = MenuType.StopMonitor;
                                IsActionQueueInProgress = true;
                                QueueAction = ActionBarType.Stop;
                                OrgBluetoothDevices.ForEach(x => { x.ActionType = QueueAction; });
                                var list = OrgBluetoothDevices.Where(x => x.IsMonitorSelected == true).ToList();

                                if (list.Any())
                                {
                                    OrgBluetoothDevices.ForEach(x => { x.DownloadSelectedStatus = DownloadSelectedStatus; });
                                    OrgBluetoothDevices = list.ToObservableCollection();
                                }

                                TotalNoOfMoniotrs = OrgBluetoothDevices.Count;
                                SetActionQueueText();
                                MultipleMonitorStopPressed();

                                HideLoader();
                            }
                            else
                            {
                                // With no monitor ticked, the choice answers one monitor's stop dialog.
                                mSetdownloadStatus(sender, type);
                            }
                        }
                        break;

                    default:
                        // The answers to the list's own dialogs (Yes, No, closed) go by the dialog's ScreenName.
                        mSetdownloadStatus(sender, type);
                        break;
                }
            });

            MessagingCenter.Unsubscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStartSelectedItems");
            // More than one item starts a queued start over the chosen items. One item is started
            // directly, with the protocol version derived from its serial number.
            MessagingCenter.Subscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStartSelectedItems", async (sender, _startMonitorList) =>
            {
                if (_startMonitorList.Count > 1)
                {
                    await ShowLoader();
                    await BleService.StopScanning();
                    IsActionQueueInProgress = true;
                    QueueAction = ActionBarType.Start;
                    _startMonitorList.ForEach(X => { X.ActionType = QueueAction; });

                    OrgBluetoothDevices = _startMonitorList.ToObservableCollection();
                    TotalNoOfMoniotrs = OrgBluetoothDevices.Count;
                    SetActionQueueText();
                    MultipleMonitorStartPressed();
                    HideLoader();

                }
                else
                {
                    await StartDevice(_startMonitorList[0].Data.UniqueId, DataHelpers.GetProtocolVersion(_startMonitorList[0].Data.SerialNumber), _startMonitorList[0].Data.SerialNumber);
                }
            }); 

            MessagingCenter.Unsubscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStopSelectedItems");
            // More than one item starts the queued stop loop. One item is stopped directly through
            // StopDevice, with the same final true flag the loop passes.
            MessagingCenter.Subscribe<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStopSelectedItems", async (sender, _stopMonitorList) =>
            {
                if (_stopMonitorList.Count > 1)
                {
                    await ShowLoader();
                    await BleService.StopScanning();
                    IsActionQueueInProgress = true;
                    QueueAction = ActionBarType.Stop;
                    _stopMonitorList.ForEach(X => { X.ActionType = QueueAction; });
                    OrgBluetoothDevices = _stopMonitorList.ToObservableCollection();
                    TotalNoOfMoniotrs = OrgBluetoothDevices.Count;
                    SetActionQueueText();
                    MultipleMonitorStopPressed();
                    HideLoader();
                }
                else
                {
                    await StopDevice(_stopMonitorList[0].Data.UniqueId, DataHelpers.GetProtocolVersion(_stopMonitorList[0].Data.SerialNumber), _stopMonitorList[0].Data.SerialNumber, true);
                }
            });            

            MessagingCenter.Unsubscribe<object>(this, "DownloadAllBLEMonitorsPressed");
            // DownloadAllCommand always runs on the main thread. When the message arrives on
            // another thread the call is marshalled over and is not awaited, so this handler
            // returns first.
            MessagingCenter.Subscribe<object>(this, "DownloadAllBLEMonitorsPressed",
            (sender) =>
            {
                if (MainThread.IsMainThread)
                {
                    DownloadAllCommand();
                }
                else
                {
                    MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        DownloadAllCommand();
                    }); 
                }                
            });             

            MessagingCenter.Unsubscribe<object>(this, "ReleaseResources");
            // Empties all three lists and then removes this instance's subscriptions through
            // UnSubscribemessageCenter.
            MessagingCenter.Subscribe<object>(this, "ReleaseResources", async (s) =>
            {
                OrgBluetoothDevices.Clear();
                OrgDownloadVMs.Clear();
                DownloadVMs.Clear();
                UnSubscribemessageCenter();
            });
        }

        /// <summary>
        /// Builds the JSON body for an audit post. The serial number becomes itemName, the item
        /// type is fixed to "Monitor" and the event time is stored in UTC.
        /// </summary>
        private async Task<string> GetAuditTrailRequest(string eventType, string SerialNo)
        {
            AuditTrailRequestModel requestModel = new AuditTrailRequestModel
            {
                eventType = eventType,
                itemId = "",
                itemType = "Monitor",
                itemName = SerialNo,
                requesterCode = "TTMA",
                eventTime = DateTime.Now.ToUniversalTime()
            };

            // The access token from SecureStorage is attached only for a logged-in user. Otherwise
            // userToken stays unset in the serialized request.
            if (DataHelpers.IsLoggedInUser())
            {
                requestModel.userToken = await SecureStorage.GetAsync("access_token");
            }
            return JsonConvert.SerializeObject(requestModel);
        }

        /// <summary>
        /// Starts downloads one item at a time on the thread pool, without awaiting them. The loop
        /// walks a copy of the list, so items removed from the collection during the delays do not
        /// break the enumeration. Because the method is async void, callers continue at once.
        /// </summary>
        private async void ProcessDownloadBLE(ObservableCollection<TagAlertNfcDownloadViewModel> downloadList)
        {
            foreach (var vm in downloadList.ToList())
            {
                if (vm.IsVisible && !vm.IsDownloadFailed)
                {
                    // An item is started only if it is visible, has not failed, and is either not
                    // yet downloaded or ready for an update. Other items are passed over but still
                    // take a delay slot.
                    if (!vm.Data.IsDownload || DataHelpers.CheckIsReadyToUpdate(vm))
                    {
                        //This api would take 30sec if tag is not present.
                        //As its a blocking call, list is not share previous record only.
                        //To fix make it as async
                        _ = Task.Run(() => DownloadMonitorData(vm));
                    }
                }

                // Starts are spaced 200 ms apart on iOS and 500 ms apart elsewhere. For example, 4
                // items on Android have their last start about 1.5 s after the first.
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    await Task.Delay(200);
                }
                else
                {
                    await Task.Delay(500);
                }
            }
        }

        /// <summary>
        /// Works through OrgBluetoothDevices as a queue, always taking the head item, stopping it
        /// or skipping it, removing it and then calling itself for the next one. Nothing happens
        /// while IsBLEDownloadInProgress is true. An empty list or a cancel request ends the run
        /// through ResetActionQueueUIProperties.
        /// </summary>
        private async void MultipleMonitorStopPressed()
        {
            if (!IsBLEDownloadInProgress)
            {
                TagAlertNfcDownloadViewModel current = null;
                try
                {
                    bool repeat = false;
                    if (OrgBluetoothDevices.Count > 0 && !IsCancelActionQueueRequested)
                    {
                        current = OrgBluetoothDevices[0];
                        // Only items stamped StopMonitorAndReset or StopMonitor are stopped. Items
                        // with any other status are removed without a stop.
                        if (OrgBluetoothDevices[0].DownloadSelectedStatus.Equals(MenuType.StopMonitorAndReset) || 
                            OrgBluetoothDevices[0].DownloadSelectedStatus.Equals(MenuType.StopMonitor))
                        {
                            // A stop is tried only when both the device's remote-stop flag and the
                            // monitor's stop-and-reset flag are set. Otherwise a banner names the
                            // serial, repeat stays false, and the item is recorded as failed
                            // below.
                            if (OrgBluetoothDevices[0].Data.BLEDevice.RemoteStopEnable && OrgBluetoothDevices[0].Data.isStopAndResetMonitorEnabled)
                            {
                                repeat = await StopDevice(OrgBluetoothDevices[0].Data.UniqueId, DataHelpers.GetProtocolVersion(OrgBluetoothDevices[0].Data.SerialNumber), OrgBluetoothDevices[0].Data.SerialNumber, true);
                            }
                            else
                            {
                                IsFailedBannerVisible = true;
                                BannerFailedMessage = Resources.Resx.Resources.MobileAppStopDisabledTitle + " - " + OrgBluetoothDevices[0].Data.SerialNumber;
                                StartTimerForBanner();
                            }

                            if (repeat)
                            {
                                RemoveBLEFromNearByList(OrgBluetoothDevices[0]);
                                // The same progress counter used for downloads counts each
                                // successful stop, and SetActionQueueText refreshes the progress
                                // text from it.
                                MonitorsDownloaded++;
                                SetActionQueueText();
                            }
                            else
                            {
                                // A failed or disabled stop is added to the failed list before
                                // removal, so it can be reported after the queue finishes.
                                CheckAndAddQueueActionFailedMonitors(OrgBluetoothDevices[0]);
                                RemoveBLEFromNearByList(OrgBluetoothDevices[0]);
                            }

                            //Sleep 500MS After Stop Monitor Before Repeating The Same Sequence
                            System.Threading.Thread.Sleep(500); 

                            // The recursive call is not awaited. It runs until its own first await
                            // and then control returns here, so each remaining item adds one
                            // nested call.
                            MultipleMonitorStopPressed();

                        }
                        else
                        {
                            RemoveBLEFromNearByList(OrgBluetoothDevices[0]);
                            MultipleMonitorStopPressed();
                        }
                    }
                    else
                    {
                        ResetActionQueueUIProperties();
                    }
                }
                catch (Exception ex)
                {
                    // After an exception the remaining items are tried again. If the throw came
                    // before the head was removed, that item counts as failed and is removed first.
                    if (current != null && OrgBluetoothDevices.Contains(current))
                    {
                        CheckAndAddQueueActionFailedMonitors(current);
                        RemoveBLEFromNearByList(current);
                    }
                    // After an error the loop continues with whatever remains, and it resets the
                    // queue UI once the list is empty.
                    if (OrgBluetoothDevices.Count > 0)
                    {
                        MultipleMonitorStopPressed();
                    }
                    else
                    {
                        ResetActionQueueUIProperties();
                    }
                }
                
            }
        }
    }
}
