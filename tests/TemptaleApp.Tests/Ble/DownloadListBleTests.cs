using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Plugin.BLE;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Services;
using TemptaleApp.ViewModels;
using TemptaleApp.Views;
using Xunit;

namespace TemptaleApp.Tests.Ble;

/// <summary>
/// The download list's Bluetooth side on the Android host stand-in: the app started signed in,
/// location allowed and Bluetooth on with the loggers of a logger file (data/) in range; a tap on
/// a nearby running GEO-X and "Yes" stop and download it as the user would.
/// </summary>
[Collection("Android host")]
public class DownloadListBleTests : IDisposable
{
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-blelist-" + Guid.NewGuid().ToString("N"));
    readonly TimeSpan quiet = BluetoothLEService.ReplyQuietTime;

    public void Dispose()
    {
        AndroidHost.OnPlatformReady = null;
        AndroidHost.OverlayPages = null;
        BluetoothLEService.ReplyQuietTime = quiet;
        CrossBluetoothLE.LoadLoggers(Data("ble-silent-logger.json"));
        CrossBluetoothLE.SetState(Plugin.BLE.Abstractions.BluetoothState.Off);
        // An app of this process may still be writing there (its upload pass); the folder is then left.
        try
        {
            if (Directory.Exists(data))
                Directory.Delete(data, recursive: true);
        }
        catch (IOException)
        {
        }
    }

    static string Data(string name, [CallerFilePath] string here = "") => Path.Combine(Path.GetDirectoryName(here), "data", name);

    static string Samples(string name, [CallerFilePath] string here = "") =>
        Path.Combine(Path.GetDirectoryName(here), "..", "..", "..", "example", "AndroidHost", "samples", name);

    TagAlertDownloadListPageViewModel NearbyList(string loggerFile)
    {
        BluetoothLEService.ReplyQuietTime = TimeSpan.FromMilliseconds(150);
        CrossBluetoothLE.Current.Adapter.ScanTimeout = 200;
        AndroidHost.DataDirectory = data;
        // The list's dialogs are Mopups popups shown over the page.
        AndroidHost.OverlayPages = () => Mopups.Services.MopupService.Instance.PopupStack;
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUser", "True");
            Preferences.Set("LoggedInUserAcceptedEula", true);
            Preferences.Set("LoggedInUserEmail", "me@example.com");
            HostPermissions.Set("LocationWhenInUse", PermissionStatus.Granted);
            CrossBluetoothLE.LoadLoggers(Data(loggerFile));
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        var list = (TagAlertDownloadListPageViewModel)Assert.IsType<TagAlertDownloadsListPage>(AndroidHost.CurrentPage).BindingContext;
        AndroidHost.Tap("NearbyTab");
        return list;
    }

    [Fact]
    public void DownloadedMonitorIsStoredWithItsReadingsAndTriggeredAlarm()
    {
        var list = NearbyList("ble-two-loggers.json");
        Assert.Equal(new[] { "KN1BJ00014", "AU12345678" }, list.OrgBluetoothDevices.Select(d => d.Data.SerialNumber));

        AndroidHost.Tap("KN1BJ00014");
        AndroidHost.Tap("Yes");
        AndroidHost.Looper.RunUntil(() => list.DownloadVMs.Any(d => d.Data.SerialNumber == "KN1BJ00014"), TimeSpan.FromSeconds(20));

        var listed = Assert.Single(list.DownloadVMs).Data;
        Assert.Equal(DeviceType.TempTaleGeoUltraBLE, listed.DeviceConfig.DeviceType);
        var stored = new TagAlertDataService().GetDownloadedRecordDetails(listed);
        // Ambient and probe readings (tenths of °F) of the tap, the configuration and the two sensor downloads.
        Assert.Equal(new[] { -19.5, -18.83, -13.06 }, stored.BLEData.GraphDataPoint.Select(p => Math.Round(p.Value, 2)));
        Assert.Equal(3, stored.BLEData.ProbeGraphDataPoint.Count);
        Assert.Equal(-13.06f, stored.Sensor1CurrentReading, 2);
        // Alarm 2 (ALARM_INDEX 1 of the configuration) was triggered at the third reading: its
        // temperature is taken from the reading at that time.
        var alarm = stored.Alarms.Single(a => a.State == TagAlertAlarmStatus.Alarmed);
        Assert.Equal(2, alarm.AlarmNumber);
        Assert.Equal(-13.06f, alarm.TriggeredTemp, 2);
        Assert.Equal(83144u, (uint)stored.MktActivationEnergy);
    }

    [Fact]
    public void StopChosenForOneMonitorLeavesTheOtherNearbyMonitorAlone()
    {
        // The GEO-X also advertises remote start (multi-use), so its stop offers the stop options.
        var loggers = data + ".json";
        File.WriteAllText(loggers, File.ReadAllText(Data("ble-two-loggers.json")).Replace("4B4E31424A30303031340102000005", "4B4E31424A30303031340102000017"));
        try
        {
            var list = NearbyList(loggers);
            AndroidHost.Tap("KN1BJ00014");
            AndroidHost.Tap("Yes");
            AndroidHost.Looper.RunUntil(() => AndroidHost.CurrentPage is TagAlertAlarmDetailsPage && list.DownloadVMs.Any(d => d.Data.SerialNumber == "KN1BJ00014"), TimeSpan.FromSeconds(20));
            AndroidHost.Back();

            var geoX = list.OrgBluetoothDevices.Single(d => d.Data.SerialNumber == "KN1BJ00014");
            AndroidHost.Run(() => list.CardActionBarCommand.Execute(geoX));
            AndroidHost.Tap("Stop Monitor");
            AndroidHost.Looper.RunUntil(() => !list.ISPopUpInProgress, TimeSpan.FromSeconds(5));
            AndroidHost.Looper.RunUntil(() => false, TimeSpan.FromSeconds(2));

            Assert.Contains(list.OrgBluetoothDevices, d => d.Data.SerialNumber == "AU12345678");
            Assert.False(list.IsActionQueueInProgress);
            Assert.False(list.ISPopUpInProgress);
        }
        finally
        {
            File.Delete(loggers);
        }
    }

    [Fact]
    public void SearchOfAnEmptyNearbyListEndsWithItsBusyIndicatorHidden()
    {
        // Bluetooth on with no logger in range.
        var loggers = data + ".json";
        File.WriteAllText(loggers, "{ \"state\": \"On\", \"loggers\": [] }");
        try
        {
            var list = NearbyList(loggers);
            AndroidHost.Type("SerialSearch", "AU123");
            AndroidHost.Looper.RunUntil(() => false, TimeSpan.FromSeconds(1));

            Assert.Empty(list.OrgBluetoothDevices);
            Assert.False(list.ShowNearbyActivityIndicator);
        }
        finally
        {
            File.Delete(loggers);
        }
    }

    [Fact]
    public void RetryOfAStoppedGeoXWhoseConfigurationIsHeldDownloadsItsReadings()
    {
        // The GEO-X of samples/ble-stop-download-geox.json: its shoulder tap answers as it does
        // once stopped and also brings its configuration (the first answer to a configuration read).
        var loggers = data + ".json";
        var file = JsonNode.Parse(File.ReadAllText(Samples("ble-stop-download-geox.json")));
        var replies = file["loggers"][0]["replies"].AsArray();
        var stoppedTap = replies.First(r => (string)r["command"] == "06" && (string)r["after"] == "02");
        var configuration = replies.First(r => (string)r["command"] == "04")["reply"][0];
        replies.First(r => (string)r["command"] == "06" && r["after"] == null)["reply"] = new JsonArray(stoppedTap["reply"][0].DeepClone(), configuration.DeepClone());
        File.WriteAllText(loggers, file.ToJsonString());
        try
        {
            var list = NearbyList(loggers);
            var geoX = list.OrgBluetoothDevices.Single(d => d.Data.SerialNumber == "KN1BJ00014");
            Task retry = null;
            AndroidHost.Run(() => retry = list.RetryDownloadDeviceCommand(geoX));
            AndroidHost.Looper.RunUntil(() => retry.IsCompleted, TimeSpan.FromSeconds(20));

            Assert.Equal(TagAlertOperatingState.Stopped, geoX.Data.OperatingState);
            Assert.False(geoX.IsDownloading);
            Assert.False(list.IsBLEDownloadInProgress);
            var stored = new TagAlertDataService().GetDownloadedRecordDetails(list.DownloadVMs.Single(d => d.Data.SerialNumber == "KN1BJ00014").Data);
            // The readings are downloaded against the configuration held.
            Assert.Equal(3, stored.BLEData.GraphDataPoint.Count);
        }
        finally
        {
            File.Delete(loggers);
        }
    }

    [Fact]
    public void LoggerThatNeverAnswersIsMarkedFailedWithTheListsMessage()
    {
        var list = NearbyList("ble-silent-logger.json");

        AndroidHost.Tap("KN1BJ00099");
        AndroidHost.Tap("Yes");
        AndroidHost.Looper.RunUntil(() => list.IsFailedBannerVisible, TimeSpan.FromSeconds(10));

        Assert.True(list.OrgBluetoothDevices.Single().IsDownloadFailed);
        Assert.Equal("Monitor download failed", list.BannerFailedMessage);
        Assert.Empty(list.DownloadVMs);
    }
}
