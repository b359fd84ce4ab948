/*
 * Collects monitor selections for export, download and delete, and handles delete confirmations,
 * swipe-to-delete toggles and the queued "download all" flow for BLE monitors. Most entry points
 * filter OrgBluetoothDevices or OrgDownloadVMs, stop BLE scanning, and navigate to
 * "selectmonitorspage" with the chosen items, a BLE flag and a MenuType. Deletions go through
 * DeleteItem, which removes an item from both DownloadVMs and OrgDownloadVMs and then deletes its
 * stored download. Batch downloads are driven by shared state (DownloadAllPressed,
 * IsDownloadFromSelectionScreen, DownloadConfirmationType, DownloadSelectedItem), so
 * DownloadAllCommand, DownloadAllOrSelectedBLEMonitors and ShowDownloadMonitorConfirmDialog must
 * see those flags set consistently between calls.
 */
using Camera.MAUI;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection.Metadata;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services.Navigation;
using TemptaleApp.Views;
using System.Collections.Concurrent;
using System.Text.Json;
using ZXing;
using Rennerex.SerialNumbers;
using TemptaleApp.Helpers;
using Microsoft.Maui.ApplicationModel;
using CommunityToolkit.Maui.Core.Platform;
using System.Runtime.CompilerServices;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Popup;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using static System.Runtime.InteropServices.JavaScript.JSType;
using DeviceType = TemptaleApp.Models.DeviceType;
using TemptaleApp.Platforms;
using Microsoft.Maui.Platform;
using System.Timers;
using CommunityToolkit.Maui.Core.Extensions;

namespace TemptaleApp.ViewModels;
#nullable disable
public partial class TagAlertDownloadListPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
{
    /// <summary>
    /// Builds the export candidate list, stops scanning, and opens the selection page in Export
    /// mode. A candidate must be visible, already downloaded, have a card that DisableBLECard does
    /// not disable, and have isExportPdfAndTtvEnabled set.
    /// </summary>
    public async void ExportSelectionCommand()
    {
        ObservableCollection<TagAlertNfcDownloadViewModel> selectedMonitors;

        // When GetFilterSelected(true) returns a value or a serial search text is set, candidates
        // come from the BLE list and only the two Ultra BLE types qualify. Otherwise the download
        // list is used and TagAlertNFC monitors are also allowed.
        if (GetFilterSelected(true) != null || !string.IsNullOrEmpty(SerialNoSerachForBLEList))
        {
            selectedMonitors = OrgBluetoothDevices.Where(x =>
            {

                if (x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) ||
                                                x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                {
                    if (x.IsVisible)
                    {
                        if (x.Data.IsDownload)
                        {
                            if (!DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType))
                            {
                                return x.Data.isExportPdfAndTtvEnabled;
                            }
                        }
                       
                    }
                }
                return false;

            }).ToObservableCollection();
        }
        else
        {
            selectedMonitors = OrgDownloadVMs.Where(x =>
            {

                if (x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) ||
                                                x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) ||
                                                x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC))
                {
                    if (x.IsVisible)
                    {
                        if (x.Data.IsDownload)
                        {
                            if (!DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType))
                            {
                                return x.Data.isExportPdfAndTtvEnabled;
                            }
                        }

                    }
                }
                return false;

            }).ToObservableCollection();
        }
        if (selectedMonitors != null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "selectedItems",selectedMonitors },
                { "isBLEMonitors", true },
                { "menuType",MenuType.Export }
            };
            await BleService.StopScanning();
            await navigation.NavigateToAsync("selectmonitorspage", parameters);
        }

    }
    /// <summary>
    /// Ignored while the action queue runs. Takes visible monitors that are not downloaded yet, or
    /// that CheckIsReadyToUpdate accepts, and skips NotStarted, Unconfigured and Unknown states and
    /// disabled cards. CheckIsReadyToDownload then decides each remaining case, and the page opens
    /// in Download mode.
    /// </summary>
    public async void DownloadSelectionCommand()
    {
        if (IsActionQueueInProgress)
            return;

        var selectedMonitors = OrgBluetoothDevices.Where(x =>
        {
            if (x.IsVisible)
            {
                if (!x.Data.IsDownload || DataHelpers.CheckIsReadyToUpdate(x))
                {
                    if (!x.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.NotStarted) &&
                        !x.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.Unconfigured) &&
                        !x.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.Unknown) &&
                        !DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType))
                    {
                        return DataHelpers.CheckIsReadyToDownload(x);
                    }
                }
            }
            return false;

        }).ToObservableCollection();

        var parameters = new Dictionary<string, object>
            {
                { "selectedItems",selectedMonitors},
                { "isBLEMonitors", true },
                { "menuType",MenuType.Download }
            };
        await BleService.StopScanning();
        await navigation.NavigateToAsync("selectmonitorspage", parameters);


    }

    /// <summary>
    /// Each read of the property creates a new command. IsGoingToUserProfile is set before scanning
    /// stops and navigation begins.
    /// </summary>
    public RelayCommand UserInfoButtonCommand
    {
        get
        {
            return new RelayCommand(async () =>
            {
                if (IsActionQueueInProgress)
                    return;

                IsGoingToUserProfile = true;
                await BleService.StopScanning();
                await navigation.NavigateToAsync("edituserprofilepage", null);
            });
        }
    }
    /// <summary>
    /// Does nothing for a disabled card, or for a BLE monitor while a BLE download is running. The
    /// parameters pass the full BLE list and the filtered DownloadVMs, so the details page receives
    /// both collections along with the tapped item.
    /// </summary>
    public RelayCommand<TagAlertNfcDownloadViewModel> AlarmTappedCommand
    {
        get => new RelayCommand<TagAlertNfcDownloadViewModel>(async (vm) =>
        {
            if (DataHelpers.DisableBLECard(vm.Data.DeviceConfig.DeviceType) || (DataHelpers.CheckISBLE(vm.Data.DeviceConfig.DeviceType) && IsBLEDownloadInProgress))
            {
                return;
            }

            var parameters = new Dictionary<string, object>
            {
                { "BLEBoradCastDevices", OrgBluetoothDevices },
                { "selected", vm },
                { "VMs",DownloadVMs}
            }; 
            // listening is cleared even when navigation is skipped because
            // isViewDetailsAndSensorGraphEnabled is false.
            listening = false;

            if (vm.Data.isViewDetailsAndSensorGraphEnabled)
            {
                await navigation.NavigateToAsync("tagalertalarmdetailspage", parameters);
            }

        });
    }
    /// <summary>
    /// Swipe handling affects only iOS. A left swipe shows the delete action for that row, and a
    /// right swipe hides it again.
    /// </summary>
    public RelayCommand<TagAlertNfcDownloadViewModel> LeftSwipeAlarmCommand
    {
        get => new RelayCommand<TagAlertNfcDownloadViewModel>((vm) =>
        {
            if (vm != null && IsiOSDevice)
            {
                vm.IsDeleteEnabled = true;
            }

        });
    }
    public RelayCommand<TagAlertNfcDownloadViewModel> RightSwipeAlarmCommand
    {
        get => new RelayCommand<TagAlertNfcDownloadViewModel>((vm) =>
        {
            if (vm != null && IsiOSDevice)
            {
                vm.IsDeleteEnabled = false;
            }

        });
    }

    /// <summary>
    /// Removes only TagAlertNFC, TempTaleGeoUltra and TempTaleUltraBLE items, plus
    /// TempTaleGeoUltraBLE items that are uploaded to the cloud. Any other item is left in both
    /// lists and in storage without notice.
    /// </summary>
    private void DeleteItem(TagAlertNfcDownloadViewModel vm)
    {
        if (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC) ||
                                       vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltra) ||
                                       vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) ||
                                       (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) && vm.Data.IsUploadedToCloud))
        {
            // Progress is reset before the item leaves the lists, so the removed item does not
            // keep a leftover percentage.
            ResetProgressPercentage(vm);

            DownloadVMs.Remove(vm);
            OrgDownloadVMs.Remove(vm);

            // The persisted download is deleted by MonitorId only after the in-memory removal.
            DataService.DeleteDownloadForMonitorID(vm.Data.MonitorId);
        }

}

    /// <summary>
    /// Opens the selection page in Delete mode with BLE semantics. Candidates are visible,
    /// downloaded monitors from OrgDownloadVMs whose card is enabled. Any exception is shown as an
    /// alert with its message instead of being thrown.
    /// </summary>
    public RelayCommand BLEDeleteButtonCommand
    {
        get => new RelayCommand(async () =>
        {
            try
            {
                var selectedMonitors = OrgDownloadVMs.Where(x =>
                {
                    return x.Data.IsDownload && x.IsVisible && !DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType);
                }).ToObservableCollection();

                var parameters = new Dictionary<string, object>
                    {
                        { "selectedItems", selectedMonitors },
                        { "isBLEMonitors", true },
                        { "menuType", MenuType.Delete }
                    };
                await BleService.StopScanning();
                await navigation.NavigateToAsync("selectmonitorspage", parameters);
            }
            catch (Exception e)
            {
                await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("bledeletecommand", e.Message, "ok");
            }
        });



    }
    /// <summary>
    /// Blocked during a BLE download. Open swipe-delete buttons are closed first. The selection
    /// page opens only if at least one item is uploaded, TagAlertNFC or TempTaleGeoUltra. The
    /// candidate rules match the ones DeleteItem accepts, and isBLEMonitors is false here.
    /// </summary>
    public RelayCommand DeleteItemCommand
    {
        get => new RelayCommand(async () =>
        {
            if (IsBLEDownloadInProgress)
                return;

            if (DownloadVMs.Where(x => x.IsDeleteEnabled).Any())
            {
                foreach (var vm in DownloadVMs)
                {
                    vm.IsDeleteEnabled = false;
                }
            }

            // The gate counts every item in DownloadVMs, visible or not, while the candidate
            // filter below keeps only visible items. The resulting list can therefore be empty.
            if (DownloadVMs.Where(x =>
            {
                return x.Data.IsUploadedToCloud || x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC) ||
                                       x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltra);
            }).Any())
            {
                var selectedMonitors = DownloadVMs.Where(x =>
                {
                    if (x.IsVisible)
                    {
                        return x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC) ||
                                       x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltra) ||
                                       x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) ||
                                       (x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) && x.Data.IsUploadedToCloud);
                    }
                    return false;
                }).ToObservableCollection();

                if (selectedMonitors != null)
                {
                    var parameters = new Dictionary<string, object>
                {
                    { "selectedItems", selectedMonitors },
                    { "isBLEMonitors", false },
                    { "menuType", MenuType.Delete }
                };
                    // This path does not stop BLE scanning before navigating, unlike the BLE entry
                    // points.
                    await navigation.NavigateToAsync("selectmonitorspage", parameters);
                }
            }
                
        });
    }
    /// <summary>
    /// A TempTaleUltraBLE monitor that is not uploaded is rejected without a prompt. Otherwise the
    /// user confirms, and the item goes to DeleteItemSlientCommand.
    /// </summary>
    public RelayCommand<TagAlertNfcDownloadViewModel> DeleteDownloadItemCommand
    {
        get => new RelayCommand<TagAlertNfcDownloadViewModel>(async (vm) =>
        {

            if (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) && !vm.Data.IsUploadedToCloud)
            {
                return;
            }

            bool accept = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.DeleteMonitorConfirmMessage, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No);
            if (accept)
            {
                DeleteItemSlientCommand.Execute(vm);
            }


        });
    }
    /// <summary>
    /// Closes open swipe-delete buttons, then returns unless some item is uploaded, TagAlertNFC or
    /// TempTaleGeoUltra. After one confirmation it takes one of two paths, depending on whether any
    /// BLE monitor in OrgDownloadVMs is still not uploaded.
    /// </summary>
    public RelayCommand DeleteAllCommand
    {
        get => new RelayCommand(async () =>
        {
            if (DownloadVMs.Where(x => x.IsDeleteEnabled).Any())
            {
                foreach (var vm in DownloadVMs)
                {
                    vm.IsDeleteEnabled = false;
                }
            }

            if (!DownloadVMs.Where(x =>
            {
                return x.Data.IsUploadedToCloud || x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC) ||
                                       x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltra);
            }).Any())
            {
                return;
            }

            bool accept = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.DeleteAllTitle, null, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No);
            if (accept)
            {
                // Any BLE monitor that is not uploaded switches to the item-by-item path, so those
                // monitors can get their own prompt.
                var notUploadedBLE = OrgDownloadVMs.FirstOrDefault(x =>
                {
                    return DataHelpers.CheckISBLE(x.Data.DeviceConfig.DeviceType) && !x.Data.IsUploadedToCloud;
                });

                if (notUploadedBLE != null)
                {
                    // Iterates a snapshot, because DeleteItem removes entries from OrgDownloadVMs
                    // while the loop runs.
                    var data = OrgDownloadVMs.ToList();
                    for (int i = 0; i < data.Count; i++)
                    {
                        var vm = data[i];
                        // Shows a 1-based position. For example, the third item (i = 2) shows 3
                        // against the current count of DownloadVMs.
                        BannerWarningMessage = string.Format(Resources.Resx.Resources.DeletingMonitorsTitle, i + 1, DownloadVMs.Count);

                        // A BLE monitor that is not uploaded is prompted for only if it is
                        // TempTaleGeoUltraBLE, or TempTaleUltraBLE with zero data points. Other
                        // non-uploaded BLE monitors, such as an UltraBLE that holds data, are kept
                        // without a prompt. Every other item goes straight to DeleteItem.
                        if (DataHelpers.CheckISBLE(vm.Data.DeviceConfig.DeviceType) && !vm.Data.IsUploadedToCloud)
                        {
                            if (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) ||
                                (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) && vm.Data.NumberOfDataPoints == 0))
                            {
                                string message = $"{Resources.Resx.Resources.DeleteMonitorConfirmMessage}\n{Resources.Resx.Resources.MonitorIdLabel}\t\t\t{vm.Data.SerialNumber}";
                                bool deleteAccepted = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.MonitorUploadIncompleteTitle, message, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No);
                                if (deleteAccepted)
                                {
                                    DeleteItem(vm);
                                }
                            }
                        }
                        else
                        {
                            DeleteItem(vm);
                        }

                        // Checked after each item, so storage is cleared as soon as the last
                        // stored download is gone.
                        if (DataService.Downloads.Count == 0)
                        {
                            DataService.ClearDownloads();
                        }
                    }
                }
                else
                {
                    // Fast path with no non-uploaded BLE monitors. BLE progress is reset for all
                    // monitors, then each item goes through DeleteItem on a snapshot copy.
                    foreach (var x in OrgDownloadVMs)
                    {
                        if (DataHelpers.CheckISBLE(x.Data.DeviceConfig.DeviceType))
                            ResetProgressPercentage(x);
                    }

                    OrgDownloadVMs.ToList().ForEach((X) =>
                    {
                        DeleteItem(X);
                    });

                    // Storage is cleared only when every item was accepted by DeleteItem and the
                    // list is empty.
                    if (OrgDownloadVMs.Count == 0)
                    {
                        DataService.ClearDownloads();
                    }
                }
                // Runs after either path, so the prior-download flags reflect whatever remains.
                RefreshPriorDownloadFlags(true);
            }
        });
    }

    #region Actions

    /// <summary>
    /// Runs only while the action queue is active or while failed queue items have not been shown.
    /// Coming from the selection screen, candidates are visible, not failed, not currently
    /// downloading, not downloaded or ready to update, and marked IsFromMultiSelectionScreen.
    /// Otherwise candidates are visible monitors that are not failed, not downloaded and not
    /// downloading.
    /// </summary>
    public async void DownloadAllCommand()
    {
        if (IsActionQueueInProgress || !FailedQueueActionItemsShown)
        {
            ObservableCollection<TagAlertNfcDownloadViewModel> selectedMonitors;
            if (IsDownloadFromSelectionScreen)
            {
                selectedMonitors = OrgBluetoothDevices.Where(x =>
                {

                    // Items that are downloading, failed or already downloaded fall out of these
                    // filters. A repeat call therefore moves on to the monitors that still need a
                    // download.
                    var condition = x.IsVisible && !x.IsDownloadFailed && !x.IsDownloading &&
                                    (!x.Data.IsDownload || DataHelpers.CheckIsReadyToUpdate(x));

                    return condition && x.IsFromMultiSelectionScreen;
                }).ToObservableCollection();
            }
            else
            {
                selectedMonitors = OrgBluetoothDevices.Where(x =>
                {
                    var condition = x.IsVisible && !x.IsDownloadFailed &&
                                    (!x.Data.IsDownload
                                    && !x.IsDownloading);
                    return condition;

                }).ToObservableCollection();
            }
            if (selectedMonitors != null && selectedMonitors.Any())
            {
                DownloadAllOrSelectedBLEMonitors(selectedMonitors.ToList());
            }
            else
            {
                // With no candidates left, every batch flag is cleared. Each device's selection
                // mark, failure mark and ActionType are reset, and the queue UI is reset if the
                // queue was active.
                DownloadAllPressed = false;
                IsDownloadAllUIPressed = false;
                IsDownloadFromSelectionScreen = false;
                OrgBluetoothDevices.ForEach(x =>
                {
                    x.IsFromMultiSelectionScreen = false;
                    x.IsDownloadFailed = false;
                    x.ActionType = ActionBarType.None;
                });

                if (IsActionQueueInProgress)
                {
                    ResetActionQueueUIProperties();
                }
            }
        }
    }
    /// <summary>
    /// Starts only the first monitor whose operating state is not NotStarted, Unconfigured or
    /// Unknown. The rest are left for later calls.
    /// </summary>
    private void DownloadAllOrSelectedBLEMonitors(List<TagAlertNfcDownloadViewModel> selectedlists)
    {
        if (IsActionQueueInProgress)
        {
            // When the queue is active, its text is updated before the next monitor starts.
            SetActionQueueText();
        }

        var selected = selectedlists.FirstOrDefault(item =>
        {
            return !item.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.NotStarted) && !item.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.Unconfigured) && !item.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.Unknown);
        });

        if (selected != null)
        {
            // DownloadAllPressed tells the confirmation logic that this is a batch.
            // IsNavigateToDetail is cleared so the download does not open the details page.
            DownloadAllPressed = true;
            IsNavigateToDetail = false;
            DownloadBLEMonitorTapped(selected);
        }
        else
        {
            // If no monitor in the list has a usable state, the batch ends.
            // DownloadConfirmationType is reset so the next batch asks again, and the per-device
            // marks are cleared, although ActionType is not.
            DownloadConfirmationType = MenuType.None;
            DownloadAllPressed = false;
            IsDownloadAllUIPressed = false;
            IsDownloadFromSelectionScreen = false;
            OrgBluetoothDevices.ForEach(x =>
            {
                x.IsFromMultiSelectionScreen = false;
                x.IsDownloadFailed = false;
            });

            if (IsActionQueueInProgress)
            {
                ResetActionQueueUIProperties();
            }
        }

    }


    /// <summary>
    /// Acts on DownloadSelectedItem, which must be set before the call. A downloaded monitor that
    /// is not multi-drop downloads again at once on a background task, and the task is not awaited.
    /// </summary>
    private async Task ShowDownloadMonitorConfirmDialog()
    {
        if (DownloadSelectedItem.Data.IsDownload && !DownloadSelectedItem.Data.IsMultiDrop)
        {
            Task.Run(() => DownloadMonitorData(DownloadSelectedItem));

            return;
        }

        // Monitors that are still Running or AlarmRunning need a decision first. Any other state
        // downloads directly at the end of the method.
        if (DownloadSelectedItem.Data.DeviceState == TagAlert.TagAlertOperatingState.Running ||
                DownloadSelectedItem.Data.DeviceState == TagAlert.TagAlertOperatingState.AlarmRunning)
        {
            if (DownloadSelectedItem.Data != null && DownloadSelectedItem.Data.IsMultiDrop)
            {
                // In a batch where the user already picked a confirmation type, the choice is
                // reused instead of showing the popup for each monitor.
                if(DownloadAllPressed && !DownloadConfirmationType.Equals(MenuType.None))
                {
                    DownloadSelectedMonitors(DownloadConfirmationType);
                    return;
                }

                // The popup title switches between the multi-download and single-download message
                // based on DownloadAllPressed.
                var param = new Dictionary<string, object>
                {
                    { "ScreenName","SingleDownload" },
                    { "Title", DownloadAllPressed ? Resources.Resx.Resources.MultiDownloadsConfirmMessage : Resources.Resx.Resources.SingleDownloadConfirmMessage },
                    { "CloseOnBackgroundTapped",true },
                    { "ShowYesAndNoButton",true},
                    { "CancelBtnString",Resources.Resx.Resources.No },
                    { "OKBtnString",Resources.Resx.Resources.Yes }
                };
                // The popup runs on a background task that is not awaited, so this method returns
                // before the user answers.
                Task.Run(async () => await ShowCustomPopupDialog(param));
            }
            else if (DownloadAllPressed)
            {

                // A running monitor that is not multi-drop is handled here only in a batch with a
                // chosen confirmation type. A single tap on such a monitor does nothing in this
                // method.
                if (!DownloadConfirmationType.Equals(MenuType.None))
                {
                    // The monitor is stopped remotely only if the device supports remote stop and
                    // the stop-and-reset feature is enabled. Otherwise the download is cancelled
                    // for this monitor by its UniqueId.
                    if (DownloadSelectedItem.Data.BLEDevice.RemoteStopEnable && DownloadSelectedItem.Data.isStopAndResetMonitorEnabled)
                    {
                        // The protocol version is derived from the serial number, and the same
                        // serial is passed along with the UniqueId.
                        var result = await StopDevice(DownloadSelectedItem.Data.UniqueId, DataHelpers.GetProtocolVersion(DownloadSelectedItem.Data.SerialNumber), DownloadSelectedItem.Data.SerialNumber, false);
                        if (result)
                        {
                            
                            // The Stopped state is recorded locally before the download starts. If
                            // StopDevice returns false, the monitor is neither downloaded nor
                            // cancelled here.
                            DownloadSelectedItem.Data.OperatingState = TagAlert.TagAlertOperatingState.Stopped;

                            Task.Run(() => DownloadMonitorData(DownloadSelectedItem));
                        }
                    }
                    else
                    {
                        DownloadCanceldByAction(DownloadSelectedItem.Data.UniqueId);
                    }

                }
            }
        }
        else
        {
            // A monitor that is not Running or AlarmRunning downloads without confirmation, on an
            // unawaited background task.
            Task.Run(() => DownloadMonitorData(DownloadSelectedItem));
        }
    }
   
    #endregion


}
