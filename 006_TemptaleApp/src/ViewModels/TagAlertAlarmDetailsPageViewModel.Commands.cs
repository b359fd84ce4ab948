/*
 * Command handlers and BLE event callbacks for the tag alert detail page, split out as part of the
 * view model. ApplyQueryAttributes takes the monitor list and the selected monitor from
 * navigation. It then either resumes an Ultra download or shows the selected monitor. Action menu
 * choices and card action bar taps are routed to start, stop, reset, export, delete and refresh
 * handlers, which ask the user to confirm through alerts or popups before sending device commands.
 * Popup results come back through callbacks or shared flags such as ISPopUpInProgress and
 * isselected, which the handlers poll every 200 ms. DataHelpers.ActiveScreen set to "DetailScreen"
 * is what lets a stop completion start a new download here.
 */
using TemptaleApp.Models;
using TemptaleApp.Services.Navigation;
using TemptaleApp.Views;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.Maui.Controls;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using TemptaleApp.Interfaces;
using TemptaleApp.Models.Bluetooth;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Storage;
using Mopups.Interfaces;
using TemptaleApp.Views.Poups;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Networking;
using TemptaleApp.Helpers;
using TemptaleApp.Models.TagAlert;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.ViewModels
{
    public partial class TagAlertAlarmDetailsPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        /// <summary>
        /// Runs only while DataHelpers.ActiveScreen is "DetailScreen", so a stop completion raised
        /// while another screen is active starts no download. The caller's thread is blocked for
        /// 200 ms, then DownloadMonitorData is queued on the thread pool without being awaited.
        /// </summary>
        private void BleService_StopComplete(object sender, Guid uuid)
        {
            if (DataHelpers.ActiveScreen == "DetailScreen")
            {
                System.Threading.Thread.Sleep(200);
                Task.Run(() => DownloadMonitorData());
            }
        }

        /// <summary>
        /// The denominator depends on the device type: TempTaleGeoUltraBLE uses
        /// TotalNumberOfDatapoints and every other type uses NumberOfDatapoints. Example: 250 of
        /// 1000 points gives 0.25, so DownloadProgressVal is 25, the label is "25" and
        /// DownloadProgress is 0.25. At 1100 of 1000 the ratio is 1.1, so the percent is capped at
        /// 100 and DownloadProgress at 1.
        /// </summary>
        public void BleService_UpdateDownloadProgressBar(object sender, BLESummaryData summaryData)
        {
            double TotalDatapoints;
            // DownloadMonitor is read once into a local. When no monitor is selected (null), the
            // event is ignored.
            var currentViewmodel = DownloadMonitor;
            if (currentViewmodel != null)
            {
                TotalDatapoints = 0;
                if (currentViewmodel.Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
                {
                    TotalDatapoints = summaryData.TotalNumberOfDatapoints;
                }
                else
                {
                    TotalDatapoints = summaryData.NumberOfDatapoints;
                }
                // Bound properties are assigned inside BeginInvokeOnMainThread, so the assignments
                // run on the UI thread whichever thread raised the event.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    var progressValue = summaryData.NumberOfDatapointsDownloaded / TotalDatapoints;
                    Console.WriteLine("-------NumberOfDatapointsDownloaded---------------{0}", summaryData.NumberOfDatapointsDownloaded);
                    Console.WriteLine("-------summaryData.NumberOfDatapoints---------------{0}", TotalDatapoints);
                    Console.WriteLine("-------progressValue---------------{0}", progressValue);
                    DownloadProgressVal = (progressValue * 100) > 100 ? 100 : (uint)(progressValue * 100);
                    DownloadProgressLabel = DownloadProgressVal.ToString();
                    DownloadProgress = progressValue > 1 ? 1 : progressValue;
                    // The card's own percentage is updated only for non-Ultra downloads. It
                    // receives the raw ratio, which is not capped at 1.
                    if (!IsUltraBLEDownloading && (CurrentVM != null))
                    {
                        CurrentVM.DownloadProgressPercent = progressValue;
                    }
                });
            }
        }
        /// <summary>
        /// Does nothing while IsResetCommandPressed is set, leaving the connection and both flags
        /// as they are. Otherwise it clears the download flag, pauses 200 ms, disconnects the
        /// device of the _currentVM field, and then releases that device's command-in-progress
        /// flag.
        /// </summary>
        private void DisconnectBLEConnection()
        {
            if (!IsResetCommandPressed)
            {
                IsBLEDownloadInProgress = false;
                System.Threading.Thread.Sleep(200);
                BleService.DisconnectBLEConnection(_currentVM.Data.UniqueId);
                SetCommandInProgress(_currentVM.Data.UniqueId, false);
            }
        }
        /// <summary>
        /// Blocks the calling thread, polling every 200 ms, until no command is in progress for
        /// this device. It then takes the first queued index from SensorIndexes, so sensors are
        /// handled first-in first-out, one per call. An empty queue does nothing. A false download
        /// result reports the failure and releases the command flag.
        /// </summary>
        private async void CheckAndDownloadSensors(TagAlertNfcDownloadViewModel _currentVM)
        {
            while (GetCommandInProgress(_currentVM.Data.UniqueId))
            {
                System.Threading.Thread.Sleep(200);
            }
            if (SensorIndexes.Count > 0)
            {
                int index = SensorIndexes[0];
                SensorIndexes.RemoveAt(0);
                var result = await DownloadDenaliNextGenDevice(_currentVM.Data.UniqueId, index, DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber));
                if (!result)
                {
                    BleService_DownloadFailed(_currentVM.Data.SerialNumber, _currentVM.Data.UniqueId);
                    SetCommandInProgress(_currentVM.Data.UniqueId, false);
                }
            }
        }
        /// <summary>
        /// For the same device, Reset handles it. Otherwise the stored download for CurrentVM.Data
        /// is deleted, the reset flag and spinner are set, and the monitor is downloaded again in
        /// the background.
        /// </summary>
        private void ResetMonitor()
        {
            if (IsSameDevice)
            {
                Reset();
            }
            else
            {
                IsResetDeviceInProgress = true;
                ShowActivityIndicator = true;
                dataService.DeleteDownload(CurrentVM.Data);
                Task.Run(() => DownloadMonitorData());
            }
        }
        /// <summary>
        /// Setting ActiveScreen to "DetailScreen" before the shoulder tap means
        /// BleService_StopComplete's screen check passes for this reset. The tap is sent with its
        /// boolean flag set to true. A false status shows the reset failure banner. No banner is
        /// shown on success here.
        /// </summary>
        private async void ResetDeviceCommand()
        {
            System.Threading.Thread.Sleep(200);
            IsResetInProgress = true;
            DataHelpers.ActiveScreen = "DetailScreen";
            var status = await ShoulderTap(DownloadMonitor.Data.UniqueId, true, DataHelpers.GetProtocolVersion(DownloadMonitor.Data.SerialNumber));
            if (!status)
            {
                IsMonitorResetCommandFailed = true;
                StartTimerForBanner();
            }
        }

        /// <summary>
        /// The "AddBleDownload" message and the list refresh run on the thread pool and are not
        /// awaited, so the UI updates below run at the same time.
        /// </summary>
        private void UpdatedDownloadedBLEMonitor()
        {
            _ = Task.Run(() =>
            {
                MessagingCenter.Send<Object, TagAlertNfcDownload>(this, "AddBleDownload", CurrentVM.Data);
                UpdateDownloadList();
            });
            CurrentVM.UpdateUIProperties();
            IsBLEDownloadInProgress = false;
            // An Ultra download that was resumed on opening switches back to the alarm detail view
            // once it finishes.
            if (IsUltraBLEDownloading)
            {
                IsUltraBLEDownloading = false;
                IsAlarmDetailVisible = true;
                ShowSelectedTagAlertDetail();
            }
            IsSuccessBannerVisible = true;
            BannerSuccessMessage = TemptaleApp.Resources.Resx.Resources.MonitorDownloadComplete;
            StartTimerForBanner();
        }

        /// <summary>
        /// Each key is read with the indexer, so a missing "BLEBoradCastDevices", "selected" or
        /// "VMs" entry throws KeyNotFoundException. A value of the wrong type becomes null through
        /// "as".
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            DataHelpers.ActiveScreen = "DetailScreen";
            BLEMonitors = query["BLEBoradCastDevices"] as ObservableCollection<TagAlertNfcDownloadViewModel>;
            DownloadMonitor = query["selected"] as TagAlertNfcDownloadViewModel;
            var vMs = query["VMs"] as ObservableCollection<TagAlertNfcDownloadViewModel>;
            // All three keys are put into this local dictionary, so each ContainsKey branch below
            // runs with the values just read.
            Dictionary<string, object> data = new Dictionary<string, object>()
            {
                { "BLEBoradCastDevices", BLEMonitors},
                { "selected", DownloadMonitor},
                { "VMs", vMs }
            };
            // Restores the app-wide "more data" setting that ToggleMoreDataCommand keeps.
            ShowMoreData = App.ShowMoreData;
            if (data != null)
            {
                if (data.ContainsKey("VMs"))
                {
                    UpdateTheDownloadVMs(vMs);
                }
                if (data.ContainsKey("BLEBoradCastDevices"))
                {
                    BLEMonitors = (ObservableCollection<TagAlertNfcDownloadViewModel>)data["BLEBoradCastDevices"];

                }
                if (data.ContainsKey("selected"))
                {
                    DownloadMonitor = (TagAlertNfcDownloadViewModel)data["selected"];
                    //Check if the device is Ultra and a download is in progress
                    if ((DownloadMonitor.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE)) || (DownloadMonitor.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE)))
                    {
                        // A TempTaleUltraBLE or TempTaleGeoUltraBLE monitor that is still
                        // downloading resumes its download instead of showing the detail view.
                        // UpdatedDownloadedBLEMonitor shows the view when the download ends.
                        if (DownloadMonitor.IsDownloading)
                        {
                            IsUltraBLEDownloading = true;
                            Task.Run(() => DownloadMonitorData());
                        }
                        else
                        {
                            // Every other case shows the spinner and the selected monitor right
                            // away.
                            IsAlarmDetailVisible = true;
                            ShowActivityIndicator = true;
                            ShowSelectedMonitorView();
                        }
                    }
                    else
                    {
                        IsAlarmDetailVisible = true;
                        ShowActivityIndicator = true;
                        ShowSelectedMonitorView();
                    }
                }
            }
        }

        /// <summary>
        /// A new RelayCommand is created on each get. The toggled value is stored in
        /// App.ShowMoreData for this session and under the "ShowMoreData" preference key, which
        /// persists between app launches.
        /// </summary>
        public RelayCommand ToggleMoreDataCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    ShowMoreData = !ShowMoreData;
                    App.ShowMoreData = ShowMoreData;
                    Preferences.Set("ShowMoreData", ShowMoreData);

                });
            }
        }

        /// <summary>
        /// The start command is sent only after the user answers Yes. The monitor is downloaded
        /// again only when the status is true. A false status shows nothing, while an exception
        /// sets the start failure banner.
        /// </summary>
        private async void StartDevice()
        {
            if (await App.Current.MainPage.DisplayAlert(TemptaleApp.Resources.Resx.Resources.StartThisMonitorTitle, null, TemptaleApp.Resources.Resx.Resources.Yes, TemptaleApp.Resources.Resx.Resources.No))
            {
                try
                {
                    var status = await StartDevice(_currentVM.Data.UniqueId, DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber), _currentVM.Data.SerialNumber);
                    if (status)
                    {
                        System.Threading.Thread.Sleep(200);
                        Task.Run(() => DownloadMonitorData());
                    }
                }
                catch (Exception)
                {
                    IsMonitorStartCommandFailed = true;
                    StartTimerForBanner();
                }
            }
        }

        /// <summary>
        /// "Stop monitor" is always offered. "Stop monitor and reset" is added only when
        /// Connectivity reports internet access. The third subtitle depends on the China build
        /// setting.
        /// </summary>
        private async Task ShowStopMonitorConfirmDialog()

        {
            List<ActionMenuType> menuItems = new List<ActionMenuType>();
            menuItems.Add(new ActionMenuType()
            {
                DisplayName = TemptaleApp.Resources.Resx.Resources.StopMonitorAction,
                Type = MenuType.StopMonitor
            });
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                menuItems.Add(new ActionMenuType()
                {
                    DisplayName = TemptaleApp.Resources.Resx.Resources.StopMonitorAndResetAction,
                    Type = MenuType.StopMonitorAndReset
                });
            }
            Dictionary<string, object> param = new Dictionary<string, object>
            {
                { "ScreenName", "MonitorStop"},
                { "ActionMenuItems", menuItems},
                { "Title", TemptaleApp.Resources.Resx.Resources.MonitorStopOptions},
                { "SubTitle1", TemptaleApp.Resources.Resx.Resources.SelecttheStateLabel},
                { "SubTitle2", $" {TemptaleApp.Resources.Resx.Resources.MonitorLabel} {Data.SerialNumber} "},
                { "SubTitle3", Core.Config.IsChinaBuildEnabled? TemptaleApp.Resources.Resx.Resources.chinaStateStopLabel : TemptaleApp.Resources.Resx.Resources.StateStopLabel},
                { "ShowCancelButton", true}
            };
            // Any popup already on the stack is popped first, so this dialog replaces it.
            if (popupNavigation.PopupStack.Count() > 0)
            {
                await popupNavigation.PopAsync(true);
            }
            // The flag is set before the push. StopDevice polls it and continues only after it is
            // cleared outside this method.
            ISPopUpInProgress = true;
            await popupNavigation.PushAsync(new CustomPopUpDialog(param), true);

        }
        /// <summary>
        /// Shows an OK-only message that can also be closed by tapping the background. Like the
        /// stop dialog, it first replaces any open popup and sets ISPopUpInProgress.
        /// </summary>
        private async void ShowRemoteStopDisabledMessage()
        {
            Dictionary<string, object> param = new Dictionary<string, object>
            {
                { "ScreenName", "RemoteStopDisabledMessage"},
                { "Title", TemptaleApp.Resources.Resx.Resources.MobileAppStopDisabledTitle},
                { "SubTitle", TemptaleApp.Resources.Resx.Resources.MobileAppStopDisabledMessage},
                { "CancelBtnString", TemptaleApp.Resources.Resx.Resources.OK},
                { "ShowCancelButton", true },
                { "CloseOnBackgroundTapped", true },
            };
            if (popupNavigation.PopupStack.Count() > 0)
            {
                await popupNavigation.PopAsync(true);
            }
            ISPopUpInProgress = true;

            await popupNavigation.PushAsync(new CustomPopUpDialog(param), true);
        }
        /// <summary>
        /// When remote stop is disabled on the BLE device, only the message is shown and no command
        /// is sent.
        /// </summary>
        private async void StopDevice()
        {
            if (!Data.BLEDevice.RemoteStopEnable)
            {
                ShowRemoteStopDisabledMessage();
                return;
            }
            // Multi-use, multi-drop monitors get the stop options popup. The choice is read from
            // _currentVM.DownloadSelectedStatus once ISPopUpInProgress clears.
            if (Data.IsMultiUse && Data.IsMultiDrop)
            {
                await ShowStopMonitorConfirmDialog();
                while (ISPopUpInProgress)
                {
                    await Task.Delay(200);
                }
                // MenuType.None means no option was chosen, so nothing is sent. "Stop and reset"
                // passes false as the last argument, and plain stop passes true.
                if (!_currentVM.DownloadSelectedStatus.Equals(MenuType.None))
                {
                    if (_currentVM.DownloadSelectedStatus.Equals(MenuType.StopMonitorAndReset))
                    {
                        StopDevice(_currentVM.Data.UniqueId, DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber), _currentVM.Data.SerialNumber, false);
                    }
                    else
                    {
                        StopDevice(_currentVM.Data.UniqueId, DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber), _currentVM.Data.SerialNumber, true);
                    }
                }
            }
            else
            {
                // Other monitors use a Yes/No alert and always pass true. The stop call is not
                // awaited, so the catch handles only exceptions thrown before its first await.
                if (await App.Current.MainPage.DisplayAlert(TemptaleApp.Resources.Resx.Resources.StopMonitorTitle, null, TemptaleApp.Resources.Resx.Resources.Yes, TemptaleApp.Resources.Resx.Resources.No))
                {
                    try
                    {
                        StopDevice(_currentVM.Data.UniqueId, DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber), _currentVM.Data.SerialNumber, true);
                    }
                    catch (Exception)
                    {
                        IsMonitorStopCommandFailed = true;
                        StartTimerForBanner();
                    }
                }
            }
        }
        /// <summary>
        /// Acts only when the download is already uploaded to the cloud. Otherwise the reset menu
        /// choice does nothing.
        /// </summary>
        private async void ResetDevice()
        {
            if (DownloadMonitor.Data.IsUploadedToCloud)
            {
                await Task.Delay(200);
                bool isselected = false;
                Dictionary<string, string> data = new Dictionary<string, string>()
                {
                    { "ShowYesORNo","true"},
                    { "yesText", TemptaleApp.Resources.Resx.Resources.Yes},
                    { "noText",TemptaleApp.Resources.Resx.Resources.No},
                    { "title", TemptaleApp.Resources.Resx.Resources.ResetMonitorTitle},
                    { "body", TemptaleApp.Resources.Resx.Resources.ResetMonitorMessage}
                };
                CustomPopUpWithCallBack popup = new CustomPopUpWithCallBack(data, popupNavigation);
                await popupNavigation.PushAsync(popup, true);
                // The callbacks are assigned after the push and are read when the user taps. A
                // running or alarm-running monitor is first stopped with the "stop and reset"
                // status and false as the last argument. Any other state sends the reset shoulder
                // tap directly.
                popup.ONYes = new Action(async () =>
                {
                    try
                    {
                        if (_currentVM.Data.DeviceState == TagAlertOperatingState.Running || _currentVM.Data.DeviceState == TagAlertOperatingState.AlarmRunning)
                        {
                            _currentVM.DownloadSelectedStatus = MenuType.StopMonitorAndReset;
                            await StopDevice(_currentVM.Data.UniqueId, DataHelpers.GetProtocolVersion(_currentVM.Data.SerialNumber), _currentVM.Data.SerialNumber, false);
                        }
                        else
                        {
                            ResetDeviceCommand();
                        }
                    }
                    catch (Exception)
                    {
                        IsMonitorResetCommandFailed = true;
                        StartTimerForBanner();
                    }
                    isselected = true;
                });
                popup.OnNO = new Action(() =>
                {
                    isselected = true;
                });
                // Keeps this handler pending, polling every 200 ms, until either callback sets
                // isselected.
                while (!isselected)
                {
                    await Task.Delay(200);
                }
            }
        }

        /// <summary>
        /// Does nothing unless export to PDF and TTV is enabled for the record. The current record
        /// is passed as a single-item list under "downloads", and its device type is kept as an int
        /// in FromDeviceType.
        /// </summary>
        public RelayCommand ExportButtonCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    if (CurrentVM.Data.isExportPdfAndTtvEnabled)
                    {
                        List<TagAlertNfcDownloadViewModel> downloads = new List<TagAlertNfcDownloadViewModel>() { CurrentVM };
                        FromDeviceType = (int)CurrentVM.Data.DeviceConfig.DeviceType;
                        Dictionary<string, object> data = new Dictionary<string, object>()
                        {
                            {"downloads", downloads}
                        };
                        await navigation.NavigateToAsync("tagalertexportdatapage", data);
                    }
                });
            }
        }
        /// <summary>
        /// This command does not delete anything itself. On Yes it navigates back and sends
        /// "TagAlertRecordDeleted" with CurrentVM. A BLE record that is not yet uploaded gets a
        /// warning popup showing its serial number, and other records get a plain alert. No leaves
        /// everything unchanged.
        /// </summary>
        public RelayCommand DeleteItemCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    if (DataHelpers.CheckISBLE(Data.DeviceConfig.DeviceType) && !Data.IsUploadedToCloud)
                    {
                        await Task.Delay(200);
                        CustomPopUpWithCallBack popup = new CustomPopUpWithCallBack(new Dictionary<string, string>()
                {
                    { "ShowYesORNo", "true"},
                    { "yesText", TemptaleApp.Resources.Resx.Resources.Yes},
                    { "noText", TemptaleApp.Resources.Resx.Resources.No},
                    { "title", TemptaleApp.Resources.Resx.Resources.MonitorUploadIncompleteTitle},
                    { "body", TemptaleApp.Resources.Resx.Resources.DeleteMonitorConfirmMessage},
                    { "leftright", "true"},
                    { "left", TemptaleApp.Resources.Resx.Resources.MonitorIdLabel},
                    { "right", Data.SerialNumber}

                }, popupNavigation);
                        popup.ONYes = new Action(() =>
                        {
                            BackButtonCommand.Execute(null);
                            MessagingCenter.Send(CurrentVM, "TagAlertRecordDeleted");
                        });
                        await popupNavigation.PushAsync(popup, true);
                    }
                    else if (await App.Current.MainPage.DisplayAlert(TemptaleApp.Resources.Resx.Resources.DeleteMonitorConfirmMessage, null, TemptaleApp.Resources.Resx.Resources.Yes, TemptaleApp.Resources.Resx.Resources.No))
                    {
                        BackButtonCommand.Execute(null);
                        MessagingCenter.Send(CurrentVM, "TagAlertRecordDeleted");
                    }
                });
            }
        }

        private async void ConfigurationDetailCommand()
        {
        }

        /// <summary>
        /// Only selections from a dialog whose ScreenName is "AlarmDetail" are handled, and menu
        /// types not listed here are ignored. A sender that is not an ActionMenuDialog throws
        /// InvalidCastException.
        /// </summary>
        private async void OnActionMenuItemSelected(object sender, MenuType type)
        {
            if (((ActionMenuDialog)sender).ScreenName.Equals("AlarmDetail"))
            {
                switch (type)
                {
                    case MenuType.Start:
                        StartDevice();
                        break;
                    case MenuType.Reset:
                        ResetDevice();
                        break;
                    case MenuType.Stop:
                        StopDevice();
                        break;
                    case MenuType.Update:
                        Task.Run(() => DownloadMonitorData());
                        break;
                    case MenuType.Export:
                        ExportButtonCommand?.Execute(null);
                        break;
                    case MenuType.Delete:
                        DeleteItemCommand.Execute(null);
                        break;
                    case MenuType.Configuration:
                        ConfigurationDetailCommand();
                        break;
                }
            }
        }

        /// <summary>
        /// The tapped card's ActionBarState only picks the action. StopDevice and StartDevice work
        /// on the _currentVM field, not on this parameter.
        /// </summary>
        public RelayCommand<TagAlertNfcDownloadViewModel> CardActionBarCommand
        {
            get
            {
                return new RelayCommand<TagAlertNfcDownloadViewModel>((_currentVM) =>
            {
                switch (_currentVM.Data.ActionBarState)
                {
                    case ActionBarType.Stop:
                        StopDevice();
                        break;
                    case ActionBarType.Start:
                        StartDevice();
                        break;
                    case ActionBarType.Export:
                        ExportButtonCommand?.Execute(null);
                        break;
                    case ActionBarType.Update:
                        Task.Run(() => DownloadMonitorData());
                        break;
                }
            });
            }
        }

        /// <summary>
        /// Going back is blocked while a BLE download is in progress.
        /// </summary>
        public RelayCommand HomeButtonCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    if (IsBLEDownloadInProgress)
                        return;
                    BackButtonCommand?.Execute(null);
                });
            }
        }
        /// <summary>
        /// Navigation wraps around and runs only with more than one record. "Left" moves forward,
        /// and any other value moves back. Example: with 3 records, Left at index 2 goes to 0, and
        /// Right at index 0 goes to 2.
        /// </summary>
        public RelayCommand<string> SwipeTagAlertDetailCommand
        {
            get
            {
                return new RelayCommand<string>((swipeType) =>
                {
                    if (DownloadVMs.Count > 1)
                    {
                        if (swipeType.Equals("Left"))
                        {
                            if (SelectedIndex.Equals(DownloadVMs.Count - 1))
                            {
                                SelectedIndex = 0;
                            }
                            else
                            {
                                SelectedIndex = SelectedIndex + 1;
                            }
                        }
                        else
                        {
                            if (SelectedIndex.Equals(0))
                            {
                                SelectedIndex = DownloadVMs.Count - 1;
                            }
                            else
                            {
                                SelectedIndex = SelectedIndex - 1;
                            }
                        }
                        if (SelectedIndex >= 0)
                        {
                            // The record's details are loaded again from dataService into a new
                            // view model, which becomes both CurrentVM and DownloadMonitor before
                            // the detail view is refreshed.
                            var downloaded = DownloadVMs[SelectedIndex]; ;
                            this.CurrentVM = new TagAlertNfcDownloadViewModel(dataService.GetDownloadedRecordDetails(downloaded.Data), true, true);
                            DownloadMonitor = this.CurrentVM;
                            ShowSelectedTagAlertDetail();
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Notes can be edited only for a monitor in the NotStarted state. The edit is started by
        /// the "EditOriginatorNotes" message.
        /// </summary>
        public RelayCommand EditOriginatorNoteCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    if (CurrentVM != null && CurrentVM.Data != null && CurrentVM.Data.OperatingState == TagAlertOperatingState.NotStarted)
                    {
                        MessagingCenter.Send<object>(this, "EditOriginatorNotes");
                    }
                });
            }
        }

        /// <summary>
        /// Discards unsaved note edits by copying the stored OriginatorNotes back into
        /// OriginatorNotesFixed.
        /// </summary>
        public RelayCommand CancelOriginatorNoteCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    OriginatorNotesFixed = Data.OriginatorNotes;
                });
            }
        }

    }
}
