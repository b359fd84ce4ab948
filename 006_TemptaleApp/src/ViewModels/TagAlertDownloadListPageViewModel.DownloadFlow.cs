/*
 * Finishes monitor downloads for the download list page and keeps the stored downloads, the list
 * view models and the cloud upload state in step. A completed BLE download, an NFC tag read or a
 * raw tag payload becomes a TagAlertNfcDownload. The earlier stored record for that monitor is
 * deleted, the new one is added through DataService, and the list is rebuilt by
 * CreateVMsFromDownloads, which can start UploadDataToCloud. Uploads are sent per device type to
 * the SWP or CSS service calls. Records left in DataUploadedToCloud are then written back to
 * storage, and the list is rebuilt with uploading turned off so no second pass starts. Shared
 * flags such as IsUploadInProgress, IsActionQueueInProgress and IsNavigateToDetail decide which of
 * these paths run and whether the UI reacts.
 */
using System.Collections.ObjectModel;
using TemptaleApp.Enums;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.NFC;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services;
using DeviceType = TemptaleApp.Models.DeviceType;
using static TemptaleApp.Models.AuditHelper;

namespace TemptaleApp.ViewModels
{
    public partial class TagAlertDownloadListPageViewModel
    {
        /// <summary>
        /// Runs when a BLE monitor finishes downloading. It clears the in-progress flags, stores
        /// the summary on the matching list item, saves it as a download, shows the success banner
        /// and then either continues the action queue or opens the detail view. It also sends a
        /// download audit record.
        /// </summary>
        private async void BleService_DeviceDownloadComplete(object sender, BLESummaryData summaryData)
        {
            // Completions that arrive while another screen is active are ignored entirely, so the
            // progress flags stay set.
            if (DataHelpers.ActiveScreen != ScreenMode.ListScreen.ToString())
                return;

            IsBLEDownloadInProgress = false;

            // The device is matched by UniqueId. When no list item matches, nothing beyond
            // clearing IsBLEDownloadInProgress happens: no banner, no storage and no audit.
            var ble = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == summaryData.UniqueId);
            object deviceConfiges = null;

            if (ble != null)
            {
                ble.IsBLEDownloadInProgress = false;
                SetCommandInProgress(ble.Data.UniqueId, false);

                if (ble.Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
                {
                    // While sensor indexes are still pending, this completion only hands over to
                    // CheckAndDownloadSensors and returns. Storage, the banner and the audit wait
                    // for a later completion with no indexes left.
                    if (SensorIndexes.Count > 0)
                    {
                        // Thread sleep time required to ensure that controller is ready for config command for calibration info
                        Thread.Sleep(200);
                        CheckAndDownloadSensors(ble);
                        return;
                    }
                    // Geo Ultra BLE monitors report their configuration in DenaliConfigurations
                    // and other monitors in Configurations. A missing configuration skips storing
                    // the download, but the banner and audit below still run.
                    deviceConfiges = summaryData.DenaliConfigurations;
                }
                else
                {
                    deviceConfiges = summaryData.Configurations;
                }

                if (summaryData != null && deviceConfiges != null)
                {
                    ble.Data.BLEData = summaryData;
                    ble.Data.Sensor1CurrentReading = summaryData.CurrentTemperature;
                    // The last data point is kept in hundredths of a degree, so a current
                    // temperature of 4.25 is stored as 425.
                    ble.Data.Sensor1LastDataPointTaken = (short)(summaryData.CurrentTemperature * 100);
                    ble.Data.IsDownload = true;
                    ble.IsDownloading = false;
                    ble.Data.DeviceStateChanged = false;
                    ble.DownloadProgressPercent = 100;
                    ble.Data.TimeDownloaded = DateTime.UtcNow;
                    ble.Data.IsUIUpdateWhileUpload = true;
                    // For every alarmed entry, the three graph series are searched on their own
                    // for a point whose time equals TriggeredTime exactly. A series with no exact
                    // match leaves that triggered value unchanged.
                    ble.Data.Alarms?.ForEach(item =>
                    {
                        // to identidy the alarm cuased by which sensor
                        if (item.State.Equals(TagAlertAlarmStatus.Alarmed))
                        {
                            var tempData = summaryData.GraphDataPoint.FirstOrDefault(gItem
                                                => gItem.DateTime.CompareTo(item.TriggeredTime).Equals(0));

                            if (tempData != null)
                                item.TriggeredTemp = (float)tempData.Value;

                            var humidData = summaryData.HumidityGraphDataPoint.FirstOrDefault(gItem
                                                => gItem.DateTime.CompareTo(item.TriggeredTime).Equals(0));

                            if (humidData != null)
                                item.TriggeredHumidity = (float)humidData.Value;

                            var probeData = summaryData.ProbeGraphDataPoint.FirstOrDefault(gItem
                                                => gItem.DateTime.CompareTo(item.TriggeredTime).Equals(0));

                            if (probeData != null)
                                item.TriggeredProbeTemp = (float)probeData.Value;
                        }
                    });

                    ble.UpdateUIProperties();

                    // Menu state is only cleared when neither the detail view nor a queue is
                    // driving the download. A stop-and-reset with internet access switches to the
                    // reset loading display first.
                    if (!IsNavigateToDetail && !IsActionQueueInProgress)
                    {
                        // to dispay reset loading when last of to reset more than one device
                        if (DownloadSelectedStatus == MenuType.StopMonitorAndReset && Connectivity.NetworkAccess == NetworkAccess.Internet)
                        {
                            IsResetDeviceInProgress = true;
                            ShowActivityIndicator = true;
                        }

                        DownloadSelectedStatus = MenuType.None;
                    }

                    // China builds mark the record as already uploaded, so UploadDataToCloud's
                    // filter skips it.
                    ble.Data.IsUploadedToCloud = Core.Config.IsChinaBuildEnabled;
                    await AddDownload(ble.Data, isDownloadFromUltraBLE: true); // add downlaod will reload downloaded device- so if device got separated it rejoined
                    CheckAndAddQueueActionFailedMonitors(ble);
                }

                IsSuccessBannerVisible = true;
                BannerSuccessMessage = Resources.Resx.Resources.MonitorDownloadComplete;
                StartTimerForBanner();

                // When the detail view is not waiting for the device, the connection is dropped
                // unless a reset still needs it. Queue progress is then updated on the main
                // thread.
                if (!IsNavigateToDetail)
                {
                    if (!IsResetDeviceInProgress)
                    {
                        // Disconnect setup before checking monitor state to avoid delay in download initialization.
                        Thread.Sleep(200);
                        Task.Run(()
                            => BleService.DisconnectBLEConnection(ble.Data.UniqueId)).ConfigureAwait(false);
                    }

                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        if (IsActionQueueInProgress)
                        {
                            // With more than one device and no failed-item list shown, the
                            // finished device leaves the nearby list and the queue counter and
                            // text advance. Otherwise the queue UI is reset.
                            if (OrgBluetoothDevices.Count > 1 && !FailedQueueActionItemsShown)
                            {
                                RemoveBLEFromNearByList(ble);

                                MonitorsDownloaded++;
                                SetActionQueueText();
                                CheckDownloadAllPressed();
                                return;
                            }
                            ResetActionQueueUIProperties();
                        }
                    });
                }
                else
                {
                    // When the download was started from the detail view, the tap handler runs
                    // again for this device to continue there.
                    MainThread.BeginInvokeOnMainThread(() => { DownloadBLETapped(ble); });
                }

                MessagingCenter.Send<object, AuditHelper>(this, "SendAudit", GetAuditRecord(Audit_Download, ble.Data.SerialNumber));
            }
        }

        /// <summary>
        /// Sends the reset command and then always closes the BLE connection, whatever the result.
        /// Only on success is the stored download deleted, with reset count 0, and the counts and
        /// flags refreshed.
        /// </summary>
        private async void Reset(TagAlertNfcDownloadViewModel DownloadMonitor)
        {
            if (DownloadMonitor == null)
                return;

            var resetCommandResult = await ResetDevice(DownloadMonitor.Data.UniqueId, DataHelpers.GetProtocolVersion(DownloadMonitor.Data.SerialNumber), DownloadMonitor.Data.SerialNumber);
            await BleService.DisconnectBLEConnection(DownloadMonitor.Data.UniqueId);
            if (resetCommandResult)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    DownloadMonitor.SignalStrength = 0;
                    DataService.DeleteDownloadForSerialNumber(DownloadMonitor.Data.SerialNumber, 0, false);
                    SetDeviceStatusCount(MyDownloadFilterItemList, DownloadVMs, false);
                    RefreshPriorDownloadFlags(true);
                });
                // IsResetDeviceInProgress is cleared only after a successful reset, while the
                // activity indicator is hidden in both cases.
                IsResetDeviceInProgress = false;
            }
            ShowActivityIndicator = false;
        }

        /// <summary>
        /// Builds a TagAlert NFC download from the raw tag bytes with every permission flag turned
        /// on. It replaces the stored record for the same serial number and reset count, then
        /// rebuilds the list and selects the first entry.
        /// </summary>
        private void AddDownload(byte[] data)
        {
            var download = new TagAlertNfcDownload(data)
            {
                TimeDownloaded = DateTime.Now,
                DeviceConfig = DataHelpers.GetDeviceConfig(DeviceType.TagAlertNFC),
                IsDownload = true,
                IsPermissionsPresent = true,
                isDisplayAlarmStatusEnabled = true,
                isDownloadAndUploadMonitorDataEnabled = true,
                isExportPdfAndTtvEnabled = true,
                isStartMonitorEnabled = true,
                isStopAndResetMonitorEnabled = true,
                isViewDetailsAndSensorGraphEnabled = true,
            };
            DataService.DeleteDownloadForSerialNumber(download.SerialNumber, download.NumberOfCustomerResets, false);
            DataService.AddDownload(download, false);
            Thread.Sleep(100);
            CreateVMsFromDownloads();
            CurrentIndex = 0;
        }

        /// <summary>
        /// Builds a Geo Ultra download from an NFC tag read, copying the timing, state and
        /// temperature series. It replaces the stored record for that serial number and rebuilds
        /// the list.
        /// </summary>
        private void AddDownload(RennerexNFCTagModal data)
        {
            ShowActivityIndicator = true;
            var download = new TagAlertNfcDownload();
            download.TagData = data;
            download.DeviceConfig = DataHelpers.GetDeviceConfig(DeviceType.TempTaleGeoUltra);
            download.TimeDownloaded = DateTime.Now;
            download.SerialNumber = data.SerialNumber;
            download.IsUploadedToCloud = false;
            download.IsDownload = true;
            DataHelpers.UpdateMonitorPermissions(download, null, true);
            // The NFC state is parsed by name as an NFCStateValue and then cast through its
            // numeric value to TagAlertOperatingState. The two enums must therefore share numbers
            // for the same states.
            download.DeviceState = (TagAlertOperatingState)(int)Enum.Parse(typeof(NFCStateValue), data.DeviceState.ToString());
            // The details page and its graph read the operating state, the Sensor1 figures and the
            // graph points, not TagData: the temperature readings (hundredths of a degree Celsius)
            // are given there too.
            download.OperatingState = download.DeviceState;
            download.TimeStarted = data.FirstSensorTime.ToLocalTime();
            download.NumberOfDataPoints = (ulong)data.SensorTempDataPointCount;
            download.SamplingInterval = data.SensorMeasurementInterval;
            // Only the sensor whose type is TEMPERATURE is read. A tag without one yields an empty
            // series, and the statistics below are then left unset.
            var readings = data.Sensors.Find(s => s.type == nameof(NFCSensorType.TEMPERATURE))?.values ?? new();
            // Raw values are hundredths of a degree, so a reading of 2350 becomes a graph value of
            // 23.5. Timestamps are seconds converted to local time.
            download.BLEData = new BLESummaryData(Guid.Empty) { GraphDataPoint = readings.Select(v => new DataPoint { Sequence_number = v.sequence, DateTime = TimeUtilities.SecondsToDateTimeLocal((uint)v.timestamp), Value = v.value / 100d }).ToList() };
            if (readings.Count > 0)
            {
                // The last data point stays in raw hundredths, while current, minimum, maximum and
                // average are in degrees. For readings 2000, 2500 and 3000 these give 30, 20, 30
                // and 25.
                download.Sensor1LastDataPointTaken = readings.Last().value;
                download.Sensor1CurrentReading = readings.Last().value / 100f;
                download.Sensor1Minimum = readings.Min(v => v.value) / 100f;
                download.Sensor1Maximum = readings.Max(v => v.value) / 100f;
                download.Sensor1Average = (float)readings.Average(v => v.value) / 100f;
                download.FullTripMKT = (float)DataHelpers.MeanKineticTemperature(readings.Select(v => v.value / 100d));
                // The stop time is taken from the last reading's timestamp only for stopped
                // monitors, because a running monitor has no stop time yet.
                if (download.OperatingState == TagAlertOperatingState.Stopped)
                    download.TimeStopped = TimeUtilities.SecondsToDateTimeLocal((uint)readings.Last().timestamp);
            }

            DataService.DeleteDownloadForSerialNumber(download.SerialNumber, download.NumberOfCustomerResets, false);
            DataService.AddDownload(download, false);
            Thread.Sleep(100);
            CreateVMsFromDownloads();
            CurrentIndex = 0;
            ShowActivityIndicator = false;
        }

        /// <summary>
        /// Stores a finished download and updates the list. Outside an action queue it refreshes
        /// the whole list. During a queue it appends one view model and uploads only this monitor
        /// in the background.
        /// </summary>
        private async Task AddDownload(TagAlertNfcDownload download, bool isDownloadFromUltraBLE = false)
        {
            // A multi-use monitor with zero customer resets that is already past NotStarted and
            // StartupDelay is not stored. It goes to the failure handler instead.
            if (isDownloadFromUltraBLE && download.IsMultiUse
                && download.NumberOfCustomerResets.Equals((ushort)0)
                && !download.OperatingState.Equals(TagAlertOperatingState.NotStarted)
                && !download.OperatingState.Equals(TagAlertOperatingState.StartupDelay))
            {
                BleService_DownloadFailed(download.SerialNumber, download.UniqueId);
                return;
            }

            ShowActivityIndicator = true;

            // The older record for this serial number and reset count is deleted before the new
            // one is added, so a repeated download does not leave two entries.
            DataService.DeleteDownloadForSerialNumber(download.SerialNumber, download.NumberOfCustomerResets, isDownloadFromUltraBLE);

            download.IsDownload = true;

            //checking here if the download status is captured state ,then mark IsUploadedToCloud as 1
            if (dontUploadMonitorState.Contains(download.OperatingState))
            {
                download.IsUploadedToCloud = true;
                download.UploadedTocloudDate = DateTime.Now;
            }

            IdetifyAlramStatusfromAlrmSummary(download);

            DataService.AddDownload(download, isDownloadFromUltraBLE);
            // During an action queue the list is not rebuilt for each monitor. The new view model
            // is appended and this monitor alone is uploaded.
            if (!IsActionQueueInProgress)
            {
                RefreshPriorDownloadFlags(isRefreshWholeBLEList: isDownloadFromUltraBLE);

                if (isDownloadFromUltraBLE)
                {
                    // The BLE list item is updated only after this short delay and the list
                    // rebuild above.
                    await Task.Delay(200);
                    UpdateBLEListWhileDownloadOrRemove(download, isDownloadFromUltraBLE);
                }
            }

            else
            {
                OrgDownloadVMs.Add(new TagAlertNfcDownloadViewModel(download, false, true));
                SetCommonFlags();
                Task.Run(async () => { await UploadIndividualMonitor(download); });
            }

            CurrentIndex = 0;
            ShowActivityIndicator = false;
        }

        /// <summary>
        /// Derives an alarm status from the alarm records when the monitor reported none. A status
        /// that is already nonzero is never changed.
        /// </summary>
        private void IdetifyAlramStatusfromAlrmSummary(TagAlertNfcDownload download)
        {
            if (download.AlarmStatusByte == 0 && download.Alarms != null && download.Alarms.Count > 0)
            {
                // "identifying alarm status..."
                var alarmRecord = download.Alarms.Find(X => X.State == TagAlertAlarmStatus.Alarmed && X.AlarmEnabled);
                // Only an alarmed record whose alarm is enabled counts. Alarmed but disabled
                // alarms leave the status at 0.
                if (alarmRecord != null)
                {
                    download.AlarmStatusByte = 2;
                }
            }
        }

        /// <summary>
        /// Syncs the nearby BLE item that has the same serial number and device state with a stored
        /// download. When isAdded is false, it first looks for a stored view model to copy from.
        /// </summary>
        private void UpdateBLEListWhileDownloadOrRemove(TagAlertNfcDownload data, bool isAdded = false)
        {
            if (OrgBluetoothDevices != null)
            {
                var matchingBLE = OrgBluetoothDevices.FirstOrDefault(item => item.Data.SerialNumber.Equals(data.SerialNumber)
                                    && item.Data.DeviceState.Equals(data.DeviceState));
                if (matchingBLE != null)
                {
                    if (!isAdded)
                    {
                        // When a stored download exists, it replaces the BLE item's data and the
                        // item counts as downloaded. Otherwise the item keeps its own data but is
                        // flagged as neither downloaded nor uploaded.
                        var download = OrgDownloadVMs.FirstOrDefault(x => x.Data.SerialNumber == data.SerialNumber && x.Data.DeviceState == data.DeviceState);
                        if (download != null)
                        {
                            matchingBLE.Data.IsUploadedToCloud = download.Data.IsUploadedToCloud;
                            isAdded = true;
                            data = download.Data;
                        }
                        else
                        {
                            matchingBLE.Data.IsUploadedToCloud = false;
                        }
                    }

                    matchingBLE.Data = isAdded ? data : matchingBLE.Data;
                    matchingBLE.Data.IsDownload = isAdded; // Assigning here kepping in mind that IsDownlaod flag is clearing in local DB although it get deleted after download in cloud
                    // The BLE summary is dropped once the data is stored, so the item shows the
                    // stored download.
                    matchingBLE.Data.BLEData = null;
                    matchingBLE.UpdateUIProperties();
                    matchingBLE.UpdateBLEUIProperties();
                }
            }
        }

        /// <summary>
        /// Rebuilds the download view models and reapplies the selected filter. When asked, it also
        /// refreshes the downloaded and uploaded flags on every nearby BLE item and the detail
        /// screen objects.
        /// </summary>
        private void RefreshPriorDownloadFlags(bool isRefreshWholeBLEList = false)
        {
            CreateVMsFromDownloads();
            if (isRefreshWholeBLEList)
                UpdateBLEDownloadedList();

            if (isRefreshWholeBLEList && DataHelpers.ActiveScreen != ScreenMode.ListScreen.ToString())
                InvokeDetailScreenObjects();  // there is issue in IOS while applying observable property so for referesh its applied while nevigating this screen

            var selectedFilterItem = GetFilterSelected(true);

            if (selectedFilterItem != null)
            {
                ApplyFilter(selectedFilterItem, true);
            }
        }

        /// <summary>
        /// This function iterates through downloaded data and creates equivalent View Models
        /// </summary>
        private void CreateVMsFromDownloads(bool isUpload = true)
        {
            try
            {
                var downloadData = DataService.Downloads;

                // Every call replaces OrgDownloadVMs with fresh view models built from all stored
                // downloads, so earlier view model instances are no longer in this collection.
                OrgDownloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>(downloadData.Select(x => new TagAlertNfcDownloadViewModel(x, true, true)
                { IsVisible = true }));

                // Make sure that downloadVMs collection doesn't get updated when RemovePrevDownloads is called.
                if (DownloadVMs.Count == 0 && DataHelpers.MonitorPermissionsList.Count == 0 && !Core.Config.IsChinaBuildEnabled)
                {
                    foreach (var item in OrgDownloadVMs)
                    {
                        if (item.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
                        {
                            item.Data.IsPermissionsPresent = false;
                            item.Data.isDisplayAlarmStatusEnabled = false;
                            item.Data.isDownloadAndUploadMonitorDataEnabled = false;
                            item.Data.isExportPdfAndTtvEnabled = false;
                            item.Data.isStartMonitorEnabled = false;
                            item.Data.isStopAndResetMonitorEnabled = false;
                            item.Data.isViewDetailsAndSensorGraphEnabled = false;
                        }
                        else if (item.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE)
                            && item.Data.DeviceState == TagAlertOperatingState.Running)
                        {
                            DataHelpers.Update_GEOX_Running_Monitor_Permissions(item.Data);
                        }
                        else
                        {
                            DataHelpers.UpdateMonitorPermissions(item.Data, null, true);
                        }
                    }
                }
                else
                {
                    // In every other case the known permissions are applied and the visible list
                    // becomes the rebuilt collection.
                    OrgDownloadVMs.ForEach(X => DataHelpers.ApplyExistingPermissions(X.Data));
                    DownloadVMs = OrgDownloadVMs;
                }

                if (DownloadVMs.Count > 0)
                {
                    // The first entry is selected, expanded and made the app's current download.
                    // An empty list clears the current download.
                    CurrentIndex = 0;
                    DownloadVMs[0].IsSelected = true;
                    DownloadVMs[0].IsExpanded = true;
                    App.CurrentDownload = DownloadVMs[0].Data;
                }
                else
                    App.CurrentDownload = null;

                SortAndFilterDownloadList(); // Required for applying the sorting/filtering whenever new download is present

                // The upload pass calls this method with isUpload false, so storing uploaded
                // records cannot start another upload. That path refreshes the BLE flags instead.
                if (isUpload && OrgDownloadVMs.Count > 0)
                {
                    Task.Run(() => UploadDataToCloud());
                }

                if (!isUpload)
                    UpdateBLEDownloadedList();

                ApplyDownloadFliter();
            }
            catch (Exception ex)
            {
                // Any failure during the rebuild is only written to the console, and the list
                // keeps whatever state it reached.
                Console.WriteLine("Error in CreateVMsFromDownloads operation--------{0}", ex.Message);
            }
        }

        /// <summary>
        /// Marks each nearby BLE item as previously downloaded when a stored download has the same
        /// serial number and operating state. It copies that download's upload flag and date, and
        /// clears both flags when there is no match.
        /// </summary>
        private void UpdateBLEDownloadedList()
        {
            foreach (TagAlertNfcDownloadViewModel item in OrgBluetoothDevices)
            {
                var download = OrgDownloadVMs.FirstOrDefault(x => x.Data.SerialNumber == item.Data.SerialNumber
                                && x.Data.OperatingState == item.Data.OperatingState);
                item.PriorDownload = download != null;

                if (!item.PriorDownload)
                {
                    item.Data.IsDownload = false;
                    item.Data.IsUploadedToCloud = false;
                }
                else
                {
                    item.Data.IsDownload = true;
                    item.Data.IsUploadedToCloud = download.Data.IsUploadedToCloud;
                    item.Data.UploadedTocloudDate = download.Data.UploadedTocloudDate;
                }
                item.UpdateUIProperties();
                item.UpdateBLEUIProperties();
            }
        }

        /// <summary>
        /// Uploads a single stored download by device type and then writes the result back through
        /// UpdateDownload. When the upload service is not connected, or the type is not one of the
        /// three listed, nothing is sent.
        /// </summary>
        private async Task UploadIndividualMonitor(TagAlertNfcDownload download)
        {
            if (UploadDeviceDataToSWPService.Instance.IsConnected)
            {
                // Without IOT support Denali and CSS need the type to be a downloadviewmodel so here we will use fromnew item
                switch (download.DeviceConfig.DeviceType)
                {
                    case DeviceType.TempTaleGeoUltra:
                        TagAlertNfcDownloadViewModel downloadGeoData = new TagAlertNfcDownloadViewModel(download, true, true);
                        await Task.Run(async ()
                        => { await UploadDenaliDataToSWPSerivceCall(downloadGeoData); UpdateDownload(downloadGeoData.Data); });
                        break;
                    case DeviceType.TempTaleUltraBLE:
                        TagAlertNfcDownloadViewModel downloadData = new TagAlertNfcDownloadViewModel(download, true, true);
                        await Task.Run(async ()
                        => { await UploadDataToCSSSerivceCall(downloadData.Data); UpdateDownload(downloadData.Data); });
                        break;
                    case DeviceType.TempTaleGeoUltraBLE:
                        TagAlertNfcDownloadViewModel downloadGeoNextGenData = new TagAlertNfcDownloadViewModel(download, true, true);
                        await Task.Run(async ()
                        => { await UploadDenaliNextGenDataToSWPSerivceCall(downloadGeoNextGenData); UpdateDownload(downloadGeoNextGenData.Data); });
                        break;
                }
            }
        }
        /// <summary>
        /// Writes back the record that the upload left in DataUploadedToCloud for this serial
        /// number. The old row is deleted by MonitorId and re-added, with the BLE flag set for the
        /// two BLE types.
        /// </summary>
        private void UpdateDownload(TagAlertNfcDownload vm)
        {
            ///Update download date only for individual and it will not reflect on where BLE connected for the monitor
            ///Because download date variable is decalred on view model of downloads alone in appviamodel
            var updateDownload = DataUploadedToCloud.Find(X => X.SerialNumber == vm.SerialNumber);
            if (updateDownload != null)
            {
                var isBLEUpdate = updateDownload.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE)
                                    || updateDownload.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE);
                DataService.DeleteDownloadForMonitorID(updateDownload.MonitorId);
                DataService.AddDownload(updateDownload, isBLEUpdate);
            }
        }

        /// Arrive All the data within the database yet to upload - and try to upload those data with website
        /// If uploading got successfull - store all the records upload state as yes in database
        /// Note:: if the user goes to background while - tasks performs and again becomes active 
        ///         Till the Task got completed previous list may not be refreshed and the same background task will be in active state again duplicating itself
        ///         To avoid this - lock concurrency available or we can control within that itself-based on the functionality available 
        ///         So the second time -IsUploadInProgress flag to be used - as a semaphore and keeping flag active to all the background task is tricky 
        ///         with the current setup and Only valid operation would be managing at start and end of the upload - but cancellation management needs to be done
        /// list data loading is fast - so calling at the start will not affect flow.
        /// UIChanges are not applied as this function is for loading new downloads
        private async Task UploadDataToCloud()
        {
            // One pass at a time: a pass already running, a connection error or an active BLE
            // download makes this call return without doing anything.
            if (IsUploadInProgress || IsConnectionError || IsBLEDownloadInProgress)
                return;

            IsUploadInProgress = true;

            // Only these three device types are ever uploaded. Other stored downloads are left out
            // of the query.
            List<DeviceType> uploadMonitorType = new()
            { DeviceType.TempTaleGeoUltra, DeviceType.TempTaleUltraBLE, DeviceType.TempTaleGeoUltraBLE };
            var notUploadedDevices = DataService.Downloads.Where(item =>
                                            uploadMonitorType.Contains(item.DeviceConfig.DeviceType)
                                         && !item.IsUploadedToCloud && !dontUploadMonitorState.Contains(item.OperatingState));

            if (notUploadedDevices != null && notUploadedDevices.Count() > 0)
            {
                List<Task> tasks = new();

                // The ConcurrentBag takes a copy of the query results before the loop, so the
                // stored downloads are read once. The upload order does not follow the stored
                // order.
                foreach (var item in new System.Collections.Concurrent.ConcurrentBag<TagAlertNfcDownload>(notUploadedDevices))
                {
                    // The connection is checked again for each item, so items reached after the
                    // service disconnects are left for a later pass.
                    if (UploadDeviceDataToSWPService.Instance.IsConnected)
                    {
                        switch (item.DeviceConfig.DeviceType)
                        {
                            case DeviceType.TempTaleGeoUltra:
                                TagAlertNfcDownloadViewModel downloadGeoData = new TagAlertNfcDownloadViewModel(item, true, true);
                                tasks.Add(UploadDenaliDataToSWPSerivceCall(downloadGeoData));
                                continue;
                            case DeviceType.TempTaleUltraBLE:
                                TagAlertNfcDownloadViewModel downloadData = new TagAlertNfcDownloadViewModel(item, true, true);
                                tasks.Add(UploadDataToCSSSerivceCall(downloadData.Data));
                                continue;
                            case DeviceType.TempTaleGeoUltraBLE:
                                // Geo Ultra BLE uploads load the full stored record for the item
                                // first, while the other two types use the item as it was listed.
                                var downloadNextGenGeoData = new TagAlertNfcDownloadViewModel(DataService.GetDownloadedRecordDetails(item), true, true);
                                tasks.Add(UploadDenaliNextGenDataToSWPSerivceCall(downloadNextGenGeoData));
                                continue;
                        }
                    }
                }

                if (tasks.Count > 0)
                {
                    try
                    {
                        // All uploads run at the same time. If one fails, the exception is only
                        // logged, and the records already in DataUploadedToCloud are still written
                        // back.
                        await Task.WhenAll(tasks);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                    bool anyDeviceIsDownloaded = false;
                    // Each record in DataUploadedToCloud replaces its stored row by MonitorId,
                    // which saves the upload state set by the upload calls.
                    foreach (var item in DataUploadedToCloud)
                    {
                        anyDeviceIsDownloaded = true;
                        var isBLEUpdate = item.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE)
                                            || item.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE);
                        DataService.DeleteDownloadForMonitorID(item.MonitorId);
                        DataService.AddDownload(item, isBLEUpdate);
                    }

                    if (anyDeviceIsDownloaded)
                    {
                        // The list is cleared so the same records are not written again. The view
                        // models are then rebuilt with uploading off, which avoids a new pass.
                        DataUploadedToCloud.Clear();

                        CreateVMsFromDownloads(false);
                        if (DataHelpers.ActiveScreen != ScreenMode.ListScreen.ToString())
                            InvokeDetailScreenObjects();
                    }
                }
            }
            // The flag is released only here, after the whole pass. The early return above never
            // sets it.
            IsUploadInProgress = false;
        }
    }
}
