/*
 * Filters the device cards of the "my downloads" list or the nearby Bluetooth list by operating
 * state, refreshes the per-filter counts, and builds the action menu and selection pages from
 * whichever cards are still visible. ApplyFilter chooses one filter list from the isFromBLE flag.
 * It sets each card's IsVisible through BLEAndMyDownloadFilter, hides visible cards that fail
 * CheckMonitorExists, and then recounts through SetDeviceStatusCount. Filter lists are indexed by
 * casting FilterType to int, so the items must sit in enum order. The action menu and the
 * Stop/Start selection methods read the IsVisible flags that this filtering leaves behind.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Views.Poups;
using DeviceType = TemptaleApp.Models.DeviceType;
using CommunityToolkit.Maui.Core.Extensions;

namespace TemptaleApp.ViewModels;

/// <summary>
/// TagAlertDownloadListPageViewModel handles the logic for displaying a list of download TagAlert devices.
/// </summary>
public partial class TagAlertDownloadListPageViewModel : ViewModelBase
{
    /// <summary>
    /// val is the filter chip that was just toggled, and its IsSelected is read as the chip's new
    /// state. The other chips' IsSelected values decide how it combines with them. Being async
    /// void, the method returns to its caller at the first await.
    /// </summary>
    private async void ApplyFilter(FilterItemInfo val, bool isFromBLE = false)
    {
        await ShowLoader();
        // Both branches below read and write this list only, so chip selections on the two pages
        // stay independent.
        var _filterItemList = isFromBLE ? NearBLEFilterItemList : MyDownloadFilterItemList;
        switch (val.FilterTypeItem)
        {
            // The Ok chip combined with Running shows running cards that have alarm-status display
            // enabled. Turning Ok off in that case falls back to the Running chip's own set:
            // Running, AlarmRunning and StartupDelay.
            case FilterType.Ok:
                if (_filterItemList[(int)FilterType.Running].IsSelected)
                {
                    if (val.IsSelected)
                        BLEAndMyDownloadFilter(device => device.IsVisible = device.Data.DeviceState.Equals(TagAlertOperatingState.Running) && device.Data.isDisplayAlarmStatusEnabled, isFromBLE);
                    else
                        BLEAndMyDownloadFilter(device => device.IsVisible = device.Data.DeviceState.Equals(TagAlertOperatingState.Running) || device.Data.DeviceState.Equals(TagAlertOperatingState.AlarmRunning) || device.Data.DeviceState.Equals(TagAlertOperatingState.StartupDelay), isFromBLE);
                }
                else
                {
                    // With Stopped selected, Ok is combined with the stopped pair, Stopped first
                    // and AlarmStopped second. The "Permission" variant is used when Ok is
                    // switched on, and the plain variant when it is switched off.
                    if (_filterItemList[(int)FilterType.Stopped].IsSelected)
                    {
                        if (val.IsSelected)
                            FilterWithMultipleSelectionsPermission(TagAlertOperatingState.Stopped, TagAlertOperatingState.AlarmStopped, val.IsSelected, isFromBLE);
                        else
                            FilterWithMultipleSelections(TagAlertOperatingState.Stopped, TagAlertOperatingState.AlarmStopped, val.IsSelected, isFromBLE);
                    }
                    else
                        FilterWithSingleSelectionPermission(TagAlertOperatingState.Running, TagAlertOperatingState.Stopped, val.IsSelected, isFromBLE);
                }
                break;
            // Alarmed mirrors the Ok case, with AlarmRunning in place of Running and AlarmStopped
            // listed first in the stopped pair.
            case FilterType.Alarmed:
                if (_filterItemList[(int)FilterType.Running].IsSelected)
                {
                    if (val.IsSelected)
                        BLEAndMyDownloadFilter(device => device.IsVisible = device.Data.DeviceState.Equals(TagAlertOperatingState.AlarmRunning) && device.Data.isDisplayAlarmStatusEnabled, isFromBLE);
                    else
                        BLEAndMyDownloadFilter(device => device.IsVisible = device.Data.DeviceState.Equals(TagAlertOperatingState.Running) || device.Data.DeviceState.Equals(TagAlertOperatingState.AlarmRunning) || device.Data.DeviceState.Equals(TagAlertOperatingState.StartupDelay), isFromBLE);
                }
                else
                {
                    if (_filterItemList[(int)FilterType.Stopped].IsSelected)
                    {
                        if (val.IsSelected)
                            FilterWithMultipleSelectionsPermission(TagAlertOperatingState.AlarmStopped, TagAlertOperatingState.Stopped, val.IsSelected, isFromBLE);
                        else
                            FilterWithMultipleSelections(TagAlertOperatingState.AlarmStopped, TagAlertOperatingState.Stopped, val.IsSelected, isFromBLE);
                    }
                    else
                        FilterWithSingleSelectionPermission(TagAlertOperatingState.AlarmRunning, TagAlertOperatingState.AlarmStopped, val.IsSelected, isFromBLE);
                }
                break;
            // Running first checks whether a status chip (Ok or Alarmed) is active and, if so,
            // passes the matching running/stopped pair. For example, with Alarmed selected it
            // passes AlarmRunning and AlarmStopped.
            case FilterType.Running:
                if (_filterItemList[(int)FilterType.Ok].IsSelected)
                    FilterWithMultipleSelectionsPermission(TagAlertOperatingState.Running, TagAlertOperatingState.Stopped, val.IsSelected, isFromBLE);
                else if (_filterItemList[(int)FilterType.Alarmed].IsSelected)
                    FilterWithMultipleSelectionsPermission(TagAlertOperatingState.AlarmRunning, TagAlertOperatingState.AlarmStopped, val.IsSelected, isFromBLE);
                else
                {
                    // With no status chip active, selecting Running shows every running-type
                    // state, including StartupDelay; deselecting it makes every card visible
                    // again.
                    if (val.IsSelected)
                        BLEAndMyDownloadFilter(device => device.IsVisible = device.Data.DeviceState.Equals(TagAlertOperatingState.Running) || device.Data.DeviceState.Equals(TagAlertOperatingState.AlarmRunning) || device.Data.DeviceState.Equals(TagAlertOperatingState.StartupDelay), isFromBLE);
                    else
                        BLEAndMyDownloadFilter(device => device.IsVisible = true, isFromBLE);
                }
                break;
            // Stopped mirrors Running, but the stopped state comes first in each pair handed to
            // the helper.
            case FilterType.Stopped:
                if (_filterItemList[(int)FilterType.Ok].IsSelected)
                    FilterWithMultipleSelectionsPermission(TagAlertOperatingState.Stopped, TagAlertOperatingState.Running, val.IsSelected, isFromBLE);
                else if (_filterItemList[(int)FilterType.Alarmed].IsSelected)
                    FilterWithMultipleSelectionsPermission(TagAlertOperatingState.AlarmStopped, TagAlertOperatingState.AlarmRunning, val.IsSelected, isFromBLE);
                else
                    FilterWithSingleSelection(TagAlertOperatingState.Stopped, TagAlertOperatingState.AlarmStopped, val.IsSelected, isFromBLE);
                break;
            case FilterType.StartupDelay:
                // Running's visible set already includes StartupDelay, so the Running chip is
                // cleared here, keeping both chips from being selected at once.
                _filterItemList[(int)FilterType.Running].IsSelected = false;
                // Deselecting StartupDelay shows every card rather than restoring other chip
                // selections.
                BLEAndMyDownloadFilter(device => device.IsVisible = val.IsSelected ? device.Data.DeviceState.Equals(TagAlertOperatingState.StartupDelay) : true, isFromBLE);
                break;
            case FilterType.NotStarted:
                BLEAndMyDownloadFilter(device => device.IsVisible = val.IsSelected ? device.Data.DeviceState.Equals(TagAlertOperatingState.NotStarted) : true, isFromBLE);
                break;
            // ResetFilter only clears the selections, so visibility has to be restored here
            // separately.
            case FilterType.Reset:
                ResetFilter(isFromBLE);
                BLEAndMyDownloadFilter(device => device.IsVisible = true, isFromBLE);
                break;
        }
        // This pass runs after every case and can only hide cards, never re-show them. The serial
        // number is lower-cased before the lookup.
        BLEAndMyDownloadFilter(device =>
        {
            if (device.IsVisible)
            {
                device.IsVisible = CheckMonitorExists(device.Data.SerialNumber.ToLower(), isFromBLE);
            }
        }, isFromBLE);
        // Counts are recomputed over the same collection that was just filtered, so the badges
        // describe the current view.
        if (isFromBLE)
            SetDeviceStatusCount(NearBLEFilterItemList, OrgBluetoothDevices, true);
        else
            SetDeviceStatusCount(MyDownloadFilterItemList, DownloadVMs, false);
        HideLoader();
    }

    /// <summary>
    /// Only ShowNearbyActivityIndicator is cleared here, whichever list was filtered.
    /// </summary>
    private void HideLoader()
    {
        if (ShowNearbyActivityIndicator)
        {
            ShowNearbyActivityIndicator = false;
        }
    }

    /// <summary>
    /// Only IsSelected changes here; card visibility and chip counts are left to the caller.
    /// </summary>
    private void ResetFilter(bool isFromBLE)
    {
        if (isFromBLE)
            NearBLEFilterItemList.ForEach(item => item.IsSelected = false);
        else
            MyDownloadFilterItemList.ForEach(item => item.IsSelected = false);
    }

    /// <summary>
    /// Counts only visible devices, so the badges follow the current filter. A device can add to
    /// two chips. For example, a Running device with alarm-status display enabled adds 1 to Ok and
    /// 1 to Running, while an AlarmStopped device without it adds only to Stopped.
    /// </summary>
    private void SetDeviceStatusCount(ObservableCollection<FilterItemInfo> _filterItemList, ObservableCollection<TagAlertNfcDownloadViewModel> _orgDevicesList, bool isFilterForBLE = false)
    {
        try
        {
            // Groups visible devices by state. Below, only whether this list is empty is used, to
            // show or hide the filter view. For example, three visible Running cards give one
            // group, so Count is 1.
            var StatusCountColl = _orgDevicesList.Where(item => item.IsVisible).GroupBy(vm => vm.Data.DeviceState).Select(n => new { DeviceState = n.Key, Count = n.Count() }).OrderBy(n => n.DeviceState).ToList();
            // Counts are zeroed first so that repeated calls do not accumulate.
            _filterItemList.ForEach(item => item.Count = 0);
            foreach (var device in _orgDevicesList)
            {
                if (device.IsVisible)
                {
                    switch (device.Data.DeviceState)
                    {
                        // AlarmRunning always counts as Running, but counts as Alarmed only when
                        // alarm-status display is enabled.
                        case TagAlertOperatingState.AlarmRunning:
                            if (device.Data.isDisplayAlarmStatusEnabled)
                            {
                                _filterItemList[(int)FilterType.Alarmed].Count += 1;
                            }
                            _filterItemList[(int)FilterType.Running].Count += 1;

                            break;
                        case TagAlertOperatingState.Running:
                            if (device.Data.isDisplayAlarmStatusEnabled)
                            {
                                _filterItemList[(int)FilterType.Ok].Count += 1;
                            }
                            _filterItemList[(int)FilterType.Running].Count += 1;
                            break;
                        case TagAlertOperatingState.AlarmStopped:
                            if (device.Data.isDisplayAlarmStatusEnabled)
                            {
                                _filterItemList[(int)FilterType.Alarmed].Count += 1;
                            }
                            _filterItemList[(int)FilterType.Stopped].Count += 1;
                            break;
                        case TagAlertOperatingState.Stopped:
                            _filterItemList[(int)FilterType.Stopped].Count += 1;
                            if (device.Data.isDisplayAlarmStatusEnabled)
                            {
                                _filterItemList[(int)FilterType.Ok].Count += 1;
                            }
                            break;
                        // StartupDelay and NotStarted each count only toward their own chip, with
                        // no status chip involved.
                        case TagAlertOperatingState.StartupDelay:
                            _filterItemList[(int)FilterType.StartupDelay].Count += 1;
                            break;
                        case TagAlertOperatingState.NotStarted:
                            _filterItemList[(int)FilterType.NotStarted].Count += 1;
                            break;
                    }
                }
            }
            if (isFilterForBLE)
            {
                IsVisibleBLEFilterView = StatusCountColl.Count > 0;

            }
            else
            {
                IsVisibleFilterView = StatusCountColl.Count > 0;
            }
            // An unselected chip with a zero count is hidden. A selected chip keeps its visibility
            // even at zero, so the user can still turn it off.
            _filterItemList.ForEach(item =>
            {
                if (!item.IsSelected)
                    item.IsVisible = item.Count > AppConstants.ZeroValue;
            });
            // If any chip is selected, the Reset chip and the filter view are forced visible, even
            // when the filter left no card visible.
            if (_filterItemList.FirstOrDefault(filter => filter.IsSelected == true) != null)
            {
                _filterItemList[(int)FilterType.Reset].IsVisible = true;
                if (isFilterForBLE)
                {
                    IsVisibleBLEFilterView = true;
                }
                else
                {
                    IsVisibleFilterView = true;
                }
            }
            // Search visibility depends on OrgDownloadVMs alone, for both the BLE list and the
            // download list.
            IsVisibleSearchView = OrgDownloadVMs.Count > AppConstants.ZeroValue;
        }
        catch (Exception ex)
        {
            // Any exception is only written to the console, so counts and visibility flags may be
            // left partly updated.
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Command to display the action menu .
    /// </summary>
    public RelayCommand ShowActionMenuCommand
    {
        // Each read of the property builds a new RelayCommand.
        get
        {
            return new RelayCommand(async () =>
            {
                // While an action queue is running, no menu is shown at all.
                if (IsActionQueueInProgress) return;
                List<ActionMenuType> menuList = new();

                // Stop is offered when at least one visible, running, remote-stop-capable card
                // exists whose device type is not disabled and whose stop permission is set.
                // StopSelectionCommand uses this same test to build its list.
                var stopMonitor = OrgBluetoothDevices.FirstOrDefault(x => x.Data.OperatingState.Equals(TagAlertOperatingState.Running) && x.Data.BLEDevice.RemoteStopEnable && x.IsVisible && !DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType) && x.Data.isStopAndResetMonitorEnabled);
                if (stopMonitor != null)
                {
                    menuList.Add(new ActionMenuType { DisplayName = Resources.Resx.Resources.StopMenuLabel, Type = MenuType.Stop, IconPath = "tt_stop" });
                }

                // Start uses the same shape of test as Stop, for NotStarted cards with remote
                // start and start permission.
                var notStartMonitor = OrgBluetoothDevices.FirstOrDefault(x => x.Data.OperatingState.Equals(TagAlertOperatingState.NotStarted) && x.Data.BLEDevice.RemoteStartEnable && x.IsVisible && !DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType) && x.Data.isStartMonitorEnabled);
                if (notStartMonitor != null)
                {
                    menuList.Add(new ActionMenuType { DisplayName = Resources.Resx.Resources.StartMenuLabel, Type = MenuType.Start, IconPath = "tt_start" });
                }

                // Download is always listed; it is only enabled when IsMonitorDownloadEnabled
                // accepts at least one Bluetooth card.
                var downloadMonitor = OrgBluetoothDevices.FirstOrDefault(monitor => IsMonitorDownloadEnabled(monitor));
                menuList.Add(new ActionMenuType { Enabled = downloadMonitor != null, DisplayName = Resources.Resx.Resources.DownloadMenuLabel, Type = MenuType.Download, IconPath = "tt_download" });

                // Export requires a visible, downloaded card of one of the three listed device
                // types, with export permission set.
                var downloads = OrgDownloadVMs.Where(x => (x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE)
                                                            || x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE)
                                                            || x.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC))
                                                            && x.IsVisible && x.Data.IsDownload && !DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType) && x.Data.isExportPdfAndTtvEnabled).ToObservableCollection();
                if (downloads != null && downloads.Count > 0)
                {
                    menuList.Add(new ActionMenuType { DisplayName = Resources.Resx.Resources.Export, Type = MenuType.Export, IconPath = "tt_share" });
                }
                // Delete is always listed. It is enabled when any visible downloaded card exists
                // whose type is not disabled, with no permission check.
                var deletes = OrgDownloadVMs.FirstOrDefault(x => x.Data.IsDownload && x.IsVisible && !DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType));
                menuList.Add(new ActionMenuType { Enabled = deletes != null, DisplayName = Resources.Resx.Resources.Delete, Type = MenuType.MultiDelete, IconPath = "tt_trash" });

                // The menu list is passed with a null third argument.
                await popupNavigation.PushAsync(new ActionMenuDialog(popupNavigation, menuList, null));
            });
        }
    }

    /// <summary>
    /// Accepts a card that has not been downloaded yet or is still Running/AlarmRunning, excluding
    /// NotStarted, Unconfigured and Unknown states. The card must also be visible, not disabled,
    /// and have download permission. For example, a Stopped card already downloaded is rejected,
    /// but the same card not yet downloaded is accepted.
    /// </summary>
    private bool IsMonitorDownloadEnabled(TagAlertNfcDownloadViewModel monitor)
    {
        return (!monitor.Data.IsDownload
                      || monitor.Data.OperatingState == TagAlertOperatingState.AlarmRunning || monitor.Data.OperatingState == TagAlertOperatingState.Running)
                       && !monitor.Data.OperatingState.Equals(TagAlertOperatingState.NotStarted)
                        && !monitor.Data.OperatingState.Equals(TagAlertOperatingState.Unconfigured)
                         && !monitor.Data.OperatingState.Equals(TagAlertOperatingState.Unknown)
                          && monitor.IsVisible && !DataHelpers.DisableBLECard(monitor.Data.DeviceConfig.DeviceType)
                           && monitor.Data.isDownloadAndUploadMonitorDataEnabled;
    }

    /// <summary>
    /// Command to delete a slient item.
    /// </summary>
    public RelayCommand<TagAlertNfcDownloadViewModel> DeleteItemSlientCommand
    {
        get
        {
            // All of the work is posted to the main thread, because it changes collections and
            // flags that the UI reads.
            return new RelayCommand<TagAlertNfcDownloadViewModel>(vm =>
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    // The progress bar of the matching Bluetooth card is zeroed before the stored
                    // download for that serial number is deleted.
                    ResetProgressPercentage(vm);
                    DataService.DeleteDownloadForSerialNumber(vm.Data.SerialNumber, AppConstants.ZeroValue, false);
                    // Only the "my downloads" counts are refreshed; the Bluetooth list counts are
                    // left as they were.
                    SetDeviceStatusCount(MyDownloadFilterItemList, DownloadVMs, false);
                    RefreshPriorDownloadFlags(true);
                });
            });
        }
    }

    private void ResetProgressPercentage(TagAlertNfcDownloadViewModel vm)
    {
        // Matches on an exact, case-sensitive serial comparison, unlike the lower-cased lookup in
        // ApplyFilter. If no card matches, nothing changes.
        var item = OrgBluetoothDevices.FirstOrDefault(x => x.Data.SerialNumber == vm.Data.SerialNumber);
        if (item != null)
        {
            item.DownloadProgressPercent = AppConstants.ZeroValue;
        }
    }

    /// <summary>
    /// Implementation of Stop Selected Monitors on a monitor's page.
    /// </summary>
    public async void StopSelectionCommand()
    {
        // Uses the same filter that enables the Stop menu entry, so the page receives exactly the
        // cards that made Stop appear.
        var stopMonitor = OrgBluetoothDevices.Where(x => x.Data.OperatingState.Equals(TagAlertOperatingState.Running) && x.Data.BLEDevice.RemoteStopEnable && x.IsVisible && !DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType) && x.Data.isStopAndResetMonitorEnabled).ToObservableCollection();

        // The page reads these keys by name, so they must match its query parameters.
        Dictionary<string, object> Parameters = new Dictionary<string, object> { { "selectedItems", stopMonitor }, { "isBLEMonitors", true }, { "menuType", MenuType.Stop } };
        // Scanning is stopped before navigating away, and the navigation waits for it to finish.
        await BleService.StopScanning();
        await navigation.NavigateToAsync("selectmonitorspage", Parameters);
    }

    /// <summary>
    /// Implementation of Start Selected Monitors on a monitor's page.
    /// </summary>
    public async void StartSelectionCommand()
    {
        // Uses the same filter that enables the Start menu entry: visible NotStarted cards with
        // remote start and start permission.
        var startMonitor = OrgBluetoothDevices.Where(x => x.Data.OperatingState.Equals(TagAlertOperatingState.NotStarted) && x.Data.BLEDevice.RemoteStartEnable && x.IsVisible && !DataHelpers.DisableBLECard(x.Data.DeviceConfig.DeviceType) && x.Data.isStartMonitorEnabled).ToObservableCollection();
        Dictionary<string, object> Parameters = new Dictionary<string, object> { { "selectedItems", startMonitor }, { "isBLEMonitors", true }, { "menuType", MenuType.Start } };
        // As with Stop, scanning is halted before the selection page opens.
        await BleService.StopScanning();
        await navigation.NavigateToAsync("selectmonitorspage", Parameters);
    }
}
