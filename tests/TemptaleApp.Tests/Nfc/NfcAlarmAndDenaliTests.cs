/*
 * Scans the sample tag files under example/AndroidHost/samples into the running app, taps the new
 * download-list row by serial number and checks the details page it opens. The constructor drops
 * NFC subscribers left by earlier apps in this process, turns the adapter on, marks the NFC prompt
 * as shown, clears the static monitor permissions, and starts the app in a fresh data directory as
 * a signed-in user. Dispose resets those statics and deletes the directory. The "Android host"
 * collection keeps xUnit from running these tests in parallel with others that share the host.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Nfc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using TemptaleApp.Converters;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.ViewModels;
using Xunit;

namespace TemptaleApp.Tests.Nfc;

/// <summary>
/// Tags of example/AndroidHost/samples scanned on the download list, then their details
/// opened: a stopped TagAlert's fired alarm shows its figures; a Denali tag is named by its own
/// type and its details and graph show its readings. A Denali tag read after a TagAlert
/// tag opens its details. A stopped Denali tag's stop time and duration; a TagAlert tag's
/// CSV gives the time remaining its details give.
/// </summary>
[Collection("Android host")]
public class NfcAlarmAndDenaliTests : IDisposable
{
    /// <summary>
    /// The GUID makes the directory unique to each test instance, so each test starts with no
    /// stored downloads.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-nfc-alarm-" + Guid.NewGuid().ToString("N"));
    readonly TagAlertDownloadListPageViewModel list;

    public NfcAlarmAndDenaliTests()
    {
        // This has to run before the app starts, or a list left by an earlier test would also take
        // this test's scans.
        NfcData.ForgetEarlierSubscribers();
        NfcAdapter.SetState(true, true);
        DataHelpers.IsShownPopUp = true;
        // The list is static, so without this, permissions gathered by an earlier test would still
        // apply here.
        DataHelpers.MonitorPermissionsList.Clear();
        AndroidHost.DataDirectory = data;
        // These preferences are handed to the host before StartApplication, so the app opens as a
        // signed-in user who accepted the EULA.
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUser", "True");
            Preferences.Set("LoggedInUserAcceptedEula", true);
            Preferences.Set("LoggedInUserEmail", "me@example.com");
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        // This is set after start-up, so temperatures show one decimal place, as in "9.4°C" and
        // "22.3°C" below.
        DataHelpers.IsDisplay2Decimal = false;
        list = (TagAlertDownloadListPageViewModel)AndroidHost.CurrentPage.BindingContext;
    }

    public void Dispose()
    {
        AndroidHost.OnPlatformReady = null;
        DataHelpers.IsShownPopUp = false;
        NfcAdapter.SetState(false, false);
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    /// <summary>
    /// CallerFilePath gives this file's compile-time path. From its Nfc folder, three ".." steps
    /// reach the folder above tests, where example/ sits.
    /// </summary>
    static string Sample(string name, [CallerFilePath] string here = "") =>
        Path.Combine(Path.GetDirectoryName(here), "..", "..", "..", "example", "AndroidHost", "samples", name);

    /// <summary>
    /// Unlike NfcData.File, this reads from the shared samples folder and delivers the intent to
    /// the running activity.
    /// </summary>
    static void Scan(string tagFile) =>
        AndroidHost.DeliverIntent(NfcAdapter.GetDefaultAdapter(null).CreateDiscoveryIntent(Tag.Load(Sample(tagFile))));

    /// <summary>
    /// The serial is the row text to tap. The page that opens is returned as its view model.
    /// </summary>
    static TagAlertAlarmDetailsPageViewModel ScanAndOpen(string tagFile, string serialNumber)
    {
        Scan(tagFile);
        AndroidHost.Tap(serialNumber);
        return (TagAlertAlarmDetailsPageViewModel)AndroidHost.CurrentPage.BindingContext;
    }

    [Fact]
    public void StoppedTagsFiredAlarmShowsItsTriggerTotalsAndEvents()
    {
        var details = ScanAndOpen("nfc-alarm-stopped-tagalert.json", "EFFN300S05");

        var alarm = Assert.Single(details.FormattedAlarms);
        Assert.Equal("Triggered:", alarm.Title2);
        Assert.StartsWith("9.4°C @ ", alarm.Data2);
        Assert.Equal(new[] { "3 Hours", "2 Hours", "2" }, new[] { alarm.Data3, alarm.Data4, alarm.Data5 });
        Assert.Equal("alarm.png", alarm.AlarmImage);
    }

    [Fact]
    public void DenaliTagReadsAsItsOwnTypeWithItsReadingsOnDetailsAndGraph()
    {
        var details = ScanAndOpen("nfc-denali-readings.json", "DNV0007788");

        var row = Assert.Single(list.DownloadVMs);
        Assert.Equal("TempTale GEO Ultra", new DeviceTypeNameConverter().Convert(row.Data, typeof(string), null, null));
        // The values are, in order, the current reading, minimum, maximum and average.
        Assert.Equal(new[] { "22.3°C", "21.5°C", "22.4°C", "22.0°C" }, new[] { details.ReadTemp, details.MinimumTemp, details.MaximumTemp, details.AverageTemp });
        AndroidHost.Tap("Graph");
        var graph = (TempTaleGraphPageViewModel)AndroidHost.CurrentPage.BindingContext;
        // The graph values are doubles, so they are rounded to one decimal before being compared.
        Assert.Equal(new[] { 21.5, 21.8, 22.0, 21.9, 22.1, 22.4, 22.3 }, graph.DataPoints.Select(p => Math.Round(p.Value, 1)));
    }

    [Fact]
    public void DenaliTagReadAfterATagAlertTagOpensItsDetails()
    {
        Scan("tagalert-nfc.json");
        Scan("nfc-denali-after-tagalert.json");

        AndroidHost.Tap("DNV0052001");

        Assert.Equal("TagAlertAlarmDetailsPage", AndroidHost.CurrentPage.GetType().Name);
    }

    [Fact]
    public void StoppedDenaliTagShowsItsLastReadingAsStopTimeAndItsReadingsAsDuration()
    {
        var vm = ScanAndOpen("nfc-denali-stopped.json", "DNV0052902");

        // Five readings 5 minutes apart from 2 November 2026 06:00 UTC.
        Assert.Equal(new DateTime(2026, 11, 2, 6, 20, 0, DateTimeKind.Utc).ToLocalTime().ToString(DataHelpers.DateTimeFormat()), vm.TimeStoppedString);
        // Five readings of 5 minutes each give 5 × 5 = 25m. Trim drops padding around the string.
        Assert.Equal("25m", vm.DurationString.Trim());
    }

    [Fact]
    public void RunningTagAlertTagsCsvGivesTheTimeRemainingOfItsDetails()
    {
        var vm = ScanAndOpen("nfc-tagalert-time-remaining.json", "EFFN300R29");

        // The CSV rows come from the same view model the page shows, through the app's own
        // document service.
        var csv = AndroidHost.Application.Services.GetRequiredService<ITagAlertDocumentService>().GetCsvModels(vm.CurrentVM);

        Assert.Equal("15 Minutes", vm.FormattedAlarms[0].Data2);
        Assert.Equal(vm.FormattedAlarms[0].Data2, csv[0].TimeRemaining);
    }
}
