/*
 * Drives a page that shows one monitor's alarm details. It wires BLE service events and
 * MessagingCenter messages to handlers that update the shown monitor (CurrentVM), the downloaded
 * list (DownloadVMs) and the live BLE list (BLEMonitors), then redraws through
 * ShowSelectedTagAlertDetail. SetupMessageCenter and unSubscribeMessageCenter work as a pair: the
 * second detaches the same BLE events and messages the first attaches, and it also stops the
 * incremental download timer. ShowSelectedMonitorView picks which stored record to show, and the
 * detail redraw checks it against the live BLE entry to set signal strength, the action bar and
 * whether notes can be edited. The scan and barcode commands check NFC and start listening, and
 * the scanned records come back through the "NdefRecordsReceived" message.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.NFC;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services.Navigation;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using CommunityToolkit.Maui.Alerts;
using DeviceType = TemptaleApp.Models.DeviceType;
namespace TemptaleApp.ViewModels
{
    public partial class TagAlertAlarmDetailsPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        public void SetupMessageCenter()
        {

            try
            {
                // Every += adds one more handler, so calling this again without
                // unSubscribeMessageCenter in between makes each BLE handler run once per call.
                BleService.DeviceDownloadComplete += BleService_DeviceDownloadComplete;
                BleService.DeviceShoulderTapComplete += BleService_DeviceShoulderTapComplete;
                BleService.UpdateDownloadProgressBar += BleService_UpdateDownloadProgressBar;
                BleService.ConfigurationDownloadComplete += BleService_ConfigurationDownloadComplete;
                BleService.DownloadFailed += BleService_DownloadFailed;
                BleService.StopComplete += BleService_StopComplete;
                BleService.DeviceDisconnected += BleService_DeviceDisconnected;

                // New and updated advertisements go to the same handler, so both are treated
                // alike.
                BleService.DeviceFound += BleService_DeviceFound;
                BleService.DeviceUpdate += BleService_DeviceFound;

                // Unsubscribing before subscribing keeps a single MessagingCenter registration per
                // message for this instance, even if setup runs more than once.
                MessagingCenter.Unsubscribe<object>(this, "UploadCompleted");
                MessagingCenter.Subscribe<object>(this, "UploadCompleted", async (sender) =>
                {
                    CurrentVM.Data.IsUploadedToCloud = true;
                    CurrentVM.UpdateUIProperties();
                    // IsResetDeviceInProgress is set by the stop-and-reset menu choice below, so
                    // the reset waits until the cloud upload of the stopped record reports
                    // completion. Thread.Sleep blocks the calling thread for 200 ms before Reset.
                    if (IsResetDeviceInProgress)
                    {
                        Thread.Sleep(200);
                        Reset();
                    }
                });
                MessagingCenter.Unsubscribe<object>(this, "UIUpdateWhileUpload");
                MessagingCenter.Subscribe<object>(this, "UIUpdateWhileUpload", async (sender) =>
                {
                    // Waits 100 ms before refreshing and hiding the activity indicator.
                    await Task.Delay(100);
                    CurrentVM.UpdateUIProperties();
                    ShowActivityIndicator = false;

                });
                MessagingCenter.Unsubscribe<object>(this, "EditedOriginatorNotes");
                MessagingCenter.Subscribe<object>(this, "EditedOriginatorNotes", (sender) =>
                {
                    SaveOriginatorNotes();
                });
                MessagingCenter.Unsubscribe<object>(this, "UserProfileUpdated");
                MessagingCenter.Subscribe<object>(this, "UserProfileUpdated", (sender) =>
                {
                    ShowSelectedTagAlertDetail();
                });

                MessagingCenter.Unsubscribe<object, List<RennerexNfcDefRecord>>(this, "NdefRecordsReceived");
                MessagingCenter.Subscribe<object, List<RennerexNfcDefRecord>>(this, "NdefRecordsReceived", async (sender, records) =>
                {
                    // At least two records are needed, because only the payload of the second
                    // record (index 1) is parsed as the download. The first record is not read
                    // here.
                    if (records == null || records.Count < 2)
                    {
                        return;
                    }
                    TagAlertNfcDownload download = new TagAlertNfcDownload(records[1].Payload);
                    download.TimeDownloaded = DateTime.Now;
                    download.DeviceConfig = DataHelpers.GetDeviceConfig(DeviceType.TagAlertNFC);
                    var downloadedData = new TagAlertNfcDownloadViewModel(download)
                    {
                        IsSelected = true,
                        IsExpanded = true,
                        Checked = false
                    };
                    // The first listed entry whose serial contains the new serial is removed, so
                    // the fresh download replaces it instead of adding a duplicate. The new entry
                    // is then inserted at the top.
                    int index = DownloadVMs.ToList().FindIndex(x => x.Data.SerialNumber.Contains(download.SerialNumber));
                    if (index != -1)
                    {
                        DownloadVMs.RemoveAt(index);
                    }

                    // The new download goes to position 0, so the selection points there.
                    SelectedIndex = 0;

                    // CurrentVM is a separate view model from the list entry, though both wrap the
                    // same download object. DownloadMonitor keeps it for the later lookups in
                    // SetCurrentViewFromDownloadedMonitors.
                    CurrentVM = new TagAlertNfcDownloadViewModel(download);

                    DownloadMonitor = CurrentVM;
                    // The redraw runs on the thread pool without being awaited, so the insert
                    // below can happen before the redraw finishes.
                    _ = Task.Run(() => { ShowSelectedTagAlertDetail(); });

                    DownloadVMs.Insert(0, downloadedData);
                });

                MessagingCenter.Unsubscribe<object, RennerexNFCTagModal>(this, "NfcTagRecordsReceived");
                MessagingCenter.Subscribe<object, RennerexNFCTagModal>(this, "NfcTagRecordsReceived", async (sender, payload) =>
                {
                    // An NFC tag message only navigates back a page.
                    await navigation.GoBack();
                });

                MessagingCenter.Unsubscribe<object, MenuType>(this, "CustomPopupDialogSelected");
                MessagingCenter.Subscribe<object, MenuType>(this, "CustomPopupDialogSelected", async (sender, type) =>
                {
                    // Only results from the "MonitorStop" dialog change the download status. A
                    // result of None leaves the status as it was.
                    if (((CustomPopUpDialogViewModel)sender).ScreenName.Equals("MonitorStop"))
                    {
                        if (!type.Equals(MenuType.None))
                        {
                            // A stop-and-reset asks for confirmation. Yes keeps the reset, and No
                            // turns the choice into a plain stop.
                            if (type == MenuType.StopMonitorAndReset)
                            {
                                if (await Application.Current.MainPage.DisplayAlert("",  Resources.Resx.Resources.ResetConfirmation, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No))
                                {
                                    _currentVM.DownloadSelectedStatus = type;
                                }
                                else
                                {
                                    _currentVM.DownloadSelectedStatus = MenuType.StopMonitor;
                                }
                            }
                            else
                            {
                                _currentVM.DownloadSelectedStatus = type;
                            }
                        }

                    }

                    // The popup flag is cleared for every result, whichever screen sent it.
                    ISPopUpInProgress = false;
                });


                MessagingCenter.Unsubscribe<object, MenuType>(this, "ActionMenuItemSelected_AlarmDetail");
                MessagingCenter.Subscribe<object, MenuType>(this, "ActionMenuItemSelected_AlarmDetail", async (sender, type) =>
                {
                    if (type != MenuType.None)
                    {
                        // The menu's device actions (start, stop, reset, update, export, delete).
                        OnActionMenuItemSelected(sender, type);
                        // The cases below do the page's own follow-up after the shared handler has
                        // run.
                        switch (type)
                        {
                            case MenuType.StopMonitor:
                                // The originator notes are appended to Notes and saved while they
                                // are there. Notes is then cleared so a later stop does not append
                                // them twice. IsUploadedToCloud is set to false until the
                                // "UploadCompleted" message sets it back to true.
                                CurrentVM.Data.Notes += OriginatorNotesFixed;
                                CurrentVM.Data.IsUploadedToCloud = false;
                                SaveOriginatorNotes();
                                CurrentVM.Data.Notes = null;
                                CurrentVM.DeviceState = TagAlert.TagAlertOperatingState.Stopped;
                                BleService.DownloadRecord = CurrentVM.Data;
                                DataHelpers.SendDataToCloud(CurrentVM.Data);

                                await Toast.Make(Resources.Resx.Resources.StopConfirmation).Show();
                                break;
                            // Same stop steps as above, plus a flag so that the reset runs in the
                            // "UploadCompleted" handler once the upload finishes.
                            case MenuType.StopMonitorAndReset:

                                CurrentVM.Data.Notes += OriginatorNotesFixed;
                                CurrentVM.Data.IsUploadedToCloud = false;
                                SaveOriginatorNotes();
                                CurrentVM.Data.Notes = null;
                                CurrentVM.DeviceState = TagAlert.TagAlertOperatingState.Stopped;
                                BleService.DownloadRecord = CurrentVM.Data;
                                DataHelpers.SendDataToCloud(CurrentVM.Data);
                                
                                IsResetDeviceInProgress = true;
                                break;
                            case MenuType.ResetNoStop:
                                // A stored record for the same serial that is in the Stopped state
                                // is shown as LogFull before the reset.
                                var vm = DownloadVMs.FirstOrDefault(x => x.Data.SerialNumber.Equals(CurrentVM.Data.SerialNumber) && x.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.Stopped));
                                if (vm != null)
                                {
                                    vm.DeviceState = TagAlert.TagAlertOperatingState.LogFull;
                                    vm.UpdateUIProperties();
                                }
                                CurrentVM.DownloadSelectedStatus = MenuType.ResetNoStop;
                                break;
                            case MenuType.Reset:
                                CurrentVM.DownloadSelectedStatus = MenuType.Reset;
                                break;
                            case MenuType.ResetDeviceHasShutdown:
                                // Sends a configuration command to the device. The activity
                                // indicator is hidden only when the send returns true.
                                var configCmd = new BLEConfigurationCommand().Build();
                                if (await BleService.SendCommandToPeripheral(CurrentVM.Data.BLEDevice.Id, configCmd, true))
                                {
                                    ShowActivityIndicator = false;

                                }
                                break;
                            default:
                                break;
                        }
                    }
                    // Runs after every menu result, None included, and redraws in the background.
                    _ = Task.Run(() => { ShowSelectedTagAlertDetail(); });
                });

                //when an updated list of TagAlertNfcDownloadViewModels is received,
                //recreate the list and refresh the list view
                MessagingCenter.Unsubscribe<object, ObservableCollection<TagAlertNfcDownloadViewModel>>(this, "GetUpdatedDownloadList");
                MessagingCenter.Subscribe<object, ObservableCollection<TagAlertNfcDownloadViewModel>>(this, "GetUpdatedDownloadList", (sender, downloadList) =>
                {
                    // OrgDownloadVMs is rebuilt from the data service's stored downloads, not from
                    // the message. The list carried by the message only goes to
                    // UpdateTheDownloadVMs.
                    OrgDownloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>(
                                     this.dataService.Downloads.Select(x => new TagAlertNfcDownloadViewModel(x, true, true)));
                    UpdateTheDownloadVMs(downloadList);
                    ShowSelectedMonitorView();

                });

                MessagingCenter.Unsubscribe<object, ObservableCollection<TagAlertNfcDownloadViewModel>>(this, "GetUpdatedBLEList");
                MessagingCenter.Subscribe<object, ObservableCollection<TagAlertNfcDownloadViewModel>>(this, "GetUpdatedBLEList", (sender, bleList) =>
                {

                    // The received collection replaces BLEMonitors. ShowSelectedTagAlertDetail
                    // reads it to find the live entry for the shown monitor.
                    BLEMonitors = bleList;

                });
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// The getter builds a new command on each read. It passes CurrentVM under the "download"
        /// key to the graph route.
        /// </summary>
        public RelayCommand GraphButtonCommand => new RelayCommand(async () =>
        {
            var navigationParameter = new Dictionary<string, object>
                {
                    { "download", CurrentVM }
                };

            await navigation.NavigateToAsync("temptalegraphpage", navigationParameter);
        });
        public void unSubscribeMessageCenter()
        {

            // Clears the reset and device flags so a later visit does not resume a pending reset.
            IsResetInProgress = false;
            IsSameDevice = false;
            IsResetDeviceInProgress = false;

            // Also detaches the connectivity handler along with the messages and BLE events below.
            Connectivity.ConnectivityChanged -= OnConnectivityChanged;
            MessagingCenter.Unsubscribe<object>(this, "EditedOriginatorNotes");
            MessagingCenter.Unsubscribe<object>(this, "UserProfileUpdated");
            MessagingCenter.Unsubscribe<object, List<RennerexNfcDefRecord>>(this, "NdefRecordsReceived");
            MessagingCenter.Unsubscribe<object, MenuType>(this, "ActionMenuItemSelected_AlarmDetail");
            MessagingCenter.Unsubscribe<object, RennerexNFCTagModal>(this, "NfcTagRecordsReceived");
            MessagingCenter.Unsubscribe<object, MenuType>(this, "CustomPopupDialogSelected");
            MessagingCenter.Unsubscribe<object, ObservableCollection<TagAlertNfcDownloadViewModel>>(this, "GetUpdatedDownloadList");
            MessagingCenter.Unsubscribe<object, ObservableCollection<TagAlertNfcDownloadViewModel>>(this, "GetUpdatedBLEList");
            MessagingCenter.Unsubscribe<object>(this, "UIUpdateWhileUpload");
            MessagingCenter.Unsubscribe<object>(this, "UploadCompleted");

            BleService.DeviceDownloadComplete -= BleService_DeviceDownloadComplete;
            BleService.DeviceShoulderTapComplete -= BleService_DeviceShoulderTapComplete;
            BleService.UpdateDownloadProgressBar -= BleService_UpdateDownloadProgressBar;
            BleService.ConfigurationDownloadComplete -= BleService_ConfigurationDownloadComplete;
            BleService.DownloadFailed -= BleService_DownloadFailed;
            BleService.StopComplete -= BleService_StopComplete;
            BleService.DeviceDisconnected -= BleService_DeviceDisconnected;

            BleService.DeviceFound -= BleService_DeviceFound;
            BleService.DeviceUpdate -= BleService_DeviceFound;
            // The timer exists only after an incremental download has set it, so it is checked for
            // null.
            if (IncrementalDownloadTimer != null)
            {
                IncrementalDownloadTimer.Stop();
            }
        }
        /// <summary>
        /// Rebuilds the detail view for CurrentVM and Data. It is called from message handlers,
        /// often on a thread-pool task.
        /// </summary>
        void ShowSelectedTagAlertDetail()
        {
            // IsUIUpdateInProgress acts as a guard. While another redraw holds it, this call
            // sleeps 2 s and retries by recursion. The flag is cleared at the end of this method.
            if (CurrentVM.IsUIUpdateInProgress)
            {
                Thread.Sleep(2000);
                ShowSelectedTagAlertDetail();
                return;
            }
            CurrentVM.IsUIUpdateInProgress = true;
            ActionBarPanelIsEnabled = false;
            IsNotesReadOnly = true;
            // Only BLE devices are compared with the live scan list. Other devices keep the
            // defaults set just above.
            if (DataHelpers.CheckISBLE(Data.DeviceConfig.DeviceType))
            {
                // The live entry must match the serial and the operating state. The stored match
                // must share the serial and the device state, and the one with the lowest reset
                // count is taken. The stored lookup is skipped when there is no live entry.
                var _bledowonload = BLEMonitors == null ? null : BLEMonitors.FirstOrDefault(x => x.Data.SerialNumber.Equals(CurrentVM.Data.SerialNumber) && x.Data.OperatingState.Equals(CurrentVM.Data.OperatingState));
                var _orgdowonload = _bledowonload == null ? null : OrgDownloadVMs.Where(x => x.Data.SerialNumber == CurrentVM.Data.SerialNumber && x.Data.DeviceState.Equals(CurrentVM.Data.DeviceState)).OrderBy(t => t.Data.NumberOfCustomerResets).FirstOrDefault();
                if (_orgdowonload != null)
                {
                    // Signal strength and the action bar come from the live entry only when the
                    // shown record has the same customer reset count as the stored match.
                    // Otherwise the signal shows 0.
                    if (CurrentVM.Data.NumberOfCustomerResets.Equals(_orgdowonload.Data.NumberOfCustomerResets))
                    {
                        // Example: the stored record reads Running with alarm byte 0, and the live
                        // entry reports alarm byte 2. The device has raised an alarm since it was
                        // stored, so DeviceStateChanged is set and the UI is refreshed.
                        if (_orgdowonload.Data.AlarmStatusByte == 0 && _bledowonload.Data.AlarmStatusByte > 0 && _orgdowonload.DeviceState == TagAlert.TagAlertOperatingState.Running)
                        {
                            _currentVM.Data.DeviceStateChanged = true;
                            _currentVM.UpdateUIProperties();
                        }
                        CurrentVM.SignalStrength = _bledowonload.SignalStrength;
                        SignalStrength = _bledowonload.SignalStrength;

                        // Only the device type checked here uses ActionBarState. Other BLE types
                        // always get an enabled action bar.
                        if (Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
                        {

                            // Delete keeps the bar disabled. ViewDetail starts an incremental
                            // download for a running monitor and enables the bar only when the
                            // device has not started and start is allowed. Any other state enables
                            // the bar.
                            switch (CurrentVM.Data.ActionBarState)
                            {
                                case ActionBarType.Delete:
                                    ActionBarPanelIsEnabled = false;
                                    break;
                                case ActionBarType.ViewDetail:
                                    ActionBarPanelIsEnabled = false;
                                    if (_currentVM.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.Running))
                                    {
                                        _ = Task.Run(() => { StartIncrementalDownload(); });
                                    }
                                    if (_currentVM.Data.DeviceState.Equals(TagAlert.TagAlertOperatingState.NotStarted) &&
                                        _currentVM.Data.isStartMonitorEnabled)
                                    {
                                        ActionBarPanelIsEnabled = true;
                                    }
                                    break;
                                default:
                                    ActionBarPanelIsEnabled = true;
                                    break;
                            }
                        }
                        else
                        {
                            ActionBarPanelIsEnabled = true;
                        }
                        // Notes stay editable only while the live device has not started.
                        IsNotesReadOnly = _bledowonload.Data.OperatingState == TagAlert.TagAlertOperatingState.NotStarted ? false : true;
                    }
                    else
                    {
                        SignalStrength = 0;
                    }
                }
                else
                {
                    SignalStrength = 0;
                }
            }
            // An enabled action bar starts an incremental download in the background. A disabled
            // bar stops any running timer.
            if (ActionBarPanelIsEnabled)
            {
                _ = Task.Run(() => { StartIncrementalDownload(); });
            }
            else
            {
                if (IncrementalDownloadTimer != null)
                {
                    IncrementalDownloadTimer.Stop();
                }
            }
            try
            {
                // Sets a shared formatting flag from this device's config before the alarm rows
                // are built, so the rows follow the current device's decimal setting.
                DataHelpers.IsDisplay2Decimal = Data.DeviceConfig.Display2DecimalPlacesForCelsius;
                var list = new ObservableCollection<TagAlertAlarmDataViewModel>();
                if (Data.ConfiguredAlarms != null)
                {
                    for (int i = 0; i < Data.ConfiguredAlarms.Count; i++)
                    {
                        var item = new TagAlertAlarmDataViewModel(Data.ConfiguredAlarms[i], Data);
                        // Every row but the last gets a separator. For example, with 3 alarms,
                        // rows 0 and 1 show one and row 2 does not.
                        item.ShowSeparator = i < Data.ConfiguredAlarms.Count - 1;
                        item.Image = DataHelpers.GetSensorImage(item.Data.AlarmType);
                        item.Color = DataHelpers.GetSensorImageColor(item.Data.AlarmType);
                        list.Add(item);
                    }
                    // FormattedAlarms is replaced only when ConfiguredAlarms is set. Otherwise the
                    // earlier rows stay.
                    FormattedAlarms = list;
                }
            }
            catch (Exception)
            { }
            if (Data.OriginatorNotes != null)
            {

                // Using |= means that once notes have been seen, the flag stays true. NUL
                // characters are removed first, so notes made only of "\0" count as empty.
                HasOriginatorNotes |= !string.IsNullOrWhiteSpace(Data.OriginatorNotes.Replace("\0", ""));
                OriginatorNotesFixed = Data.OriginatorNotes.Replace("\0", "").Trim();
            }
            if (Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
            {
                // This device type always shows the notes section, even when the notes are empty.
                HasOriginatorNotes = true;
            }
            // One device type shows summary data. All other types show the temperature values.
            if (Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
            {
                UpdateSummaryData();
            }
            else
            {
                UpdateTemps();
            }
            CurrentVM.IsUIUpdateInProgress = false;
        }
        /// <summary>
        /// Copies the edited notes into Data and points CurrentVM at the same Data. It then writes
        /// the configuration for the device and broadcasts "AddBleDownload" with the record.
        /// </summary>
        void SaveOriginatorNotes()
        {
            Data.OriginatorNotes = OriginatorNotesFixed;
            CurrentVM.Data = Data;
            SetConfiguration(Data.UniqueId, OriginatorNotesFixed, Data, Data.BLEDevice);
            MessagingCenter.Send<object, TagAlertNfcDownload>(this, "AddBleDownload", CurrentVM.Data);
        }

        void ShowSelectedMonitorView()
        {
            // With no current monitor, or no BLE data on it, the record is chosen from the stored
            // downloads. It is then wrapped again and its list position is found.
            if (CurrentVM == null || CurrentVM.Data.BLEData == null)
            {
                SetCurrentViewFromDownloadedMonitors(OrgDownloadVMs);
                if (CurrentVM == null)
                {
                    // Nothing matched in the stored downloads, so there is nothing to show.
                    return;
                }
                CurrentVM = new TagAlertNfcDownloadViewModel(CurrentVM.Data, false, true);
                // The place of the monitor shown in the list, so the swipe goes on from it.
                SelectedIndex = Math.Max(0, DownloadVMs.ToList().FindIndex(x => x.Data.SerialNumber == CurrentVM.Data.SerialNumber));

            }
            else
            {
                // IndexOf gives -1 when no list item equals CurrentVM.
                SelectedIndex = DownloadVMs.IndexOf(CurrentVM);
            }
            ShowSelectedTagAlertDetail();
        }
        /// <summary>
        /// Picks CurrentVM from the given list using DownloadMonitor's serial and state. For BLE
        /// devices with one or more customer resets, the reset count must match exactly. With zero
        /// resets, the entry with the lowest reset count is taken. Full details are then loaded
        /// through the data service.
        /// </summary>
        void SetCurrentViewFromDownloadedMonitors(ObservableCollection<TagAlertNfcDownloadViewModel> _downloadMonitors)
        {
            if (_downloadMonitors.Count < 0)
            {
                return;
            }
            if (DataHelpers.CheckISBLE(DownloadMonitor.Data.DeviceConfig.DeviceType))
            {
                if (DownloadMonitor.Data.NumberOfCustomerResets > 0)
                {

                    var found = _downloadMonitors.FirstOrDefault(x => x.Data.SerialNumber == DownloadMonitor.Data.SerialNumber &&
                                                                   x.Data.DeviceState.Equals(DownloadMonitor.Data.DeviceState) &&
                                                                   x.Data.NumberOfCustomerResets.Equals(DownloadMonitor.Data.NumberOfCustomerResets));
                    if (found != null)
                    {
                        CurrentVM = new TagAlertNfcDownloadViewModel(this.dataService.GetDownloadedRecordDetails(found.Data), true, true);
                    }

                }
                else
                {

                    var found = _downloadMonitors.Where(x => x.Data.SerialNumber == DownloadMonitor.Data.SerialNumber &&
                                                                   x.Data.DeviceState.Equals(DownloadMonitor.Data.DeviceState)).OrderBy(t => t.Data.NumberOfCustomerResets).FirstOrDefault();
                    if (found != null)
                    {
                        CurrentVM = new TagAlertNfcDownloadViewModel(this.dataService.GetDownloadedRecordDetails(found.Data), true, true);
                    }
                }
            }
            // The fallback takes the first entry with the same serial. It applies only when
            // CurrentVM is still null at this point.
            if (CurrentVM == null)
            {
                CurrentVM = _downloadMonitors
                    .FirstOrDefault(x => x.Data.SerialNumber == DownloadMonitor.Data.SerialNumber);
            }


        }


        /// <summary>
        /// On iOS the NFC prompt appears on every scan. On Android it appears until the user
        /// answers Yes once, which is kept in DataHelpers.IsShownPopUp. Example: iOS with No means
        /// isShow is false, and because the platform is not Android nothing happens. On other
        /// platforms the command does nothing.
        /// </summary>
        public RelayCommand ScanButtonCommand => new RelayCommand(async () =>
        {
            bool isShow = false;
            if (DeviceInfo.Platform == DevicePlatform.iOS)
                isShow = await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NFCConfirmationTitle, Resources.Resx.Resources.NFCConfirmationText, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No);
            if (isShow)
            {
                NFC_Impelementaion();
            }
            else
            {
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    if (!DataHelpers.IsShownPopUp)
                    {
                        var isDisplayPopup = await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NFCConfirmationTitle, Resources.Resx.Resources.NFCConfirmationText, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No);
                        DataHelpers.IsShownPopUp = isDisplayPopup;
                        isShow = isDisplayPopup;
                    }
                    else
                    {
                        isShow = true;
                    }
                    // A No on Android leaves IsShownPopUp false, so the prompt shows again on the
                    // next scan.
                    if (isShow && DataHelpers.IsShownPopUp)
                    {
                        NFC_Impelementaion();
                    }
                }
            }



        });
        /// <summary>
        /// Checks that NFC is available and then enabled, and shows an alert and stops at the first
        /// check that fails. Both platforms end up in NavigateToNFCReaderService; on iOS the call
        /// goes through BarcodeButtonCommand.
        /// </summary>
        async void NFC_Impelementaion()
        {
            if (!NfcService.IsAvailableAsync())
            {
                await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NFCErrorTitle, Resources.Resx.Resources.NFCNotSupportedErrorMessage,
                    Resources.Resx.Resources.OK);
                return;
            }


            if (!await NfcService.IsEnabledAsync())
            {
                await Application.Current.MainPage.DisplayAlert(Resources.Resx.Resources.NFCErrorTitle, Resources.Resx.Resources.NFCReaderNotEnabledErrorMessage,
                    Resources.Resx.Resources.OK);
                return;
            }

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                BarcodeButtonCommand.Execute(null);
            }
            else
            {
                NavigateToNFCReaderService();
            }
        }
        public RelayCommand BarcodeButtonCommand => new RelayCommand(() =>
        {
            NavigateToNFCReaderService();
        });
        /// <summary>
        /// The error messages are set before listening starts. IsFromInit is passed once and then
        /// cleared, so only the first call uses its value. App.ShouldBeScanning is set after
        /// StartListeningAsync returns.
        /// </summary>
        private async void NavigateToNFCReaderService()
        {
            listening = true;
            NfcService.InitErrorMessages(Resources.Resx.Resources.IncompatibleNFCErrorMessage,
                               Resources.Resx.Resources.DownloadErrorMessage);
            await NfcService.StartListeningAsync(Resources.Resx.Resources.HoldCloseToScanTagMessageForIOS, Resources.Resx.Resources.NFCDataTransferInProgressMessage, IsFromInit, false);
            App.ShouldBeScanning = true;
            IsFromInit = false;

        }

    }
}
