/*
 * Handles nearby Bluetooth monitors for the download list page: it reacts to discovery, loss and
 * adapter-status events, runs a queued action over the nearby monitors, and keeps filters, badge
 * counts and tab-bar state in step. Found devices are either merged into an existing entry of
 * OrgBluetoothDevices or inserted at a position chosen by their sort order. Lost devices are
 * marked failed and removed. All list changes happen on the main thread. A per-entry
 * IsUIUpdateInProgress flag makes competing found and lost events wait 2 seconds and retry. The
 * queue always works on the head of OrgBluetoothDevices and removes it after each attempt, so the
 * list itself is the queue.
 */
using System.Timers;
using Mopups.Interfaces;
using Plugin.Fingerprint.Abstractions;
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Maui.Controls;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using TemptaleApp.Helpers;
using TemptaleApp.Core;
using static TemptaleApp.Core.Config;
using TemptaleApp.Interfaces;
using Microsoft.Maui.Devices;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using TemptaleApp.Services;
using TemptaleApp.Views.Poups;
using TemptaleApp.Views;
using Newtonsoft.Json;
using RestSharp;
using TemptaleApp.Resources.Resx;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;
using Microsoft.Maui.Platform;
using System.Threading.Tasks;
using System.Threading;
using DeviceType = TemptaleApp.Models.DeviceType;




namespace TemptaleApp.ViewModels
{
    public partial class TagAlertDownloadListPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        /// <summary>
        /// Works through the queue one monitor at a time, always on OrgBluetoothDevices[0]. The
        /// head is removed after every attempt, whether it succeeded or failed, so the list shrinks
        /// on each pass. The recursion ends when the list is empty or a cancel has been requested.
        /// The recursive call is not awaited, so the caller regains control after the first await.
        /// </summary>
        async void MultipleMonitorStartPressed()
        {
            // While a single BLE download is already running, the whole call does nothing and the
            // queue does not advance.
            if (!IsBLEDownloadInProgress)
            {
                try
                {
                    if (OrgBluetoothDevices.Count > 0 && !IsCancelActionQueueRequested)
                    {
                        // The protocol version is derived from the serial number by DataHelpers.
                        // The result is true or false and decides only which bookkeeping path
                        // follows.
                        var result = await StartDevice(OrgBluetoothDevices[0].Data.UniqueId, DataHelpers.GetProtocolVersion(OrgBluetoothDevices[0].Data.SerialNumber), OrgBluetoothDevices[0].Data.SerialNumber);
                        if (result)
                        {
                            RemoveBLEFromNearByList(OrgBluetoothDevices[0]);
                            // Feeds the progress text. For example, after the second success with
                            // TotalNoOfMoniotrs at 5, SetActionQueueText shows "(2/5)".
                            MonitorsDownloaded = MonitorsDownloaded + 1;
                            SetActionQueueText();
                        }
                        else
                        {
                            // The failure is recorded before the removal because the failure list
                            // holds the view model instance. It is only filled while the queue is
                            // running and the failed list is not yet shown.
                            CheckAndAddQueueActionFailedMonitors(OrgBluetoothDevices[0]);
                            RemoveBLEFromNearByList(OrgBluetoothDevices[0]);
                        }

                        // Blocks the current thread for half a second before the next monitor is
                        // attempted.
                        Thread.Sleep(500);
                        MultipleMonitorStartPressed();
                    }
                    else
                    {
                        // Reached when the list is empty or a cancel was requested; this is the
                        // normal end of the queue.
                        ResetActionQueueUIProperties();
                    }
                }
                catch (Exception)
                {
                    // The head is recorded as failed and removed on this path too. The queue goes
                    // on while any monitor remains, otherwise the action bar is reset.
                    if (OrgBluetoothDevices.Count > 0)
                    {
                        CheckAndAddQueueActionFailedMonitors(OrgBluetoothDevices[0]);
                        RemoveBLEFromNearByList(OrgBluetoothDevices[0]);
                    }
                    if (OrgBluetoothDevices.Count > 0)
                    {
                        MultipleMonitorStartPressed();
                    }
                    else
                    {
                        ResetActionQueueUIProperties();
                    }
                }
            }
        }

        /// <summary>
        /// Picks the progress and cancel labels from QueueAction. Any value other than Start or
        /// Stop is treated as a download.
        /// </summary>
        void SetActionQueueText()
        {
            if (this.QueueAction == ActionBarType.Start)
            {
                ActionQueueText = $"{Resources.Resx.Resources.StartingLabel}({MonitorsDownloaded}/{TotalNoOfMoniotrs})";
                QueueActionText = Resources.Resx.Resources.CancelStartingLabel;
            }
            else if (QueueAction == ActionBarType.Stop)
            {
                ActionQueueText = $"{Resources.Resx.Resources.StopingLabel}({MonitorsDownloaded}/{TotalNoOfMoniotrs})";
                QueueActionText = Resources.Resx.Resources.CancelStopingLabel;
            }
            else
            {
                ActionQueueText = $"{Resources.Resx.Resources.DownloadingLabel}({MonitorsDownloaded}/{TotalNoOfMoniotrs})";
                QueueActionText = Resources.Resx.Resources.CancelDownloadLabel;
            }
        }

        /// <summary>
        /// Decides how the download list is refreshed. Search text takes precedence over a selected
        /// filter. With neither, only the per-status counts are recomputed. The false argument is
        /// the one used for the download list; true is used with the nearby list elsewhere.
        /// </summary>
        void ApplyDownloadFliter()
        {
            if (!string.IsNullOrEmpty(SerialNoSerachForDownloadList))
            {
                DownloadSearch();
            }
            else if (GetFilterSelected(false) is FilterItemInfo myDownloadFilterSelected)
            {
                ApplyFilter(myDownloadFilterSelected);
            }
            else
            {
                SetDeviceStatusCount(MyDownloadFilterItemList, DownloadVMs);
            }
        }

        /// <summary>
        /// Posts the serial numbers of the given monitors to the permissions endpoint as JSON. The
        /// access token is added only for a logged-in user. Any exception yields an empty list, so
        /// callers cannot tell a failed request from one that returned nothing.
        /// </summary>
        async Task<List<PermissionsResponseModel>> RequestMonitorPermissions(List<TagAlertNfcDownloadViewModel> MonitorList)
        {
            try
            {
                PermissionsRequestModel requestModel = new PermissionsRequestModel();
                var serialNumbers = MonitorList.Select(X => X.Data.SerialNumber).ToList();

                if (DataHelpers.IsLoggedInUser())
                {
                    requestModel.token = await SecureStorage.GetAsync("access_token");
                }
                requestModel.serialNumbers = serialNumbers;
                return await dataApiServie.PostData<List<PermissionsResponseModel>>(ApiHelper.PermissionsURL, JsonConvert.SerializeObject(requestModel));

            }
            catch (Exception)
            {
                return new List<PermissionsResponseModel>();
            }
        }


        /// <summary>
        /// Applies one permissions model to every entry sharing the monitor's serial number,
        /// iterating over a snapshot so the collection can change meanwhile. The shared cache gets
        /// an entry only if none exists for that serial; an existing cached entry is not replaced.
        /// </summary>
        void UpdateSelectiveAccessPermissions(ObservableCollection<TagAlertNfcDownloadViewModel> BLEList, TagAlertNfcDownloadViewModel ble, PemissionsModel item)
        {
            foreach (var BleItem in BLEList.ToList().FindAll(x => x.Data.SerialNumber == ble.Data.SerialNumber))
            {
                DataHelpers.UpdateMonitorPermissions(BleItem.Data, item);
                BleItem.UpdateUIProperties();
                BleItem.UpdateBLEUIProperties();
            }

            if (DataHelpers.MonitorPermissionsList.Find(x => x.serialNumber == ble.Data.SerialNumber) == null)
            {
                DataHelpers.MonitorPermissionsList.Add(new PermissionsResponseModel { serialNumber = ble.Data.SerialNumber, permissions = item });
            }
        }

        #region EventHandlersForFoundAndLost
        /// <summary>
        /// The prior download is the saved download with the same serial number and the same
        /// operating state. When several match, the one with the fewest customer resets wins. The
        /// search for an existing entry runs on a copied collection.
        /// </summary>
        private void BleService_DeviceFound(object sender, Interfaces.Bluetooth.IBLEDevice e)
        {
            var priorDownload = OrgDownloadVMs.Where(x => x.Data.SerialNumber == e.SerialNumber && x.Data.OperatingState.Equals(e.DeviceState)).OrderBy(t => t.Data.NumberOfCustomerResets).FirstOrDefault();
            var devicesList = new ObservableCollection<TagAlertNfcDownloadViewModel>(OrgBluetoothDevices);
            var bleDevice = devicesList.FirstOrDefault(x => x?.Data?.SerialNumber == e.SerialNumber);

            // Another update of this entry is running. The event is replayed after 2 seconds on a
            // background thread, and this repeats for as long as the flag stays set.
            if (bleDevice is not null && bleDevice.IsUIUpdateInProgress)
            {
                Task.Run(() =>
			    {
                    Thread.Sleep(2000);
				    BleService_DeviceFound(sender, e);
			    });

				return;
			}

            // Merging and insertion touch bound collections and view-model properties, so they run
            // on the main thread, directly if already there.
            if (MainThread.IsMainThread)
            {
                if (bleDevice is not null)
                {
                    UpdateBLEDataWhileDiscoveredORUpdate(bleDevice, priorDownload, e);
                }
                else
                {
                    insertAtIndex(e, priorDownload);
                }
            }
            else
            {
                MainThread.InvokeOnMainThreadAsync(() =>
                {
                    if (bleDevice is not null)
                    {
                        UpdateBLEDataWhileDiscoveredORUpdate(bleDevice, priorDownload, e);
                    }
                    else
                    {
                        insertAtIndex(e, priorDownload);
                    }
                });
            }

            
        }



        /// <summary>
        /// Lost events are ignored entirely while the failed list is shown, a cancel is pending, or
        /// a Start or Stop queue is running. During another queue, a device that is no longer
        /// listed is also ignored. Devices are matched by UUID against UniqueId.
        /// </summary>
        private void BleService_DeviceLost(object sender, Interfaces.Bluetooth.IBLEDevice e)
        {
			if (FailedQueueActionItemsShown || IsCancelActionQueueRequested || QueueAction == ActionBarType.Start || QueueAction == ActionBarType.Stop)
            {
				return;
			}

			var lostDevice = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == e.Uuid);

            if(lostDevice is null && IsActionQueueInProgress)
            {
				return;
			}

			if (lostDevice is not null)
            {
                // Same 2-second retry as in discovery, so a loss never interrupts a merge in
                // progress.
                if(lostDevice.IsUIUpdateInProgress)
				{
					Task.Run(() =>
					{
						Thread.Sleep(2000);
						BleService_DeviceLost(sender, e);
					});

					return;
				}

				// The command is cleared, download state is reset to failed, and the device is
				// recorded for the queue failure list before it leaves the nearby list.
				SetCommandInProgress(lostDevice.Data.UniqueId, false);
                lostDevice.IsDownloading = false;
                lostDevice.IsDownloadFailed = true;
                lostDevice.DownloadProgressPercent = 0;
                lostDevice.UpdateUIProperties();
                CheckAndAddQueueActionFailedMonitors(lostDevice);
                RemoveBLEFromNearByList(lostDevice);

                // Outside a queue, the badge and tab-bar flags are refreshed. Inside one, the
                // queue logic in CheckDownloadAllPressed decides what follows.
                if (!IsActionQueueInProgress)
                {
                    MessagingCenter.Send<object, int>(this, "UpdateBleBadge", OrgBluetoothDevices.Count);
                    SetCommonFlags();
                }
                else
                {
                    CheckDownloadAllPressed();
                }
            }
			
		}

        /// <summary>
        /// Records a monitor for the queue failure list at most once per serial number. Nothing is
        /// added unless a queue is running and the failed list is not yet shown.
        /// </summary>
        void CheckAndAddQueueActionFailedMonitors(TagAlertNfcDownloadViewModel ble)
        {
            if (IsActionQueueInProgress && !FailedQueueActionItemsShown)
            {
                if (QueueActionFailedBluetoothDevices.FirstOrDefault(X => X.Data.SerialNumber == ble.Data.SerialNumber) == null)
                {
                    QueueActionFailedBluetoothDevices.Add(ble);
                }
            }
        }

        /// <summary>
        /// PoweredOn restarts scanning and, on Android, checks location permission, which may feed
        /// PoweredOff back into this handler. Every other status stops the in-progress download
        /// flag, clears the nearby list and refreshes flags and badge. Unsupported does not reset
        /// bulk-action properties, while Unknown, Unavailable and PoweredOff do.
        /// </summary>
        private async void BleService_AdapterStatusChanged(object sender, BLEAdapterStatus e)
        {
            if (e == BLEAdapterStatus.PoweredOn)
            {
                ISBLEOn = true;
                IsScanningBLE = await BleService.StartScanning();
                BleNotSupported = false;
                BleNotAvailable = false;
                if (IsAndroidDevice)
                {
                    CheckLocationPermissions();
                }
            }
            else if (e == BLEAdapterStatus.Unsupported)
            {
                ISBLEOn = false;
                IsScanningBLE = false;
                BleNotSupported = true;
                BleNotAvailable = false;
            }
            else if (e == BLEAdapterStatus.Unknown || e == BLEAdapterStatus.Unavailable || e == BLEAdapterStatus.PoweredOff)
            {
                ISBLEOn = false;
                IsScanningBLE = false;
                BleNotSupported = false;
                BleNotAvailable = false;
                NoBleAvailable = true;
                CheckAppPermssions();
                ResetBulkActionProperties();
            }

            if (e != BLEAdapterStatus.PoweredOn)
            {
                IsBLEDownloadInProgress = false;
                OrgBluetoothDevices.Clear();
                SetCommonFlags();
                MessagingCenter.Send<object, int>(this, "UpdateBleBadge", OrgBluetoothDevices.Count);
            }
        }
        #endregion

        /// <summary>
        /// Adds the same seven filter entries, in this order, to both the nearby and the download
        /// filter lists. The localized labels are dictionary keys, so they must all be distinct or
        /// the initializer throws.
        /// </summary>
        void InitFilterItemObjects()
        {
            new Dictionary<string, FilterType>(){
                { Resources.Resx.Resources.OK , FilterType.Ok },
                { Resources.Resx.Resources.Alarmed , FilterType.Alarmed },
                { Resources.Resx.Resources.Running , FilterType.Running },
                { Resources.Resx.Resources.Stopped , FilterType.Stopped },
                { Resources.Resx.Resources.StartupDelayLabel , FilterType.StartupDelay },
                { Resources.Resx.Resources.NotStarted , FilterType.NotStarted },
                { Resources.Resx.Resources.ResetMenuLabel , FilterType.Reset }
            }.ForEach((item) => {
                NearBLEFilterItemList.Add( GetFilterItem(item.Key, item.Value));
                MyDownloadFilterItemList.Add( GetFilterItem(item.Key, item.Value));
            });
        }

        FilterItemInfo GetFilterItem(string _filterName, FilterType _filterType)
        {
            // The colour comes from the filter type's integer value.
            Microsoft.Maui.Graphics.Color _colorCode = DataHelpers.GetFilterTypeColorCode((int)_filterType);
            var _filterItem = new FilterItemInfo()
            {
                Name = _filterName,
                FilterTypeItem = _filterType,
                ColorCode = _colorCode
            };
            return _filterItem;
        }

        /// <summary>
        /// On Android 12 (API 31) or later, a denied Bluetooth permission sets BleNotAvailable and
        /// returns without scanning. Otherwise a missing location permission sets
        /// LocationNotAvailable. With location granted but Bluetooth off, the Bluetooth popup is
        /// shown. Scanning is started on every path that does not return early, including
        /// non-Android devices.
        /// </summary>
        private async void CheckAppPermssions()
        {
            if (IsAndroidDevice)
            {
                var status = await Permissions.CheckStatusAsync<BLEPermission>();
                if (status == PermissionStatus.Denied && OperatingSystem.IsAndroidVersionAtLeast(31))
                {
                    BleNotAvailable = true;
                    NoBleAvailable = false;
                    return;
                }
                else
                {
                    var locationStatus = await IsLocationPermissionEnabled();
                    if (!locationStatus)
                    {
                        LocationNotAvailable = true;
                        NoBleAvailable = false;
                    }
                    else if (!this.BleService.BluetoothStatus())  
                    {
                       await popupNavigation.PushAsync(new BluetoothPopUp(popupNavigation),true);
                    }
                }
            }
            await BleService.StartScanning();
        }

        private async void CheckLocationPermissions()
        {
            var status = await IsLocationPermissionEnabled();
            if (!status)
            {
                // Feeds a PoweredOff status into the adapter handler so the same teardown runs
                // when location permission is missing.
                BleService_AdapterStatusChanged(null, BLEAdapterStatus.PoweredOff);
            }
        }

        private async Task<bool> IsLocationPermissionEnabled()
        {
            // Only Granted counts. Denied, Unknown, Restricted and any other status all return
            // false.
            var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            if (status == PermissionStatus.Granted)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region UpdateAndHandleData
        /// <summary>
        /// Merges fresh advertisement data into an existing nearby entry. IsUIUpdateInProgress is
        /// held for the duration, so concurrent found and lost events for this entry wait and
        /// retry.
        /// </summary>
        void UpdateBLEDataWhileDiscoveredORUpdate(TagAlertNfcDownloadViewModel bleDevice, TagAlertNfcDownloadViewModel priorDownload, Interfaces.Bluetooth.IBLEDevice e)
        {
            bleDevice.IsUIUpdateInProgress = true;
            bleDevice.Data.DeviceName = e.Name;
            bleDevice.PriorDownload = priorDownload is not null;
            bleDevice.Data.IsDownload = priorDownload is not null;
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Signal strength is copied only on Android.
                bleDevice.SignalStrength = e.Rssi;
            }
            // The cast requires the event object to be a BLEDevice; any other implementation
            // throws here.
            bleDevice.Data.BLEDevice = (BLEDevice)e;
            // The alarm byte is taken only once: when it was still zero, the advertisement reports
            // an alarm, and the device is running. Later alarm values do not overwrite it.
            if (bleDevice.Data.AlarmStatusByte == 0 && e.AlarmStatus > 0 && e.DeviceState == TagAlertOperatingState.Running)
            {
                bleDevice.Data.DeviceStateChanged = true;
                bleDevice.Data.AlarmStatusByte = e.AlarmStatus;
            }
            // A change of operating state resets download progress and syncs all three state
            // fields, so sorting and the UI see the same value.
            if (bleDevice.Data.OperatingState != e.DeviceState)
            {
                bleDevice.Data.DeviceStateChanged = true;
                bleDevice.DownloadProgressPercent = 0;
                bleDevice.Data.DeviceState = e.DeviceState;
                bleDevice.Data.OperatingState = e.DeviceState;
                bleDevice.DeviceState = e.DeviceState;
            }
            if (priorDownload != null)
            {
                bleDevice.Data.OriginatorNotes = priorDownload.Data.OriginatorNotes;
                bleDevice.Data.NumberOfCustomerResets = priorDownload.Data.NumberOfCustomerResets;
            }
            // A changed device is removed and reinserted so insertAtIndex can place it at the
            // position for its new state. During an action queue insertAtIndex returns early, so
            // the entry is then removed without being added back.
            if (bleDevice.Data.DeviceStateChanged && !IsBLEDownloadInProgress)
            {
                var listedDevice = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == e.Uuid);

                if (listedDevice is not null)
                {
                    RemoveBLEFromNearByList(listedDevice);
                    Task.Delay(500);
                    insertAtIndex(e, priorDownload);
                }
                else
                {
                    bleDevice.UpdateBLEUIProperties();
                }
            }

            bleDevice.IsUIUpdateInProgress = false;
        }

        /// <summary>
        /// Adds a newly discovered device to the nearby list. The empty-list and no-BLE flags are
        /// cleared even when the method then returns early because a queue is running or Bluetooth
        /// is off.
        /// </summary>
        void insertAtIndex(Interfaces.Bluetooth.IBLEDevice e, TagAlertNfcDownloadViewModel priorDownload)
        {
            if (IsOrgBLEEmptyListView)
                IsOrgBLEEmptyListView = false;

            if (NoBleAvailable)
                NoBleAvailable = false;

            if (IsActionQueueInProgress)
                return;

            if (!ISBLEOn)
                return;

            // The state used only for sorting: an alarmed Stopped device sorts as Alarmed, and an
            // alarmed Running device sorts as Delayed. For example, Running with AlarmStatus 2
            // gives Delayed.
            TagAlertOperatingState tempStatus = e.DeviceState;
            if (e.AlarmStatus > 0)
            {
                if (e.DeviceState == TagAlertOperatingState.Stopped || e.DeviceState == TagAlertOperatingState.Running)
                {  
                    tempStatus = e.DeviceState == TagAlertOperatingState.Stopped ? TagAlertOperatingState.Alarmed : TagAlertOperatingState.Delayed;
                }
            }
            try
            {
                // Only devices named TTUltraBLE or GEOX are inserted; any other name is ignored
                // silently.
                if (e.Name == ClassHelpers.TTUltraBLE || e.Name == ClassHelpers.GEOX)
                {
                    if (this.OrgBluetoothDevices.Count == 0)
                    {
                        // For the first device, the nearby activity indicator is shown for 6
                        // seconds. The timer callback returns false, so it fires once.
                        ShowNearbyActivityIndicator = true;
                        Device.StartTimer(TimeSpan.FromSeconds(6), () =>
                        {
                            ShowNearbyActivityIndicator = false;
                            return false;
                        });
                    }

                    MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        try
                        {
                            // The list is kept in descending sort order, and the new item goes
                            // right after the last entry with a higher order. With orders
                            // [5,3,3,1], a new 3 lands at index 1, a new 2 at index 3, and a new 6
                            // finds none and goes to index 0.
                            var lastIndex = OrgBluetoothDevices.ToList().FindLastIndex((ble) => { return getSortOrder(tempStatus) < getSortOrder(ble.DeviceState); });
                            lastIndex = lastIndex != -1 ? lastIndex + 1 : 0;

                            var bleRecord = GetBLEModelObjectFromNearBy(e, priorDownload);

                            // Outside the China build, cached permissions are applied when
                            // present. Otherwise, for an UltraBLE monitor without permissions and
                            // with internet access, the shared Timer is started once, guarded by
                            // TimerInProgress.
                            if (!Core.Config.IsChinaBuildEnabled)
                            {
                                if (DataHelpers.MonitorPermissionsList != null && DataHelpers.MonitorPermissionsList.Count > 0 && DataHelpers.MonitorPermissionsList.Exists(X => X.serialNumber == bleRecord.Data.SerialNumber))
                                {
                                    var Permissionsitem = DataHelpers.MonitorPermissionsList.Find(X => X.serialNumber == bleRecord.Data.SerialNumber).permissions;
                                    DataHelpers.UpdateMonitorPermissions(bleRecord.Data, Permissionsitem);
                                    bleRecord.UpdateUIProperties();
                                    bleRecord.UpdateBLEUIProperties();
                                }
                                else if (!bleRecord.Data.IsPermissionsPresent && !TimerInProgress && Connectivity.NetworkAccess == NetworkAccess.Internet && bleRecord.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
                                {
                                    TimerInProgress = true;
                                    Timer.Start();
                                }
                            }
                            // For Geo UltraBLE monitors, or any monitor in the China build,
                            // permissions come from the state instead: stopped monitors get null
                            // permissions and others get the GEOX running permissions.
                            if(bleRecord.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) || Core.Config.IsChinaBuildEnabled)
                            {
                                if (e.DeviceState == TagAlertOperatingState.Stopped)
                                {
                                    DataHelpers.UpdateMonitorPermissions(bleRecord.Data, null);
                                }
                                else
                                {
                                    DataHelpers.Update_GEOX_Running_Monitor_Permissions(bleRecord.Data);
                                }

                                bleRecord.UpdateUIProperties();
                                bleRecord.UpdateBLEUIProperties();
                            }


                            if (DeviceInfo.Platform.Equals(DevicePlatform.Android))
                            {
                                // On Android, a new item starts hidden while a filter or search is
                                // active. The filter or search reapplied in UpdateBadgeAndFilters
                                // then sets its visibility.
                                if (GetFilterSelected(true) is not null || !string.IsNullOrEmpty(SerialNoSerachForBLEList))
                                {
                                    bleRecord.IsVisible = false;
                                }
                            }


                            OrgBluetoothDevices.Insert(lastIndex, bleRecord);

                            UpdateBadgeAndFilters();
                        }
                        catch (Exception err)
                        {
                            // Failures during insertion are only logged, so the device is simply
                            // not added.
                            Console.WriteLine("---------Insert Exception------------------" + err.Message);
                        }
                    });
                }
            }
            catch (Exception)
            {
                Console.WriteLine("--------------------------------------");
                Console.WriteLine("---BLE insert exception----");
            }
        }

        /// <summary>
        /// Updates the badge with the nearby count. A selected nearby filter takes precedence over
        /// search text when the list is re-filtered, and the shared flags are refreshed afterwards.
        /// </summary>
        void UpdateBadgeAndFilters()
        {
            MessagingCenter.Send<object, int>(this, "UpdateBleBadge", OrgBluetoothDevices.Count);
            if (GetFilterSelected(true) is FilterItemInfo nearByBLEFilterSelected)
            {
                ApplyFilter(nearByBLEFilterSelected, true);
            }
            else if (!string.IsNullOrEmpty(SerialNoSerachForBLEList))
            {
                FilterMultiMonitorSearch(true);
            }
            SetCommonFlags();
        }

        /// <summary>
        /// During a queue only the download tab title is refreshed. Otherwise the download button
        /// is enabled when some nearby monitor is not yet downloaded and is in a state other than
        /// NotStarted, Unconfigured or Unknown. Delete is enabled when some download is uploaded to
        /// the cloud or is a TagAlert NFC device. Disabled buttons get 0.5 opacity.
        /// </summary>
        void SetCommonFlags()
        {
            if (IsActionQueueInProgress)
            {
                MyDownloadsTitle = $"{Resources.Resx.Resources.MyDownloadTabLabel} ({OrgDownloadVMs.Count})";
            }
            else
            {
                var IsDownloadEnabled = OrgBluetoothDevices.FirstOrDefault(item => !item.Data.IsDownload &&
               !item.Data.OperatingState.Equals(TagAlertOperatingState.NotStarted) &&
               !item.Data.OperatingState.Equals(TagAlertOperatingState.Unconfigured) &&
               !item.Data.OperatingState.Equals(TagAlertOperatingState.Unknown)) != null;

                TabBarConfig.IsEnableDownloadButton = IsDownloadEnabled;
                TabBarConfig.IsEnableDeleteButton = OrgDownloadVMs.Count > 0 &&
                OrgDownloadVMs.Where(x => x.Data.IsUploadedToCloud || x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC)).Any();
                NearByBLEMonitorTitle = $"{Resources.Resx.Resources.NearbyBLEMonitorsTabLabel} ({OrgBluetoothDevices.Count})";
                if (TabBarConfig.IsEnableDownloadButton)
                {
                    TabBarConfig.DownloadButtonOpacity = 1;
                }
                else
                {
                    TabBarConfig.DownloadButtonOpacity = 0.5;
                }
                // The download count is shown only when it is non-zero, for example "(3)"; an
                // empty list shows the bare label.
                if (OrgDownloadVMs.Count > 0)
                {
                    MyDownloadsTitle = $"{Resources.Resx.Resources.MyDownloadTabLabel} ({OrgDownloadVMs.Count})";
                }
                else
                {
                    MyDownloadsTitle = $"{Resources.Resx.Resources.MyDownloadTabLabel}";
                }
                if (TabBarConfig.IsEnableDeleteButton)
                {
                    TabBarConfig.DeleteAllButtonOpacity = 1;
                }
                else
                {
                    TabBarConfig.DeleteAllButtonOpacity = 0.5;
                }

                // Status counts are recomputed only once the nearby filter list has been filled.
                if (NearBLEFilterItemList.Count() > 0)
                {
                    SetDeviceStatusCount(NearBLEFilterItemList, OrgBluetoothDevices, true);
                }
            }
        }

        #endregion
    }
}
