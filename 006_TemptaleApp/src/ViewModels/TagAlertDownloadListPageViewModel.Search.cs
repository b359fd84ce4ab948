/*
 * Handles the command side of the tag alert download list page: starting NFC or barcode scans,
 * searching and filtering both the nearby Bluetooth list and the downloaded-monitor list, and
 * retrying, cancelling or resetting a bulk start, stop or download queue. The search commands
 * first defer to a selected filter item through ApplyFilter, then match serial numbers typed into
 * the search box, and otherwise show every device; each of these routes ends in
 * BLEAndMyDownloadFilter, which sets IsVisible on the items. Queue state lives in shared flags and
 * collections such as IsActionQueueInProgress, OrgBluetoothDevices and DataUploadedToCloud, which
 * the retry, cancel and reset paths clear or reseed.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Mopups.Interfaces;
using Mopups.Pages;
using Mopups.Services;
using Plugin.Fingerprint.Abstractions;
using TemptaleApp.Enums;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services.Navigation;
using TemptaleApp.Views.Poups;
using CommunityToolkit.Maui.Core.Extensions;

namespace TemptaleApp.ViewModels {
    public partial class TagAlertDownloadListPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable {

        #region Commands

        /// <summary>
        /// Each get builds a new command. On iOS the confirmation alert is shown on every press. On
        /// Android it is shown only until the user answers Yes once; that answer is stored in
        /// DataHelpers.IsShownPopUp, so later presses go straight to the scan. Other platforms do
        /// nothing.
        /// </summary>
        public RelayCommand ScanButtonCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    
                    // Stops a new scan from starting while a bulk queue is running.
                    if (IsActionQueueInProgress)
                    {
                        return;
                    }


                    bool proceed = false;

                    // On every platform other than iOS, proceed stays false here, so the iOS
                    // branch below is skipped.
                    if (DeviceInfo.Platform == DevicePlatform.iOS)
                        proceed = await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NFCConfirmationTitle, Resources.Resx.Resources.NFCConfirmationText, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No);

                    if (proceed)
                    {
                        NFC_Impelementaion(); // For iOS
                    }

                    // Process for Android
                    else if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        if (DataHelpers.IsShownPopUp == false)
                        {
                            proceed = await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NFCConfirmationTitle, Resources.Resx.Resources.NFCConfirmationText, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No);
                            // A No answer stores false, so the alert appears again on the next
                            // press.
                            DataHelpers.IsShownPopUp = proceed;
                        }
                        else
                        {
                            proceed = true;
                        }


                        // Both must hold. After an earlier Yes, the else branch sets proceed to
                        // true and the stored flag is already true, so the scan starts without
                        // asking.
                        if (proceed && DataHelpers.IsShownPopUp)
                        {
                            NFC_Impelementaion();
                        }

                    }

                });
            }
        }

        /// <summary>
        /// Each get returns a new command that navigates straight to the reader service, with no
        /// queue check or confirmation.
        /// </summary>
        public RelayCommand BarcodeButtonCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    NavigateToNFCReaderService();
                });
            }
        }

        [RelayCommand]
        public void MyDownloadFilter(FilterItemInfo val)
        {
            // The item is toggled before ApplyFilter runs, so tapping an item that is already
            // selected deselects it.
            val.IsSelected = !val.IsSelected;
            ApplyFilter(val);
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. BLE scanning is stopped before the
        /// stored user is cleared and the login shell replaces the page. The server logout runs in
        /// the background, and only when IsLoggedInUser is set and there is internet access; its
        /// result is not awaited.
        /// </summary>
        [RelayCommand]
        public async void LogoutButton()
        {
            await BleService.StopScanning();
            Preferences.Set("LoggedInUser", null);
            Application.Current.MainPage = new LoginShell();
            if (IsLoggedInUser && Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                Task.Run(async () =>
                {
                    await this.LoginService.Logout();
                });
            }
        }

        public RelayCommand RetryCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Resets progress so the whole list is queued again. For example, with 5
                    // devices the counters restart at 1 of 5.
                    FailedQueueActionItemsShown = false;
                    DownloadAllPressed = false;
                    IsDownloadAllUIPressed = false;
                    this.MonitorsDownloaded = 1;
                    TotalNoOfMoniotrs = OrgBluetoothDevices.Count;
                    IsCancelActionQueueRequested = false;
                    this.IsBLEConnectedListWhileDownload.Clear();
                    this.DataUploadedToCloud.Clear();

                    // Clears the per-device failure flags so earlier failures do not carry over
                    // into the new run.
                    OrgBluetoothDevices.ForEach(X =>
                    {
                        X.IsDownloading = false;
                        X.IsDownloadFailed = false;
                        X.Data.IsQueueActionFailedMonitors = false;
                    });

                    // QueueAction picks which message is sent, and subscribers receive a new list
                    // built by ToList. Any other action sends no message, so nothing restarts.
                    if (QueueAction == ActionBarType.Download)
                    {
                        MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiDownloadSelectedItems", OrgBluetoothDevices.ToList());
                    }
                    else if (QueueAction == ActionBarType.Start)
                    {

                        MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStartSelectedItems", OrgBluetoothDevices.ToList());
                    }
                    else if (QueueAction == ActionBarType.Stop)
                    {
                        MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiStopSelectedItems", OrgBluetoothDevices.ToList());
                    }

                });
            }
        }

        [RelayCommand]
        public void CancelScan()
        {
            // The async stop is not awaited, so ShouldBeScanning is cleared before listening has
            // actually ended.
            NfcService.StopListeningAsync();
            App.ShouldBeScanning = false;
        }

        [RelayCommand]
        public void Done()
        {
            ResetBulkActionProperties();
        }

        [RelayCommand]
        public void GoToBluetoothSettings()
        {
            AppInfo.Current.ShowSettingsUI();
        }

        /// <summary>
        /// Precedence is: a selected filter item first, then the serial text search, then showing
        /// every downloaded monitor.
        /// </summary>
        [RelayCommand]
        public void DownloadSearch()
        {
            // The early return happens only when the list exists and is empty; a null list passes
            // this guard.
            if (OrgDownloadVMs != null && OrgDownloadVMs.Count() <= 0) return;
            var selectedFilter = this.GetFilterSelected(isFromBLE: false);
            if (selectedFilter != null)
            {
                ApplyFilter(selectedFilter);
                // This return skips the status count refresh at the end of the method.
                return;
            }
            if (!string.IsNullOrEmpty(SerialNoSerachForDownloadList))
            {
                this.FilterMultiMonitorSearch(IsFromBLE: false);
            }
            else
            {
                this.BLEAndMyDownloadFilter(device =>
                {
                    device.IsVisible = true;
                }, isFromBLE: false);
            }
            this.SetDeviceStatusCount(MyDownloadFilterItemList, DownloadVMs);
        }

        [RelayCommand]
        public void MyDownloadSearchScan()
        {
            this.CheckCameraPermission();
        }

        /// <summary>
        /// Does nothing while failed items are shown. A title is added only for Start, Stop and
        /// Download; any other QueueAction gives a popup with no title entry.
        /// </summary>
        [RelayCommand]
        public async void CancelActionQueue()
        {
            if (FailedQueueActionItemsShown) return;

            var param = new Dictionary<string, string>
            {
                { "ShowYesORNo", "true"},
                { "yesText", Resources.Resx.Resources.Yes },
                { "noText", Resources.Resx.Resources.No }
            };

            switch (QueueAction)
            {
                case ActionBarType.Start:
                    param.Add("title", Resources.Resx.Resources.CancelStartingActionQueueWaringLabel);
                    break;

                case ActionBarType.Stop:
                    param.Add("title", Resources.Resx.Resources.CancelStopingActionQueueWaringLabel);
                    break;

                case ActionBarType.Download:
                    param.Add("title", Resources.Resx.Resources.CancelDownloadingActionQueueWaringLabel);
                    break;
            }


            CustomPopUpWithCallBack popup = new CustomPopUpWithCallBack(param, popupNavigation);
            // Every listed action raises the cancel flag. Start and Stop stop there, while
            // Download also disconnects all BLE devices, waits, and resets the page straight away.
            popup.ONYes = async () =>
            {
                switch (QueueAction)
                {
                    case ActionBarType.Start:
                        IsCancelActionQueueRequested = true;
                        break;

                    case ActionBarType.Stop:
                        IsCancelActionQueueRequested = true;
                        break;

                    case ActionBarType.Download:
                        IsCancelActionQueueRequested = true;

                        if (OrgBluetoothDevices.Count > 0)
                        {
                            await BleService.DisconnectAll();
                        }

                        // Blocks the calling thread for 100 ms between the disconnect and the
                        // reset.
                        Thread.Sleep(100);

                        ResetBulkActionProperties();

                        break;
                }
            };

            await popupNavigation.PushAsync(popup);


        }

        /// <summary>
        /// Puts the page back into its idle state: both progress counters return to 1, the queue
        /// and cancel flags are cleared, and the device lists are emptied. This happens before
        /// CreateVMsFromDownloads(true) rebuilds the view models. If any step throws, the steps
        /// after it are skipped and only the Bluetooth properties are reset.
        /// </summary>
        private void ResetBulkActionProperties()
        {
            try
            {
                TabBarConfig.IsFileShareTabEnabled = true;   // Tab binding
                DataHelpers.IsIntialScanDone = false;
                FailedQueueActionItemsShown = false;

                DownloadAllPressed = false;
                IsDownloadAllUIPressed = false;
                MonitorsDownloaded = 1;
                TotalNoOfMoniotrs = 1;

                IsActionQueueInProgress = false;
                IsCancelActionQueueRequested = false;
                IsDownloadFromSelectionScreen = false;

                IsBLEDownloadInProgress = false;
                IsBLEConnectedListWhileDownload.Clear();

                // Raised explicitly so bindings read the tab text colour again after the flags
                // above change.
                OnPropertyChanged(nameof(MyDownloadTabViewTextColor));
                // The icon tint is taken from the app resource dictionary; a missing key would
                // throw and send control to the catch block.
                this.IconColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["DrawerMenuIconTintColor"];
                OnPropertyChanged(nameof(IconColor));

                OrgBluetoothDevices.Clear();
                BleService.ResetBluetoothProperties();

                DataUploadedToCloud.Clear();

                this.CreateVMsFromDownloads(true);

            }
            catch (Exception)
            {
                BleService.ResetBluetoothProperties();
            }
        }






        #endregion Commands

        /// <summary>
        /// Blocked during a bulk queue like the scan button. It opens the camera flow marked for
        /// the nearby Bluetooth list.
        /// </summary>
        public RelayCommand NearByBLESearchScanCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    if (IsActionQueueInProgress)
                    {
                        return;
                    }

                    this.CheckCameraPermission(IsFromBLE: true);
                });
            }
        }

        /// <summary>
        /// Declared async void. It records which list started the scan before navigating. While the
        /// stored CameraPermission preference is false (its default), the app's own permission page
        /// is shown. Otherwise the OS status is checked, and the scanner opens only when the status
        /// is Granted.
        /// </summary>
        private async void CheckCameraPermission(bool IsFromBLE = false)
        {
            this.IsScanBarcodeForBLE = IsFromBLE;
            var parameter = new Dictionary<string, object>
            {
                ["isFromBLE"] = IsFromBLE
            };

            var permission = Preferences.Get("CameraPermission", false);

            if (!permission)
            {
                await navigation.NavigateToAsync("camerapermissionpage", parameter);
            }
            else
            {
                var result = await this.CheckAndRequestCameraPermission();
                if (result.Equals(PermissionStatus.Granted))
                {
                    await navigation.NavigateToAsync("barcodescannerpage", parameter);
                }
            }
        }
        /// <summary>
        /// Only checks the status and never requests it. Granted returns at once, and Denied offers
        /// a shortcut to the settings page. The status returned is the one read before the alert,
        /// so opening settings does not make this call report Granted; other statuses are returned
        /// without any prompt.
        /// </summary>
        public async Task<PermissionStatus> CheckAndRequestCameraPermission()
        {
            PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.Camera>();
            if (status == PermissionStatus.Granted)
            {
                return status;
            }

            if (status == PermissionStatus.Denied)
            {
                var title = Resources.Resx.Resources.CameraPermissionTitle;
                var text = Resources.Resx.Resources.CameraPermissionDisabledMessage;
                var tigetherText = Resources.Resx.Resources.GoToSettings;
                var others = Resources.Resx.Resources.Cancel;

                bool answer = await Application.Current.MainPage.DisplayAlert(title, text, tigetherText, others);
                if (answer)
                {
                    AppInfo.Current.ShowSettingsUI();
                }
            }


            return status;
        }
        /// <summary>
        /// Uses the same precedence as DownloadSearch, but on OrgBluetoothDevices, with a loader
        /// shown first. An empty list hides the loader and returns, and exceptions are logged
        /// before the loader is hidden.
        /// </summary>
        [RelayCommand]
        public async Task BLESearch()
        {
            try
            {
                await this.ShowLoader();
                if (OrgBluetoothDevices != null && OrgBluetoothDevices.Count() <= 0)
                {
                    this.HideLoader();
                    return;
                }
                var selectedFilter = this.GetFilterSelected(isFromBLE: true);
                if (selectedFilter != null)
                {
                    ApplyFilter(selectedFilter, isFromBLE: true);
                    return;
                }
                if (!string.IsNullOrEmpty(SerialNoSerachForBLEList))
                {
                    this.FilterMultiMonitorSearch(IsFromBLE: true);
                }
                else
                {
                    this.BLEAndMyDownloadFilter(device =>
                    {
                        device.IsVisible = true;
                    }, isFromBLE: true);
                }
                // Counts are refreshed only on the text-search and show-all paths, because the
                // filter path returns earlier.
                this.SetDeviceStatusCount(NearBLEFilterItemList, OrgBluetoothDevices, isFilterForBLE: true);
                this.HideLoader();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                this.HideLoader();
            }
        }

        private void FilterMultiMonitorSearch(bool IsFromBLE)
        {
            this.BLEAndMyDownloadFilter(device =>
            {
                // The serial number is lowercased here because the comma-separated path in
                // CheckMonitorExists compares terms against it without lowercasing it again.
                device.IsVisible = this.CheckMonitorExists(device.Data.SerialNumber.ToLower(), IsFromBLE);
            }, isFromBLE: IsFromBLE);
        }

        /// <summary>
        /// Returns true when there is no search text. A single term is a case-insensitive substring
        /// match; for example, "cd3" matches "xcd345". With commas, a device matches if any term
        /// matches.
        /// </summary>
        private bool CheckMonitorExists(string SerialNumber, bool IsFromBLE)
        {
            var searchValue = (IsFromBLE) ? SerialNoSerachForBLEList : SerialNoSerachForDownloadList;
            if (searchValue != null)
            {
                if (!searchValue.Contains(","))
                {
                    return SerialNumber.ToLower().Contains(searchValue.ToLower());
                }
                else
                {
                    // Splits, trims and lowercases each term. For example, "AB12, CD34" becomes
                    // ["ab12", "cd34"].
                    var SearchCriteria = searchValue.Split(',').Select(P => P.Trim()).Select(C => C.ToLower()).ToList();
                    // Drops empty terms from inputs such as "ab12,,". A search of just "," leaves
                    // no terms, so the loop finds nothing and the device is hidden.
                    SearchCriteria.RemoveAll(X => X == string.Empty);
                    foreach (var item in SearchCriteria)
                    {
                        if (SerialNumber.Contains(item))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            // A null search value leaves every device visible.
            return true;
        }

        private FilterItemInfo GetFilterSelected(bool isFromBLE)
        {
            if (isFromBLE)
            {
                // Only the first selected item is returned, even when several are selected.
                return NearBLEFilterItemList.FirstOrDefault(filter => filter.IsSelected);
            }
            return MyDownloadFilterItemList.FirstOrDefault(filter => filter.IsSelected);
        }


        /// <summary>
        /// The indicator is set before the await, which gives the UI 100 ms to show it before
        /// filtering continues.
        /// </summary>
        private async Task ShowLoader()
        {
            ShowNearbyActivityIndicator = true;

            await Task.Delay(100);
        }

        /// <summary>
        /// Applies the visibility action to every item of the chosen list and logs any exception
        /// instead of throwing it.
        /// </summary>
        private void BLEAndMyDownloadFilter(Action<TagAlertNfcDownloadViewModel> filter, bool isFromBLE)
        {
            try
            {
                if (isFromBLE)
                {
                    // Iterates over a ToList snapshot, so the source collection can change without
                    // breaking the loop while the items themselves are updated.
                    OrgBluetoothDevices.ToList().ForEach(filter);
                }
                else
                {
                    OrgDownloadVMs.ForEach(filter);
                    // The download list is rebuilt from the visible items, sorted by
                    // AlarmStatusSort and then by TimeDownloaded. The Bluetooth list keeps all its
                    // items and relies on IsVisible alone.
                    DownloadVMs = OrgDownloadVMs
                                                        .Where(x => x.IsVisible)
                                                        .OrderBy(x => x.Data.AlarmStatusSort)
                                                        .ThenBy(x => x.Data.TimeDownloaded).ToObservableCollection();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Filter Exception-------{0}", ex.Message);
            }
        }

        /// <summary>
        /// When selected, shows devices in either state that also have isDisplayAlarmStatusEnabled
        /// set. When deselected, shows every device.
        /// </summary>
        private void FilterWithSingleSelectionPermission(TagAlert.TagAlertOperatingState filterDeviceState1, TagAlert.TagAlertOperatingState filterDeviceState2, bool isSelected, bool isFromBLE)
        {
            if (isSelected)
            {
                this.BLEAndMyDownloadFilter(device =>
                {
                    device.IsVisible = (device.Data.DeviceState.Equals(filterDeviceState1) || device.Data.DeviceState.Equals(filterDeviceState2))
                                       && device.Data.isDisplayAlarmStatusEnabled;

                }, isFromBLE);
            }
            else
            {
                this.BLEAndMyDownloadFilter(device =>
                {
                    device.IsVisible = true;
                }, isFromBLE);
            }
        }

        /// <summary>
        /// When selected, narrows to state1 with the alarm status flag set. When deselected, widens
        /// to either state, still requiring that flag.
        /// </summary>
        private void FilterWithMultipleSelectionsPermission(TagAlert.TagAlertOperatingState filterDeviceState1, TagAlert.TagAlertOperatingState filterDeviceState2, bool isSelected, bool isFromBLE)
        {
            if (isSelected)
            {
                this.BLEAndMyDownloadFilter(device =>
                {
                    device.IsVisible = device.Data.DeviceState.Equals(filterDeviceState1) && device.Data.isDisplayAlarmStatusEnabled;

                }, isFromBLE);
            }
            else
            {
                this.BLEAndMyDownloadFilter(device =>
                {
                    device.IsVisible = (device.Data.DeviceState.Equals(filterDeviceState1) || device.Data.DeviceState.Equals(filterDeviceState2))
                                       && device.Data.isDisplayAlarmStatusEnabled;
                }, isFromBLE);
            }
        }

        /// <summary>
        /// The same as FilterWithSingleSelectionPermission without the alarm status check: either
        /// state when selected, every device otherwise.
        /// </summary>
        private void FilterWithSingleSelection(TagAlert.TagAlertOperatingState filterDeviceState1, TagAlert.TagAlertOperatingState filterDeviceState2, bool isSelected, bool isFromBLE)
        {
            if (isSelected)
            {
                this.BLEAndMyDownloadFilter(device =>
                {
                    device.IsVisible = (device.Data.DeviceState.Equals(filterDeviceState1) || device.Data.DeviceState.Equals(filterDeviceState2));
                }, isFromBLE);
            }
            else
            {
                this.BLEAndMyDownloadFilter(device =>
                {
                    device.IsVisible = true;
                }, isFromBLE);
            }
        }

        /// <summary>
        /// When selected, narrows to state1. When deselected, shows devices in either state, with
        /// no alarm status check.
        /// </summary>
        private void FilterWithMultipleSelections(TagAlert.TagAlertOperatingState filterDeviceState1, TagAlert.TagAlertOperatingState filterDeviceState2, bool isSelected, bool isFromBLE)
        {
            if (isSelected)
            {
                this.BLEAndMyDownloadFilter(device =>
                {
                    device.IsVisible = device.Data.DeviceState.Equals(filterDeviceState1);
                }, isFromBLE);
            }
            else
            {
                this.BLEAndMyDownloadFilter(device =>
                {
                    device.IsVisible = (device.Data.DeviceState.Equals(filterDeviceState1) || device.Data.DeviceState.Equals(filterDeviceState2));
                }, isFromBLE);
            }
        }
    }
}
