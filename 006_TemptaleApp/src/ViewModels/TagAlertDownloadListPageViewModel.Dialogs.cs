/*
 * Shows the confirmation popups that come before downloading data from one or many monitors, and
 * turns the user's answer into a download, a remote stop followed by a download, or a
 * cancellation. The bulk flows (DownloadAllUICommand, and ApplyQueryAttributes with
 * "isDownloadAll") first call CheckMixedMonitoirs, which sets four shared IsPresent… flags. They
 * then show either MultiDropDownloadConfirmation or
 * ShowSameMonitorConfigDownloadConfirmationDialog, whose text is picked from those flags. Both
 * bulk flows then poll IspopUpSelected every 200 ms and read DownloadConfirmationType, so they
 * only move on once IspopUpSelected is false again. Single-monitor flows work on
 * DownloadSelectedItem: ShowMonitorDownloadConfirmationDialog decides whether to ask at all, and
 * DownloadSelectedMonitors acts on the chosen MenuType.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Networking;
using Mopups.Services;
using System.Collections.ObjectModel;
using System.ComponentModel;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Views;
using TemptaleApp.Views.Poups;
using AppResources = TemptaleApp.Resources.Resx.Resources;
using CommunityToolkit.Maui.Core.Extensions;

namespace TemptaleApp.ViewModels;

public partial class TagAlertDownloadListPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
{
    /// <summary>
    /// Backing fields for the three change-notifying properties below; each setter raises
    /// PropertyChanged only when the value really changes.
    /// </summary>
    private bool isPopUpInProgress;
    private bool isResetDeviceInProgress;
    private bool isPopUpSelected;

    /// <summary>
    /// Picks the popup text from the flags last set by CheckMixedMonitoirs, testing them in a fixed
    /// order so the first true flag wins. For example, if any multi-drop monitor with remote stop
    /// is present, a Yes/No popup with MultiDownloadsConfirmMessage and no subtitle is shown,
    /// whatever the other flags say. The final else covers both the single-drop, stop-disabled case
    /// and the case where no flag is set, and shows an OK-only message.
    /// </summary>
    private async Task ShowSameMonitorConfigDownloadConfirmationDialog()
    {
        string title = string.Empty;
        string subTitle = string.Empty;
        string noString = string.Empty;
        string yesString = string.Empty;
        // Becomes true only in the OK-only branch, where yesString stays empty, and is passed on
        // as ShowCancelButton.
        bool isRestrticted = false;
        bool showYesAndNoButtons = false;
        if (IsPresentMultiDropRemoteStopEnabled)
        {
            title = AppResources.MultiDownloadsConfirmMessage;
            yesString = AppResources.Yes;
            noString = AppResources.No;
            showYesAndNoButtons = true;
        }
        else if (IsPresentMultiDropRemoteStopDisabled)
        {
            title = AppResources.KeepMonitorRunningAfterDownloadTitle;
            subTitle = AppResources.KeepMonitorRunningAfterDownloadMessage;
            yesString = AppResources.Continue;
            noString = AppResources.Cancel;
            showYesAndNoButtons = true;
        }
        else if (IsPresentSingleDropRemoteStopEnabled)
        {
            title = AppResources.DownloadandStopTitle;
            subTitle = AppResources.DownloadandStopMessage;
            yesString = AppResources.Yes;
            noString = AppResources.No;
            showYesAndNoButtons = true;
        }
        else
        {
            title = AppResources.MobileAppStopDisabledTitle;
            subTitle = AppResources.MobileAppStopDisabledMessage;
            noString = AppResources.OK;
            isRestrticted = true;
        }
        // Keys read by CustomPopUpDialog; the ScreenName value tells this dialog apart from the
        // others built in this class.
        Dictionary<string, object> popUpParam = new()
            {
               {"ScreenName","SameMonitorDownloadConfirm" },
                {"Title",title },
                {"SubTitle",subTitle },
                {"CancelBtnString",noString },
                {"OKBtnString",yesString },
                {"ShowCancelButton",isRestrticted},
                {"ShowYesAndNoButton",showYesAndNoButtons}
                ,{"CloseOnBackgroundTapped",true}
            };
        await ShowCustomPopupDialog(popUpParam);
    }

    /// <summary>
    /// Decides whether the selected monitor needs a confirmation before its download. An already
    /// downloaded single-drop monitor downloads at once, and so does any monitor that is neither
    /// Running nor AlarmRunning, or that has isStopAndResetMonitorEnabled false. Only a running
    /// monitor with stop-and-reset enabled gets a popup. Its text follows the same three-way choice
    /// as the bulk dialog, but is based on this monitor's own IsMultiDrop and RemoteStopEnable
    /// instead of the shared flags.
    /// </summary>
    private async Task ShowMonitorDownloadConfirmationDialog()
    {
        if (DownloadSelectedItem.Data.IsDownload && !DownloadSelectedItem.Data.IsMultiDrop)
        {
            // The download runs on the thread pool and is not awaited, so this method returns
            // before the download ends.
            Task.Run(() => DownloadMonitorData(DownloadSelectedItem));
        }
        else
        {
            switch (DownloadSelectedItem.Data.DeviceState)
            {
                case TagAlertOperatingState.Running:
                case TagAlertOperatingState.AlarmRunning:
                    if (DownloadSelectedItem.Data.isStopAndResetMonitorEnabled)
                    {
                        string title = string.Empty;
                        string subTitle = string.Empty;
                        string noString = string.Empty;
                        string yesString = string.Empty;
                        bool isRestrticted = false;
                        bool showYesAndNoButtons = false;

                        if (DownloadSelectedItem.Data.IsMultiDrop)
                        {
                            // Multi-drop monitor: with remote stop it gets a plain Yes/No
                            // question; without it, a Continue/Cancel notice that the monitor
                            // keeps running after the download.
                            if (DownloadSelectedItem.Data.BLEDevice.RemoteStopEnable)
                            {
                                title = AppResources.SingleDownloadConfirmMessage;
                                yesString = AppResources.Yes;
                                noString = AppResources.No;
                                showYesAndNoButtons = true;
                            }
                            else
                            {
                                title = AppResources.KeepMonitorRunningAfterDownloadTitle;
                                subTitle = AppResources.KeepMonitorRunningAfterDownloadMessage;
                                yesString = AppResources.Continue;
                                noString = AppResources.Cancel;
                                showYesAndNoButtons = true;
                            }
                        }
                        else if (DownloadSelectedItem.Data.BLEDevice.RemoteStopEnable)
                        {
                            title = AppResources.DownloadandStopTitle;
                            subTitle = AppResources.DownloadandStopMessage;
                            yesString = AppResources.Yes;
                            noString = AppResources.No;
                            showYesAndNoButtons = true;
                        }
                        else
                        {
                            // Single-drop monitor without remote stop: only an OK button, since it
                            // cannot be stopped from the app.
                            title = AppResources.MobileAppStopDisabledTitle;
                            subTitle = AppResources.MobileAppStopDisabledMessage;
                            noString = AppResources.OK;
                            isRestrticted = true;
                        }
                        Dictionary<string, object> popUpParam = new()
                        {
                            {"ScreenName","MonitorDownloadConfirmation" },
                            {"Title",title },
                            {"SubTitle",subTitle },
                            {"CancelBtnString",noString },
                            {"OKBtnString",yesString },
                            {"ShowCancelButton",isRestrticted},
                            {"ShowYesAndNoButton",showYesAndNoButtons}
                            ,{"CloseOnBackgroundTapped",true}
                        };
                        // Pushed straight onto popupNavigation, without the main-thread check that
                        // ShowCustomPopupDialog makes.
                        await popupNavigation.PushAsync(new CustomPopUpDialog(popUpParam), true);
                    }
                    else
                    {
                        Task.Run(() => DownloadMonitorData(DownloadSelectedItem));
                    }
                    break;
                default:
                    Task.Run(() => DownloadMonitorData(DownloadSelectedItem));
                    break;
            }
        }
    }

    /// <summary>
    /// Acts on the menu choice for DownloadSelectedItem. None or Skip cancels that monitor's
    /// download. StopMonitor or StopMonitorAndReset stops the device first when remote stop and
    /// stop-and-reset are both enabled, and downloads only if StopDevice reports success. When the
    /// shared multi-drop, stop-disabled flag is set, it downloads without stopping. Otherwise it
    /// shows a failure banner and cancels. Any other type downloads directly.
    /// </summary>
    private async void DownloadSelectedMonitors(MenuType type)
    {
        if (!type.Equals(MenuType.None) && !type.Equals(MenuType.Skip))
        {
            DownloadSelectedItem.DownloadSelectedStatus = type;
            if (DownloadSelectedItem.DownloadSelectedStatus.Equals(MenuType.StopMonitorAndReset) || DownloadSelectedItem.DownloadSelectedStatus.Equals(MenuType.StopMonitor))
            {   
                if (DownloadSelectedItem.Data.BLEDevice.RemoteStopEnable && DownloadSelectedItem.Data.isStopAndResetMonitorEnabled)
                {
                    // The protocol version is worked out from the serial number by DataHelpers;
                    // the same serial number is also passed on its own.
                    var Status = await StopDevice(DownloadSelectedItem.Data.UniqueId, DataHelpers.GetProtocolVersion(DownloadSelectedItem.Data.SerialNumber), DownloadSelectedItem.Data.SerialNumber,false);
                    if (Status)
                    {
                        // Marks the local copy as Stopped before the download starts, so the
                        // download sees the new state.
                        DownloadSelectedItem.Data.OperatingState = TagAlertOperatingState.Stopped;
                        Task.Run(() => DownloadMonitorData(DownloadSelectedItem));
                    }
                }
                else if (IsPresentMultiDropRemoteStopDisabled)
                {
                    Task.Run(() => DownloadMonitorData(DownloadSelectedItem));
                }
                else
                {
                    IsFailedBannerVisible = true;
                    // Banner text is the stop-disabled title, a dash and the serial number, e.g.
                    // "<title> - 12345".
                    BannerFailedMessage = AppResources.MobileAppStopDisabledTitle + " - " + DownloadSelectedItem.Data.SerialNumber;
                    StartTimerForBanner();
                    Task.Delay(500);
                    DownloadCanceldByAction(DownloadSelectedItem.Data.UniqueId);
                }
            }
            else
            {
                Task.Run(() => DownloadMonitorData(DownloadSelectedItem));
            }
        }
        else
        {
            // On the None/Skip path nothing is cancelled when no item is selected.
            if (DownloadSelectedItem != null)
                DownloadCanceldByAction(DownloadSelectedItem.Data.UniqueId);
        }
    }

    /// <summary>
    /// Clears and recomputes the four shared flags from the selection and returns whether it counts
    /// as mixed. Only visible TempTale Ultra BLE monitors that are not yet downloaded and are
    /// Running or AlarmRunning are counted. It returns true when two or more of the four categories
    /// are present and false when exactly one is. For example, two single-drop remote-stop monitors
    /// set only IsPresentSingleDropRemoteStopEnabled and give false, which leads to the
    /// same-configuration dialog.
    /// </summary>
    bool CheckMixedMonitoirs(List<TagAlertNfcDownloadViewModel> selectedlists)
    {
        IsPresentMultiDropRemoteStopEnabled = IsPresentMultiDropRemoteStopDisabled = IsPresentSingleDropRemoteStopEnabled = IsPresentSingleDropRemoteStopDisabled = false;
        var Tempdownload = selectedlists.FindAll(x => x.Data.DeviceConfig.DeviceType.Equals(Models.DeviceType.TempTaleUltraBLE) && x.IsVisible && !x.Data.IsDownload && (x.DeviceState.Equals(TagAlertOperatingState.Running) || x.DeviceState.Equals(TagAlertOperatingState.AlarmRunning)));
        if (Tempdownload != null && Tempdownload.Count > 0)
        {
            IsPresentMultiDropRemoteStopEnabled = Tempdownload.FirstOrDefault(x => x.Data.BLEDevice.RemoteStopEnable && x.Data.IsMultiDrop) != null;
            IsPresentMultiDropRemoteStopDisabled = Tempdownload.FirstOrDefault(x => !x.Data.BLEDevice.RemoteStopEnable && x.Data.IsMultiDrop) != null;
            IsPresentSingleDropRemoteStopEnabled = Tempdownload.FirstOrDefault(x => x.Data.BLEDevice.RemoteStopEnable && !x.Data.IsMultiDrop) != null;
            IsPresentSingleDropRemoteStopDisabled = Tempdownload.FirstOrDefault(x => !x.Data.BLEDevice.RemoteStopEnable && !x.Data.IsMultiDrop) != null;
            // Any one of the first three flags together with any other flag returns true. A
            // selection with only single-drop, stop-disabled monitors passes all three tests and
            // returns false.
            if (IsPresentMultiDropRemoteStopEnabled)
            {
                if (IsPresentMultiDropRemoteStopDisabled || IsPresentSingleDropRemoteStopEnabled || IsPresentSingleDropRemoteStopDisabled)
                    return true;
            }
            if (IsPresentMultiDropRemoteStopDisabled)
            {
                if (IsPresentMultiDropRemoteStopEnabled || IsPresentSingleDropRemoteStopEnabled || IsPresentSingleDropRemoteStopDisabled)
                    return true;
            }
            if (IsPresentSingleDropRemoteStopEnabled)
            {
                if (IsPresentMultiDropRemoteStopEnabled || IsPresentMultiDropRemoteStopDisabled || IsPresentSingleDropRemoteStopDisabled)
                    return true;
            }
            return false;
        }
        // With no qualifying monitors it returns true. All flags are then false, so
        // MultiDropDownloadConfirmation sets Download without showing a popup.
        return true;
    }

    /// <summary>
    /// Shows a Yes/No popup only when a multi-drop monitor with remote stop is present; the title
    /// is plural if the download-all path set IsDownloadAllUIPressed. Otherwise it chooses Download
    /// itself and clears IspopUpSelected, so the caller's polling loop ends at once.
    /// </summary>
    private async Task MultiDropDownloadConfirmation(List<TagAlertNfcDownloadViewModel> selectedlists)
    {
        // Reset to None so a value left by an earlier run is not read once the popup is answered.
        DownloadConfirmationType = MenuType.None;
        if (IsPresentMultiDropRemoteStopEnabled)
        {
            Dictionary<string, object> popUpParam = new()
            {
               {"ScreenName","MultiDropDownloadConfirm" },
                {"Title",IsDownloadAllUIPressed? AppResources.MultiDownloadsConfirmMessage:AppResources.SingleDownloadConfirmMessage },
                {"CloseOnBackgroundTapped",true },
                {"ShowYesAndNoButton",true },
                {"CancelBtnString",AppResources.No },
                {"OKBtnString",AppResources.Yes }
            };
            await ShowCustomPopupDialog(popUpParam);
        }
        else
        {
            DownloadConfirmationType = MenuType.Download;
            IspopUpSelected = false;
        }
    }

    /// <summary>
    /// OK-only notice that the app cannot stop the monitor, with the same texts as the restricted
    /// branches above.
    /// </summary>
    private async void ShowRemoteStopDisabledMessage()
    {
        Dictionary<string, object> popUpParam = new()
            {
               {"ScreenName","RemoteStopDisabledMessage" },
                {"Title",AppResources.MobileAppStopDisabledTitle },
                {"SubTitle",AppResources.MobileAppStopDisabledMessage },
                {"CancelBtnString",AppResources.OK },
                {"ShowCancelButton",true }
                ,{"CloseOnBackgroundTapped",true}
            };
        await ShowCustomPopupDialog(popUpParam);
    }

    /// <summary>
    /// Offers stop options for one monitor; the stop-and-reset choice is added only while
    /// Connectivity reports internet access. Any open popup on top is closed first so this menu
    /// replaces it, and ISPopUpInProgress is set before the push.
    /// </summary>
    private async Task ShowStopMonitorConfirmDialog(TagAlertNfcDownload Data)
    {
        var typeList = new List<ActionMenuType>();
        typeList.Add(new Models.ActionMenuType { DisplayName = AppResources.StopMonitorAction, Type = MenuType.StopMonitor });
        if (Connectivity.NetworkAccess.Equals(NetworkAccess.Internet))
            typeList.Add(new Models.ActionMenuType { DisplayName = AppResources.StopMonitorAndResetAction, Type = MenuType.StopMonitorAndReset });

        Dictionary<string, object> param = new()
        {
            { "ScreenName" , "MultiMonitorStop"},
            { "ActionMenuItems", typeList },
            { "Title", AppResources.MonitorStopOptions},
            { "SubTitle1",AppResources.SelecttheStateLabel },
            { "SubTitle2",$" {AppResources.MonitorLabel} {Data.SerialNumber} "},
            { "SubTitle3",Core.Config.IsChinaBuildEnabled?AppResources.chinaStateStopLabel:AppResources.StateStopLabel},
            { "ShowCancelButton", true }
        };

        // PopAsync removes only the topmost popup, even if several are stacked.
        if (popupNavigation.PopupStack.Count() > 0)
            await popupNavigation.PopAsync(true);
        ISPopUpInProgress = true;
        await popupNavigation.PushAsync(new CustomPopUpDialog(param), true);
    }

    /// <summary>
    /// On the UI thread it awaits the push. From any other thread it hands the push to the main
    /// thread without awaiting it, so the method can return before the popup appears. The result is
    /// always true.
    /// </summary>
    private async Task<bool> ShowCustomPopupDialog(Dictionary<string, object> param)
    {
        if (MainThread.IsMainThread)
        {
            await popupNavigation.PushAsync(new CustomPopUpDialog(param), true);
        }
        else
        {
            MainThread.InvokeOnMainThreadAsync(
                async () =>
                {
                    await popupNavigation.PushAsync(new CustomPopUpDialog(param), true);
                }
            );
        }
        return true;
    }

    /// <summary>
    /// A new RelayCommand is created each time the property is read. It does nothing while a queued
    /// action runs. After Yes in the system alert it stops scanning, picks the candidates,
    /// classifies them and shows the matching dialog, then waits for the answer. On Skip it resets
    /// and returns; otherwise it narrows the list to the candidates, marks them for download and
    /// starts the queue.
    /// </summary>
    public RelayCommand DownloadAllUICommand => new RelayCommand(async () =>
    {
        if (IsActionQueueInProgress)
            return;
        IsDownloadAllUIPressed = false;
        if (await Application.Current.MainPage.DisplayAlert(AppResources.DownloadAllTitle, "", AppResources.Yes, AppResources.No))
        {
            IsDownloadAllUIPressed = true;
            await BleService.StopScanning();
            // Candidates are visible, not failed, not yet downloaded, and in a started, known
            // state; NotStarted, Unconfigured and Unknown monitors are left out.
            var TempBLE = OrgBluetoothDevices.Where(x => x.IsVisible && !x.IsDownloadFailed && !x.Data.IsDownload && x.Data.DeviceState != TagAlertOperatingState.NotStarted && x.Data.DeviceState != TagAlertOperatingState.Unconfigured && x.Data.DeviceState != TagAlertOperatingState.Unknown).ToObservableCollection();
            // Set before the dialog so that the loop below waits for the user's answer.
            IspopUpSelected = true;
            if (CheckMixedMonitoirs(TempBLE.ToList()))
            {
                await MultiDropDownloadConfirmation(OrgBluetoothDevices.ToList());
            }
            else
            {
                await ShowSameMonitorConfigDownloadConfirmationDialog();
            }
            // Polls every 200 ms with no time limit, so the command stays here until the flag is
            // cleared.
            while (IspopUpSelected)
                await Task.Delay(200);
            if (DownloadConfirmationType.Equals(MenuType.Skip))
            {
                IsDownloadAllUIPressed = false;
                IsActionQueueInProgress = false;
                // On Skip the action type of every listed monitor is reset, not only the
                // candidates.
                OrgBluetoothDevices.ForEach(X => { X.ActionType = ActionBarType.None; });
                return;
            }
            TempBLE.ForEach(x => { x.IsDownloadFailed = false; x.ActionType = ActionBarType.Download; x.IsFromMultiSelectionScreen = true; });
            // The bound list is replaced by the candidates, so monitors that were left out
            // disappear from OrgBluetoothDevices.
            OrgBluetoothDevices = TempBLE;

            // The total for progress is taken from the narrowed list, e.g. 4 candidates out of 6
            // listed gives 4.
            TotalNoOfMoniotrs = OrgBluetoothDevices.Count;

            IsActionQueueInProgress = true;
            QueueAction = ActionBarType.Download;
            OnPropertyChanged("MyDownloadTabViewTextColor");
            Thread.Sleep(100);

            DownloadAllCommand();
        }
    });
    /// <summary>
    /// The setter is private, so only this class changes it; ShowStopMonitorConfirmDialog sets it
    /// before pushing the stop menu.
    /// </summary>
    public bool ISPopUpInProgress
    {
        get
        {
            return isPopUpInProgress;
        }
        private set
        {
            if (isPopUpInProgress != value)
            {
                isPopUpInProgress = value;
                OnPropertyChanged(nameof(ISPopUpInProgress));
            }
        }
    }
    /// <summary>
    /// The setter is private, so only code inside this class can change it.
    /// </summary>
    public bool IsResetDeviceInProgress
    {
        get
        {
            return isResetDeviceInProgress;
        }
        private set
        {
            if (isResetDeviceInProgress != value)
            {
                isResetDeviceInProgress = value;
                OnPropertyChanged(nameof(IsResetDeviceInProgress));
            }
        }
    }
    /// <summary>
    /// Public setter. The bulk flows set it to true before showing a dialog and wait until it
    /// becomes false again.
    /// </summary>
    public bool IspopUpSelected
    {
        get
        {
            return isPopUpSelected;
        }
        set
        {
            if (isPopUpSelected != value)
            {
                isPopUpSelected = value;
                OnPropertyChanged(nameof(IspopUpSelected));
            }
        }
    }

    /// <summary>
    /// Handles Shell query parameters when the list page is shown and records it as the active
    /// screen. "startscanning" starts a scan on the main thread. "isDownloadAll" true runs
    /// DownloadAllUICommand. False reads the "MultiDownloadSelectedItems" collection, asks for
    /// confirmation when it holds more than one item, classifies and confirms as the download-all
    /// path does, then sends the list through MessagingCenter.
    /// </summary>
    public async void ApplyQueryAttributes(IDictionary<string, object> parameters)
    {

        DataHelpers.ActiveScreen = "ListScreen";
        if (parameters.ContainsKey("startscanning"))
        {
            IsFromInit = true;
            MainThread.BeginInvokeOnMainThread(() =>
            {
                ScanButtonCommand.Execute(null);

            });
        }
        if (parameters.ContainsKey("isDownloadAll"))
        {
            IsDownloadAllUIPressed = false;
            // The value must be a boxed bool; any other type makes this cast throw.
            if ((bool)parameters["isDownloadAll"])
            {
                DownloadAllUICommand.Execute(null);
            }
            else
            {
                // When isDownloadAll is false, the "MultiDownloadSelectedItems" key must be
                // present and hold an ObservableCollection of this type, or the lookup or cast
                // throws.
                ObservableCollection<TagAlertNfcDownloadViewModel> selectedList = (ObservableCollection<TagAlertNfcDownloadViewModel>)parameters["MultiDownloadSelectedItems"];
                if (selectedList != null)
                {
                    bool isYesSelected = false;
                    if (selectedList.Count > 1)
                    {
                        bool IsSelected = true;
                        // DownloadNTitle is formatted with the item count, e.g. 3 selected items
                        // gives its text with 3 filled in.
                        var message = string.Format(AppResources.DownloadNTitle, selectedList.Count);
                        var PopUPStringsDict = new Dictionary<string, string>();
                        PopUPStringsDict.Add("ShowYesORNo", "true");
                        PopUPStringsDict.Add("yesText", AppResources.Yes);
                        PopUPStringsDict.Add("noText", AppResources.No);
                        PopUPStringsDict.Add("title", message);
                        var popup = new CustomPopUpWithCallBack(PopUPStringsDict, popupNavigation);
                        await popupNavigation.PushAsync(popup, true);
                        // The callbacks are set after the push. Each one clears the captured
                        // IsSelected flag, which ends the wait loop below.
                        popup.ONYes = async () =>
                        {
                            await Task.Delay(100);
                            // On Yes the queue is marked busy, the icon turns grey, scanning stops
                            // and the total is set before the mix check runs.
                            IsActionQueueInProgress = true;
                            IconColor = (Color)Application.Current.Resources["DarkGrayColor"]; ;
                            OnPropertyChanged(nameof(IconColor));
                            await BleService.StopScanning();
                            IsDownloadAllUIPressed = true;
                            TotalNoOfMoniotrs = selectedList.Count;
                            OnPropertyChanged("MyDownloadTabViewTextColor");
                            OnPropertyChanged("IsActionQueueInProgress");
                            isYesSelected = true;
                            IsSelected = false;
                        };
                        popup.OnNO = () =>
                        {
                            // On No the query parameters are cleared and isYesSelected stays
                            // false, so nothing is sent.
                            parameters.Clear();
                            isYesSelected = false;
                            IsSelected = false;
                        };
                        while (IsSelected)
                        {
                            await Task.Delay(200);
                        }
                    }
                    else if (selectedList.Count == 1)
                    {
                        // A single item is sent straight away, with no confirmation and no mix
                        // check; isYesSelected stays false, so the block below is skipped.
                        parameters.Clear();
                        MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiDownloadSelectedItems", selectedList.ToList());
                    }

                    if (isYesSelected)
                    {
                        if (CheckMixedMonitoirs(selectedList.ToList()))
                        {
                            // IspopUpSelected is set before either dialog so that the loop below
                            // waits for the answer.
                            IspopUpSelected = true;
                            await MultiDropDownloadConfirmation(selectedList.ToList());
                        }
                        else
                        {
                            IspopUpSelected = true;
                            await ShowSameMonitorConfigDownloadConfirmationDialog();
                        }
                        while (IspopUpSelected)
                            await Task.Delay(200);
                        // On Skip only the two progress flags are reset and nothing is sent; the
                        // query parameters are left as they are.
                        if (DownloadConfirmationType.Equals(MenuType.Skip))
                        {
                            IsDownloadAllUIPressed = false;
                            IsActionQueueInProgress = false;
                            return;
                        }
                        // Clears the query parameters, then sends the selected list to
                        // MessagingCenter subscribers under the "MultiDownloadSelectedItems"
                        // message.
                        parameters.Clear();
                        MessagingCenter.Send<object, List<TagAlertNfcDownloadViewModel>>(this, "MultiDownloadSelectedItems", selectedList.ToList());
                    }
                }
            }
        }
    }
}
