/*
 * Starts the app for a signed-in user through NearbySignIn, against the server fixture and the
 * ble-readings sample, then taps loggers on the nearby list. It checks the download record stored
 * for the Ultra, the upload that reaches the server, and the details summary worked out from the
 * GEO-X readings. xUnit builds a new instance for each test, so every test gets its own data
 * directory and its own start, and Dispose closes it through NearbySignIn.Stop.
 */
using System;
using System.Globalization;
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
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Services;
using TemptaleApp.Tests.Login;
using TemptaleApp.ViewModels;
using TemptaleApp.Views;
using Xunit;

namespace TemptaleApp.Tests.Ble;

/// <summary>
/// The loggers of example/AndroidHost/samples/ble-readings.json downloaded by a
/// signed-in user from the nearby list (server stand-in running): a stopped Ultra whose tap
/// carries no readings but the count it holds and a triggered alarm, and a running GEO-X whose
/// readings are tenths of °F.
/// </summary>
[Collection("Android host")]
public class BleReadingsTests : IClassFixture<ApiServerFixture>, IDisposable
{
    readonly ApiServerFixture server;
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-ble-readings-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Read at construction, before the start, so Dispose can pass NearbySignIn.Stop the value that
    /// was in place before the test ran.
    /// </summary>
    readonly TimeSpan quiet = BluetoothLEService.ReplyQuietTime;
    readonly TagAlertDownloadListPageViewModel list;

    public BleReadingsTests(ApiServerFixture server)
    {
        this.server = server;
        list = NearbySignIn.Start(server, data, "ble-readings.json");
    }

    public void Dispose()
    {
        NearbySignIn.Stop(data, quiet);
    }

    /// <summary>Taps the Ultra once the list has its permissions from the server (10 s after it is found) and waits for its record.</summary>
    TagAlertNfcDownload DownloadUltra()
    {
        // The tap waits until the Ultra is listed with details enabled, because tapping it any
        // earlier would not start its download.
        AndroidHost.Looper.RunUntil(() => list.OrgBluetoothDevices.Any(d => d.Data.SerialNumber == "AU12340017" && d.Data.isViewDetailsAndSensorGraphEnabled), TimeSpan.FromSeconds(20));
        AndroidHost.Tap("AU12340017");
        AndroidHost.Looper.RunUntil(() => list.DownloadVMs.Any(d => d.Data.SerialNumber == "AU12340017"), TimeSpan.FromSeconds(20));
        // Single fails if the serial is listed twice. The details are fetched through a fresh
        // TagAlertDataService for the list entry's data, so the assertions check what the service
        // returns rather than the list's own copy.
        return new TagAlertDataService().GetDownloadedRecordDetails(list.DownloadVMs.Single(d => d.Data.SerialNumber == "AU12340017").Data);
    }

    [Fact]
    public void UltraTappedWithoutReadingsIsDownloadedWithTheCountItReportsAndUploaded()
    {
        var stored = DownloadUltra();

        // The tap carries no readings, so the four points and their values can only come from the
        // count and data the logger reports in the sample.
        Assert.Equal(4ul, stored.NumberOfDataPoints);
        Assert.Equal(new[] { 4.5, 6, 10, 7 }, stored.BLEData.GraphDataPoint.Select(p => Math.Round(p.Value, 2)));
        JArray css = null;
        using (var client = new HttpClient())
            AndroidHost.Looper.RunUntil(() => (css = JArray.Parse(client.GetStringAsync(server.BaseUrl + "api/uploads?kind=css").Result)).Count > 0, TimeSpan.FromSeconds(10));
        Assert.StartsWith("AU12340017_", (string)css.Single()["fileName"]);
    }

    [Fact]
    public void UltraIsStoredWithTheAlarmOfTheConfigurationItSent()
    {
        var stored = DownloadUltra();

        var alarm = Assert.Single(stored.Alarms);
        Assert.Equal(1, alarm.AlarmNumber);
        Assert.Equal(TagAlertAlarmStatus.Alarmed, alarm.State);
        // The precision of 2 compares after rounding both values to two decimal places.
        Assert.Equal(8f, alarm.HighValue1, 2);
    }

    [Fact]
    public void GeoXDetailsSummaryIsComputedFromItsReadings()
    {
        AndroidHost.Tap("KN1BJ00017");
        // Tapping the GEO-X asks a question first, and "Yes" must be answered before the details
        // page opens.
        AndroidHost.Tap("Yes");
        AndroidHost.Looper.RunUntil(() => AndroidHost.CurrentPage is TagAlertAlarmDetailsPage, TimeSpan.FromSeconds(20));

        var summary = ((TagAlertAlarmDetailsPageViewModel)AndroidHost.CurrentPage.BindingContext).SummaryListData.Single().DetailModel;
        // Drops the last two characters, the "°C" suffix checked below, and parses the rest with
        // the current culture so a comma decimal separator also works; for example, "6.1°C" gives
        // 6.1.
        double Celsius(string text) => double.Parse(text.Substring(0, text.Length - 2), CultureInfo.CurrentCulture);
        Assert.All(new[] { summary.Sensor_LastRecoreded_Value, summary.Sensor_Min_Value, summary.Sensor_Max_Value, summary.Sensor_Avg_Value, summary.Sensor_MKT_Value }, t => Assert.EndsWith("°C", t));
        // The readings are stored in tenths of °F, but every value is shown and checked in °C,
        // each one to one decimal place.
        Assert.Equal(6, Celsius(summary.Sensor_LastRecoreded_Value), 1);
        Assert.Equal(2, Celsius(summary.Sensor_Min_Value), 1);
        Assert.Equal(12, Celsius(summary.Sensor_Max_Value), 1);
        Assert.Equal(6.1, Celsius(summary.Sensor_Avg_Value), 1);
        // The mean kinetic temperature weighs higher readings more heavily, so it lies above the
        // arithmetic mean: 6.8 against 6.1.
        Assert.Equal(6.8, Celsius(summary.Sensor_MKT_Value), 1);
    }
}
