/*
 * Drives the signed-in app through the shared Android host. Each test calls SignInWith, which goes
 * through NearbySignIn with the fixture's API server and one logger file. The test then waits on
 * the host looper for the download, permission fetch, stored record or server upload it expects,
 * and asserts on the list view model, the TagAlertDataService store or the uploads the server
 * received. The list field is set only by SignInWith, so every test must call it before Download
 * or WaitForPermissions. Dispose passes the saved reply quiet time to NearbySignIn.Stop, which
 * puts it back and deletes the data folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.BLE;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Services;
using TemptaleApp.Tests.Login;
using TemptaleApp.ViewModels;
using TemptaleApp.Views;
using Xunit;

namespace TemptaleApp.Tests.Ble;

/// <summary>
/// Signed in with the server stand-in: a multi-drop GEO-X stopped from its details is
/// downloaded again and stored Stopped; alarmed loggers get the alarm states their readers read.
/// With samples/ble-stop-time-geox-counts.json: a stopped Ultra whose tap carries no readings
/// keeps its stop time; stored GEO-Xs count under Alarmed and OK.
/// </summary>
[Collection("Android host")]
public class BleStopAndAlarmTests : IClassFixture<ApiServerFixture>, IDisposable
{
    readonly ApiServerFixture server;
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own app data folder and
    /// never reads records stored by another test.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-ble-stop-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Saved before NearbySignIn.Start shortens the static reply quiet time, so Dispose can restore
    /// the value other tests expect.
    /// </summary>
    readonly TimeSpan quiet = BluetoothLEService.ReplyQuietTime;
    /// <summary>
    /// Null until SignInWith runs; the helpers below dereference it.
    /// </summary>
    TagAlertDownloadListPageViewModel list;

    public BleStopAndAlarmTests(ApiServerFixture server)
    {
        this.server = server;
    }

    void SignInWith(string loggerFile)
    {
        list = NearbySignIn.Start(server, data, loggerFile);
    }

    // The Ultra's permissions are fetched from the server 10 s after it is found.
    void WaitForPermissions(string ultra) =>
        AndroidHost.Looper.RunUntil(() => list.OrgBluetoothDevices.Any(d => d.Data.SerialNumber == ultra && d.Data.isViewDetailsAndSensorGraphEnabled), TimeSpan.FromSeconds(20));

    /// <summary>
    /// Opens a logger from the nearby tab and waits up to 20 s until its details page is current
    /// and its serial is among the list's downloads, then goes back to the list; asked is true for
    /// loggers that put up a Yes question first, which these tests pass for the GEO-Xs.
    /// </summary>
    void Download(string serial, bool asked)
    {
        AndroidHost.Tap("NearbyTab");
        AndroidHost.Tap(serial);
        if (asked)
            AndroidHost.Tap("Yes");
        AndroidHost.Looper.RunUntil(() => AndroidHost.CurrentPage is TagAlertAlarmDetailsPage && list.DownloadVMs.Any(d => d.Data.SerialNumber == serial), TimeSpan.FromSeconds(20));
        AndroidHost.Back();
    }

    public void Dispose()
    {
        NearbySignIn.Stop(data, quiet);
    }

    // The GEO-X uploads' messages (base64 after '@', one a line) that carry device information
    // with current_state (field 12) as given, after the measurement interval 600 (field 11).
    int GeoXUploadsInState(byte state)
    {
        // Byte sequence searched for in each decoded message; only its last byte changes with the
        // state asked for.
        var marker = new byte[] { 0x58, 0xD8, 0x04, 0x60, state };
        // Lists the server's GEO-X uploads, fetches each by id, splits its protobuf text into
        // lines, and counts the uploads where any '@' line, base64-decoded, contains the marker.
        using (var client = new HttpClient())
            return JArray.Parse(client.GetStringAsync(server.BaseUrl + "api/uploads?kind=geox").Result)
                .Select(u => (string)JObject.Parse(client.GetStringAsync(server.BaseUrl + "api/uploads/" + u["id"]).Result)["protobuf"])
                .Count(p => p.Split('\n').Any(line => line.StartsWith("@") && Convert.FromBase64String(line.Substring(1)).AsSpan().IndexOf(marker) >= 0));
    }

    // The stored download of the GEO-X in a state (an upload stores it again, marked uploaded); the
    // store may be read between its two writes.
    static bool Stored(TagAlertOperatingState state, bool uploaded)
    {
        // The store is read on the test thread while the app may be between its two writes; a read
        // that throws counts as not stored, so the RunUntil loops that call this just try again.
        try
        {
            // Only the GEO-X serial these tests use is checked, and state and uploaded flag must
            // match on the same record.
            return new TagAlertDataService().Downloads.Any(x => x.SerialNumber == "KN1BJ00014" && x.OperatingState == state && x.IsUploadedToCloud == uploaded);
        }
        catch (Exception)
        {
            return false;
        }
    }

    [Fact]
    public void MultiDropGeoXStoppedFromItsDetailsIsDownloadedStoredStoppedAndUploaded()
    {
        SignInWith("ble-stop-download-geox.json");
        AndroidHost.Tap("KN1BJ00014");
        AndroidHost.Tap("Yes");
        // The first download opens the details page; the next wait lets its upload store it again
        // as Running and uploaded, so the stop starts from a settled record.
        AndroidHost.Looper.RunUntil(() => AndroidHost.CurrentPage is TagAlertAlarmDetailsPage && list.DownloadVMs.Any(d => d.Data.SerialNumber == "KN1BJ00014"), TimeSpan.FromSeconds(20));
        AndroidHost.Looper.RunUntil(() => Stored(TagAlertOperatingState.Running, true), TimeSpan.FromSeconds(20));
        // Taken now so the asserts read the same details view model whose CurrentVM the stop
        // replaces.
        var details = (TagAlertAlarmDetailsPageViewModel)AndroidHost.CurrentPage.BindingContext;

        AndroidHost.Tap("More");
        AndroidHost.Answer("Yes");
        AndroidHost.Tap("Stop");
        bool storedStopped = false;
        // Assignment has lower precedence than ||, so storedStopped holds whether a Stopped record
        // exists, uploaded or not; the && skips the store read until the view model itself is
        // stopped, and the kept value feeds the assert below.
        AndroidHost.Looper.RunUntil(() => details.CurrentVM?.Data.BLEData != null && details.CurrentVM.Data.OperatingState == TagAlertOperatingState.Stopped
            && (storedStopped = Stored(TagAlertOperatingState.Stopped, false) || Stored(TagAlertOperatingState.Stopped, true)), TimeSpan.FromSeconds(30));
        // The stopped GEO-X must also reach the server as an upload carrying state 1.
        AndroidHost.Looper.RunUntil(() => GeoXUploadsInState(1) > 0, TimeSpan.FromSeconds(20));

        Assert.True(storedStopped);
        Assert.NotNull(details.CurrentVM.Data.BLEData);
        Assert.Equal("Stopped", details.CurrentVM.SummaryStatusString);
        Assert.True(GeoXUploadsInState(1) > 0);
    }

    [Fact]
    public void AlarmedUltraAndGeoXShowTheirStateAndStartTimeAndCountUnderAlarmed()
    {
        SignInWith("ble-alarmed-loggers.json");
        // The Ultra is opened only once its permissions are in, since they enable its details.
        WaitForPermissions("AU12340017");
        Download("AU12340017", false);
        // Only the GEO-X asks before it is downloaded.
        Download("KN1BJ00014", true);

        var ultra = list.OrgBluetoothDevices.Single(d => d.Data.SerialNumber == "AU12340017");
        var geoX = list.OrgBluetoothDevices.Single(d => d.Data.SerialNumber == "KN1BJ00014");
        // The device states keep the alarm, while the summary strings checked next show only
        // Stopped or Running.
        Assert.Equal(TagAlertOperatingState.AlarmStopped, ultra.Data.DeviceState);
        Assert.Equal(TagAlertOperatingState.AlarmRunning, geoX.Data.DeviceState);
        Assert.Equal(new[] { "Stopped", "Running" }, new[] { ultra.SummaryStatusString, geoX.SummaryStatusString });
        // Neither logger may show the '--' text, so both have a start time.
        Assert.All(new[] { ultra, geoX }, d => Assert.NotEqual("--", d.TimeStartedString));
        // The filter lists are indexed by the FilterType value; both alarmed loggers land in
        // Alarmed.
        Assert.Equal(2, list.NearBLEFilterItemList[(int)FilterType.Alarmed].Count);
    }

    [Fact]
    public void StoppedUltraTappedWithoutReadingsKeepsItsLastReadingAsStopTime()
    {
        SignInWith("ble-stop-time-geox-counts.json");
        WaitForPermissions("AU12340028");
        Download("AU12340028", false);

        // A new TagAlertDataService reads the record back from storage, so the check is on what
        // was persisted and not on the list's copy.
        var stored = new TagAlertDataService().GetDownloadedRecordDetails(list.DownloadVMs.Single(d => d.Data.SerialNumber == "AU12340028").Data);
        // The tap carried no readings, so the stop time falls back to the time of the last graph
        // point.
        Assert.Equal(stored.BLEData.GraphDataPoint.Last().DateTime, stored.TimeStopped);
    }

    [Fact]
    public void StoredGeoXsCountUnderAlarmedAndOkOnceAnUltrasPermissionsAreFetched()
    {
        SignInWith("ble-stop-time-geox-counts.json");
        // The counts are read only after the Ultra's permissions are fetched, as the test name
        // requires.
        WaitForPermissions("AU12340028");
        Download("KN1BJ00028", true);
        Download("KN1BJ00029", true);
        AndroidHost.Tap("MyDownloadsTab");

        // Of the two GEO-Xs downloaded above, one is counted under Alarmed and one under Ok on the
        // My downloads tab.
        Assert.Equal(1, list.MyDownloadFilterItemList[(int)FilterType.Alarmed].Count);
        Assert.Equal(1, list.MyDownloadFilterItemList[(int)FilterType.Ok].Count);
    }
}
