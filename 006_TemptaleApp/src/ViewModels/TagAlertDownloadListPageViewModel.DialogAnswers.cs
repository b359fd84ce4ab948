/*
 * Turns a button press on a custom pop-up dialog into a MenuType action. The mapping depends on
 * which dialog raised it, found by its ScreenName, and on the selected monitor's multi-drop and
 * remote-stop flags. Some dialogs pass the result straight to DownloadSelectedMonitors. Others
 * store it in DownloadConfirmationType or DownloadSelectedStatus for other code to read.
 * Afterwards the handler clears the pop-up flag and, when the stored confirmation is Skip while an
 * action queue runs, ends the queue and restores the tab and icon colours.
 */
using TemptaleApp.Models;
using System;
using Microsoft.Maui.ApplicationModel;
using System.ComponentModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TemptaleApp.ViewModels
{
    public partial class TagAlertDownloadListPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        /// <summary>
        /// Because this is async void, the caller cannot await it, and the writes that follow the
        /// reset alert happen after the call has already returned.
        /// </summary>
        async void mSetdownloadStatus(object sender, MenuType type)
        {
            // Answers arriving while a BLE download runs are dropped without any state change, so
            // the pop-up flags stay as they were.
            if (IsBLEDownloadInProgress)
            {
                return;
            }

            // This direct cast throws if the sender is anything other than a
            // CustomPopUpDialogViewModel.
            var customPopUpDialogViewModel = (CustomPopUpDialogViewModel)sender;
            var screenName = customPopUpDialogViewModel.ScreenName;

            switch (screenName)
            {
                case "MonitorDownloadConfirmation":
                    {
                        // For a multi-drop monitor with remote stop, Yes becomes Download and No
                        // becomes NumberOfTapsRequired cast to MenuType. Any other answer passes
                        // through unchanged.
                        if (DownloadSelectedItem.Data.IsMultiDrop)
                        {
                            if (DownloadSelectedItem.Data.BLEDevice.RemoteStopEnable)
                            {
                                type = type.Equals(MenuType.Yes) ? MenuType.Download : type.Equals(MenuType.No) ? (MenuType)NumberOfTapsRequired : type;
                            }
                            else
                            {
                                type = type.Equals(MenuType.Yes) ? MenuType.Download : type.Equals(MenuType.No) ? MenuType.DownloadOnly : type;
                            }
                        }
                        else if (DownloadSelectedItem.Data.BLEDevice.RemoteStopEnable)
                        {
                            type = type.Equals(MenuType.Yes) ? (MenuType)NumberOfTapsRequired : type.Equals(MenuType.No) ? MenuType.DownloadOnly : type;
                        }
                        else
                        {
                            // A single-drop monitor without remote stop always becomes Skip,
                            // whatever button was pressed.
                            type = MenuType.Skip;
                        }
                        DownloadSelectedMonitors(type);
                        break;
                    }
                case "SingleDownload":
                    {
                        type = type.Equals(MenuType.Yes) ? MenuType.Download : type.Equals(MenuType.No) ? (MenuType)NumberOfTapsRequired : type;
                        // None becomes Skip only when the dialog showed Yes and No buttons.
                        // Otherwise None reaches DownloadSelectedMonitors as it is.
                        type = (customPopUpDialogViewModel.ShowYesAndNoButton && type.Equals(MenuType.None)) ? MenuType.Skip : type;
                        DownloadSelectedMonitors(type);
                        break;
                    }
                case "MultiDropDownloadConfirm":
                    {
                        type = type.Equals(MenuType.Yes) ? MenuType.Download : type.Equals(MenuType.No) ? (MenuType)NumberOfTapsRequired : type;
                        // Unlike SingleDownload, None always becomes Skip here. The result is only
                        // stored, not acted on.
                        type = type.Equals(MenuType.None) ? MenuType.Skip : type;
                        this.DownloadConfirmationType = type;
                        break;
                    }
                case "CameraPermission":
                    {
                        switch (type)
                        {
                            case MenuType.Yes:
                                // Only Yes opens the app's system settings page, so the user can
                                // grant the permission there. Every other answer is ignored.
                                AppInfo.ShowSettingsUI();
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                case "SameMonitorDownloadConfirm":
                    {
                        // If none of the three flags is set, the answer is left unmapped here, and
                        // only None is later turned into Skip.
                        if (IsPresentMultiDropRemoteStopEnabled)
                        {
                            type = type.Equals(MenuType.Yes) ? MenuType.Download : type.Equals(MenuType.No) ? (MenuType)NumberOfTapsRequired : type;
                        }
                        else if (IsPresentMultiDropRemoteStopDisabled)
                        {
                            type = type.Equals(MenuType.Yes) ? MenuType.Download : type.Equals(MenuType.No) ? MenuType.DownloadOnly : type;
                        }
                        else if (IsPresentSingleDropRemoteStopEnabled)
                        {
                            type = type.Equals(MenuType.Yes) ? (MenuType)NumberOfTapsRequired : type.Equals(MenuType.No) ? MenuType.DownloadOnly : type;
                        }
                        type = type.Equals(MenuType.None) ? MenuType.Skip : type;
                        this.DownloadConfirmationType = type;
                        break;
                    }
                case "MultiMonitorStop":
                   {
                        if (!type.Equals(MenuType.None))
                        {
                            if (type == MenuType.StopMonitorAndReset)
                            {
                                // Resetting needs a second confirmation. Declining it keeps the
                                // stop but drops the reset, falling back to StopMonitor.
                                bool result = await Application.Current.MainPage.DisplayAlert("", Resources.Resx.Resources.ResetConfirmation, Resources.Resx.Resources.Yes, Resources.Resx.Resources.No);
                                if (result)
                                {
                                    this.DownloadSelectedStatus = type;
                                }
                                else
                                {
                                    this.DownloadSelectedStatus = MenuType.StopMonitor;
                                }
                            }
                            else
                            {
                                this.DownloadSelectedStatus = type;
                            }
                        }
                        // This is cleared for every answer, None included.
                        this.ISPopUpInProgress = false;
                        break;
                   }
            }

            // This runs after every screen name, including names that match no case.
            this.IspopUpSelected = false;
            // DownloadConfirmationType may still hold a value from an earlier dialog, because only
            // two of the cases assign it.
            if (this.DownloadConfirmationType == MenuType.Skip && IsActionQueueInProgress)
            {
                IsActionQueueInProgress = false;
                OnPropertyChanged(nameof(this.MyDownloadTabViewTextColor));
                // The resource colour is read and the change raised by hand, so that bindings on
                // the icon refresh.
                IconColor = (Color)Application.Current.Resources["DrawerMenuIconTintColor"];
                OnPropertyChanged(nameof(this.IconColor));
            }
        }
    }
}
