using System.Collections.ObjectModel;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using TemptaleApp.Enums;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.ViewModels
{
    /// <summary>
    /// The download list's members that its pieces use and that none of them declares: the
    /// backing fields of its bound properties, the tab bar state, and the Bluetooth download of
    /// one nearby monitor that the tap, download-all, selection and stop paths start.
    /// </summary>
    public partial class TagAlertDownloadListPageViewModel
    {
        #region Backing fields

        private bool noBleAvailable;
        private App currentApp = (App)Application.Current;
        private ObservableCollection<TagAlertNfcDownloadViewModel> downloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>();
        private ObservableCollection<TagAlertNfcDownloadViewModel> orgDownloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>();
        private ObservableCollection<TagAlertNfcDownloadViewModel> queueActionFailedBluetoothDevices = new ObservableCollection<TagAlertNfcDownloadViewModel>();
        private ObservableCollection<FilterItemInfo> nearBLEFilterItemList = new ObservableCollection<FilterItemInfo>();
        private ObservableCollection<FilterItemInfo> myDownloadFilterItemList = new ObservableCollection<FilterItemInfo>();
        private bool isSameMonitor = true;
        private MenuType downloadConfirmationType = MenuType.None;

        #endregion

        /// <summary>
        /// Which tabs and buttons of the page's bottom bar are enabled; the tab, selection and
        /// action queue code switches them.
        /// </summary>
        public TabBarConfig TabBarConfig { get; } = new TabBarConfig();

        /// <summary>
        /// True while the phone has no internet (full or constrained) access: uploads and
        /// permission requests wait for the connection to come back.
        /// </summary>
        public bool IsConnectionError =>
            Connectivity.NetworkAccess != NetworkAccess.Internet &&
            Connectivity.NetworkAccess != NetworkAccess.ConstrainedInternet;

        /// <summary>
        /// Closes the menu shown over the list (the action menu and any popup still open over
        /// it) before a bulk action runs.
        /// </summary>
        private async void MenuViewCloseCommand(object parameter)
        {
            while (popupNavigation.PopupStack.Count > 0)
            {
                await popupNavigation.PopAsync(true);
            }
        }

        /// <summary>
        /// Shows a long toast with the message, on the main thread.
        /// </summary>
        private void SetToast(string message)
        {
            if (string.IsNullOrEmpty(message))
                return;

            MainThread.BeginInvokeOnMainThread(async () =>
                await CommunityToolkit.Maui.Alerts.Toast.Make(message, CommunityToolkit.Maui.Core.ToastDuration.Long).Show());
        }

        /// <summary>
        /// Downloads one nearby monitor over Bluetooth: the shoulder tap (connect and summary),
        /// the configuration when none is held or the monitor runs, then its readings (a GEO-X
        /// monitor one sensor channel after another through CheckAndDownloadSensors). Each step
        /// waits for the answer that this page's BleService handlers give; a refusal, a cancel or
        /// no answer in time ends in BleService_DownloadFailed. BleService_DeviceDownloadComplete
        /// stores the download.
        /// </summary>
        private async Task DownloadMonitorData(TagAlertNfcDownloadViewModel vm)
        {
            if (vm == null || vm.Data == null)
                return;

            var uniqueId = vm.Data.UniqueId;
            var serialNumber = vm.Data.SerialNumber;
            var protocolVersion = DataHelpers.GetProtocolVersion(serialNumber);

            IsBLECancledDownload = false;
            if (!IsActionQueueInProgress)
                IsBLEDownloadInProgress = true;
            vm.IsDownloadFailed = false;
            vm.IsDownloading = true;
            vm.IsBLEDownloadInProgress = true;
            vm.DownloadProgressPercent = 0;
            IsSameMonitor = true;
            // A flag left over from an earlier command would end the waits below at once.
            RemoveCommandInProgress(uniqueId);
            DataHelpers.ActiveScreen = ScreenMode.ListScreen.ToString();

            // The shoulder tap connects; it gets at most 60 seconds.
            var tap = ShoulderTap(uniqueId, true, protocolVersion);
            if (await Task.WhenAny(tap, Task.Delay(TimeSpan.FromSeconds(60))) != tap || !await tap || IsBLECancledDownload)
            {
                BleService_DownloadFailed(serialNumber, uniqueId);
                SetCommandInProgress(uniqueId, false);
                return;
            }
            IsBLEConnectedListWhileDownload[uniqueId] = true;

            if (!WaitForMonitorAnswer(vm, Resources.Resx.Resources.ShoulderTapAttemptTimeoutMessage))
                return;

            // The monitor began a new trip over an earlier one that was never uploaded:
            // BleService_DeviceShoulderTapComplete kept the earlier trip, nothing is downloaded.
            if (!IsSameMonitor)
            {
                BleService_DownloadFailed(serialNumber, uniqueId);
                return;
            }

            // The handlers update the entry of the nearby list, which a later scan may have put
            // in place of the one tapped.
            var ble = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == uniqueId) ?? vm;
            bool isGeoX = ble.Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE;
            bool hasConfiguration = ble.Data.BLEData != null && (isGeoX
                ? ble.Data.BLEData.DenaliConfigurations != null && ble.Data.BLEData.DenaliConfigurations.Count > 0
                : ble.Data.BLEData.Configurations != null && ble.Data.BLEData.Configurations.Count > 0);

            // A running monitor's configuration is always read again.
            if (!hasConfiguration || ble.Data.OperatingState.Equals(TagAlertOperatingState.Running))
            {
                if (!await GetConfiguration(uniqueId, protocolVersion) || IsBLECancledDownload)
                {
                    BleService_DownloadFailed(serialNumber, uniqueId);
                    SetCommandInProgress(uniqueId, false);
                    return;
                }
                if (!WaitForMonitorAnswer(ble, Resources.Resx.Resources.ReadConfigAttemptTimeoutMessage))
                    return;
            }

            // The summary is kept by BleService_DeviceShoulderTapComplete when the monitor sent its
            // alarm statistics.
            var summary = ble.Data.BLEData;

            // Nothing logged yet: the download completes with the summary and configuration.
            if (summary != null && summary.NumberOfDatapoints == 0)
            {
                SensorIndexes.Clear();
                BleService_DeviceDownloadComplete(serialNumber, summary);
                SetCommandInProgress(uniqueId, false);
                return;
            }

            if (isGeoX)
            {
                if (summary == null)
                {
                    // Without the summary there is no sensor configuration to download against.
                    BleService_DownloadFailed(serialNumber, uniqueId);
                    return;
                }

                var sensorConfiguration = summary.DenaliConfigurations?.Find(x => x.SENSOR_ENABLESpecified);
                if (sensorConfiguration == null)
                {
                    SensorIndexes.Clear();
                    BleService_DeviceDownloadComplete(serialNumber, summary);
                    SetCommandInProgress(uniqueId, false);
                    return;
                }

                // SENSOR_ENABLE as seven binary digits: bit 0 the internal sensor, bits 1, 2 and
                // 5 the external ones; the reference sensor is always read. Android 14 and later
                // read the CPN channels.
                var bits = Convert.ToString(sensorConfiguration.SENSOR_ENABLE, 2).PadLeft(7, '0');
                bool cpn = DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 14;
                SensorIndexes.Clear();
                if (bits[6] == '1')
                    SensorIndexes.Add(cpn ? SensorIndex.InternalCPN : SensorIndex.Internal1);
                if (bits[5] == '1')
                    SensorIndexes.Add(cpn ? SensorIndex.External4CPN : SensorIndex.External4);
                if (bits[4] == '1')
                    SensorIndexes.Add(cpn ? SensorIndex.ExternalCPN : SensorIndex.External3);
                if (bits[1] == '1')
                    SensorIndexes.Add(cpn ? SensorIndex.External1CPN : SensorIndex.External1);
                SensorIndexes.Add(SensorIndex.ReferenceSensor);
                summary.TotalNumberOfDatapoints = summary.NumberOfDatapoints * SensorIndexes.Count;

                CheckAndDownloadSensors(ble);
                return;
            }

            // Readings already held for the same trip (same reset count) are not fetched again.
            bool downloadResult;
            var held = DownloadVMs.FirstOrDefault(x => x.Data.SerialNumber == serialNumber && x.Data.NumberOfCustomerResets == ble.Data.NumberOfCustomerResets);
            int heldReadings = held?.Data?.BLEData?.SensorValue?.Count ?? 0;
            if (DataHelpers.CheckIsReadyToUpdate(ble) && heldReadings > 0 && heldReadings < (summary?.NumberOfDatapoints ?? int.MaxValue))
            {
                downloadResult = await DownloadDevice(uniqueId, heldReadings, protocolVersion);
            }
            else
            {
                downloadResult = await DownloadDevice(uniqueId, protocolVersion);
            }

            if (downloadResult && !IsBLECancledDownload)
            {
                // A whole download may take long: the service ends it itself when the monitor
                // goes quiet, through DeviceDownloadComplete or DownloadFailed.
                while (GetCommandInProgress(uniqueId))
                {
                    Thread.Sleep(200);
                }
            }
            else
            {
                BleService_DownloadFailed(serialNumber, uniqueId);
            }
            SetCommandInProgress(uniqueId, false);
        }

        /// <summary>
        /// Waits until the monitor's command is answered (its handler clears the in-progress
        /// flag). False when no answer comes within TimeOutBLEConnection (the message is shown
        /// and the download fails), or when the download ended meanwhile: cancelled, failed, or
        /// the monitor left the nearby list.
        /// </summary>
        private bool WaitForMonitorAnswer(TagAlertNfcDownloadViewModel vm, string timeoutMessage)
        {
            var uniqueId = vm.Data.UniqueId;
            int waited = 0;
            while (GetCommandInProgress(uniqueId))
            {
                Thread.Sleep(200);
                waited += 200;
                if (waited > TimeOutBLEConnection)
                {
                    _ = Task.Run(() => DataHelpers.ShowAlert(timeoutMessage, Resources.Resx.Resources.OK));
                    BleService_DownloadFailed(vm.Data.SerialNumber, uniqueId);
                    SetCommandInProgress(uniqueId, false);
                    return false;
                }
            }

            var current = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == uniqueId);
            if (IsBLECancledDownload || current == null || (ReferenceEquals(current, vm) && (!vm.IsDownloading || vm.IsDownloadFailed)))
            {
                vm.IsBLEDownloadInProgress = false;
                return false;
            }
            if (!ReferenceEquals(current, vm))
            {
                // A scan put a new entry in place of this monitor's: it shows the download now.
                current.IsDownloading = true;
                current.IsBLEDownloadInProgress = true;
            }
            return true;
        }
    }

    /// <summary>
    /// The Bluetooth permission the download list checks before it scans (Android 12 and later
    /// ask for it at run time). It is refused when the phone's Bluetooth adapter says the app is
    /// not authorized to use it, and granted otherwise.
    /// </summary>
    public class BLEPermission : Microsoft.Maui.ApplicationModel.Permissions.BasePermission
    {
        public override Task<PermissionStatus> CheckStatusAsync()
        {
            return Task.FromResult(CrossBluetoothLE.Current.State == BluetoothState.Unauthorized
                ? PermissionStatus.Denied
                : PermissionStatus.Granted);
        }

        public override Task<PermissionStatus> RequestAsync()
        {
            return CheckStatusAsync();
        }

        public override void EnsureDeclared()
        {
            if (CrossBluetoothLE.Current == null)
                throw new PermissionException("Bluetooth is not available on this device.");
        }

        public override bool ShouldShowRationale()
        {
            return CrossBluetoothLE.Current.State == BluetoothState.Unauthorized;
        }
    }

    /// <summary>
    /// The screens whose name DataHelpers.ActiveScreen holds, so that Bluetooth answers are
    /// handled only by the page shown.
    /// </summary>
    public enum ScreenMode
    {
        ListScreen,
        DetailScreen,
        SelectMonitorScreen
    }

    /// <summary>
    /// ForEach on any sequence (an ObservableCollection, a Dictionary's pairs), as List has it.
    /// </summary>
    internal static class DownloadListEnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source.ToList())
            {
                action(item);
            }
        }
    }
}
