using System;
using System.IO;
using System.Linq;
using Microsoft.Maui.Headless;
using TemptaleApp.Models;
using TemptaleApp.Services;
using TemptaleApp.Tests.Login;
using TemptaleApp.ViewModels;
using TemptaleApp.Views;
using Xunit;

namespace TemptaleApp.Tests.Ble;

/// <summary>
/// Issue 28, signed in with the server stand-in, the loggers of
/// example/AndroidHost/samples/ble-stop-time-geox-counts.json: a stopped Ultra whose tap carries no
/// readings, an alarmed running GEO-X and a plain running GEO-X.
/// </summary>
[Collection("Android host")]
public class Issue28BleStopTimeAndGeoXCountsTests : IClassFixture<ApiServerFixture>, IDisposable
{
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-issue28-" + Guid.NewGuid().ToString("N"));
    readonly TimeSpan quiet = BluetoothLEService.ReplyQuietTime;
    readonly TagAlertDownloadListPageViewModel list;

    public Issue28BleStopTimeAndGeoXCountsTests(ApiServerFixture server)
    {
        list = NearbySignIn.Start(server, data, "ble-stop-time-geox-counts.json");
        // The Ultra's permissions are fetched from the server 10 s after it is found.
        AndroidHost.Looper.RunUntil(() => list.OrgBluetoothDevices.Any(d => d.Data.SerialNumber == "AU12340028" && d.Data.isViewDetailsAndSensorGraphEnabled), TimeSpan.FromSeconds(20));
    }

    public void Dispose()
    {
        NearbySignIn.Stop(data, quiet);
    }

    void Download(string serial, bool asked)
    {
        AndroidHost.Tap("NearbyTab");
        AndroidHost.Tap(serial);
        if (asked)
            AndroidHost.Tap("Yes");
        AndroidHost.Looper.RunUntil(() => AndroidHost.CurrentPage is TagAlertAlarmDetailsPage && list.DownloadVMs.Any(d => d.Data.SerialNumber == serial), TimeSpan.FromSeconds(20));
        AndroidHost.Back();
    }

    [Fact]
    public void StoppedUltraTappedWithoutReadingsKeepsItsLastReadingAsStopTime()
    {
        Download("AU12340028", false);

        var stored = new TagAlertDataService().GetDownloadedRecordDetails(list.DownloadVMs.Single(d => d.Data.SerialNumber == "AU12340028").Data);
        Assert.Equal(stored.BLEData.GraphDataPoint.Last().DateTime, stored.TimeStopped);
    }

    [Fact]
    public void StoredGeoXsCountUnderAlarmedAndOkOnceAnUltrasPermissionsAreFetched()
    {
        Download("KN1BJ00028", true);
        Download("KN1BJ00029", true);
        AndroidHost.Tap("MyDownloadsTab");

        Assert.Equal(1, list.MyDownloadFilterItemList[(int)FilterType.Alarmed].Count);
        Assert.Equal(1, list.MyDownloadFilterItemList[(int)FilterType.Ok].Count);
    }
}
