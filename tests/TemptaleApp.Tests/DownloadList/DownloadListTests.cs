/*
 * Runs the download list page through the Android host as a user reaches it. The constructor
 * points the host at a fresh data folder and exposes the Mopups popup stack as overlay pages. It
 * seeds preferences, location permission and two in-range loggers, then starts the app, so every
 * test begins on the download list already signed in. Tests type in the serial search, switch tabs
 * and tap through the report flow, then assert on the list view model or on the shared PDF.
 * Dispose clears the hooks, leaves a silent logger with Bluetooth off and removes the folder when
 * it can.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Plugin.BLE;
using TemptaleApp.Interfaces;
using TemptaleApp.Services;
using TemptaleApp.ViewModels;
using TemptaleApp.Views;
using UglyToad.PdfPig;
using Xunit;

namespace TemptaleApp.Tests.DownloadList;

/// <summary>
/// The download list's search and report of several monitors, as a user reaches them on the page:
/// signed in, location allowed, Bluetooth on with a running GEO-X and a not started Ultra in range.
/// </summary>
[Collection("Android host")]
public class DownloadListTests : IDisposable
{
    /// <summary>
    /// A fresh folder per test instance, so stored downloads never carry over between tests.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-downloadlist-" + Guid.NewGuid().ToString("N"));

    public DownloadListTests()
    {
        CrossBluetoothLE.Current.Adapter.ScanTimeout = 200;
        AndroidHost.DataDirectory = data;
        AndroidHost.OverlayPages = () => Mopups.Services.MopupService.Instance.PopupStack;
        // Set before StartApplication so the host can apply these settings as the platform comes
        // up, letting the app start signed in with loggers in range.
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUser", "True");
            Preferences.Set("LoggedInUserAcceptedEula", true);
            Preferences.Set("LoggedInUserEmail", "me@example.com");
            HostPermissions.Set("LocationWhenInUse", PermissionStatus.Granted);
            CrossBluetoothLE.LoadLoggers(Data("ble-two-loggers.json"));
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
    }

    public void Dispose()
    {
        AndroidHost.OnPlatformReady = null;
        AndroidHost.OverlayPages = null;
        CrossBluetoothLE.LoadLoggers(Data("ble-silent-logger.json"));
        CrossBluetoothLE.SetState(Plugin.BLE.Abstractions.BluetoothState.Off);
        // The report's PDF may still be written as the test ends; a folder left in /tmp does no harm.
        try { Directory.Delete(data, recursive: true); } catch (IOException) { }
    }

    /// <summary>
    /// Logger files are shared with the Ble tests and resolved from this source file's folder
    /// through CallerFilePath.
    /// </summary>
    static string Data(string name, [CallerFilePath] string here = "") => Path.Combine(Path.GetDirectoryName(here), "..", "Ble", "data", name);

    [Fact]
    public void TypedSerialNarrowsEachTabAndClearingItBringsTheRowsBack()
    {
        var list = (TagAlertDownloadListPageViewModel)Assert.IsType<TagAlertDownloadsListPage>(AndroidHost.CurrentPage).BindingContext;
        // Two NFC test records are added on the host's thread, and the list is told to refresh
        // through MessagingCenter so the My downloads tab has rows to filter.
        AndroidHost.Run(() =>
        {
            var store = AndroidHost.Application.Services.GetRequiredService<ITagAlertDataService>();
            store.AddDownload(store.GenerateTestData("TagAlert NFC"));
            store.AddDownload(store.GenerateTestData("TagAlert NFC"));
            MessagingCenter.Send<object>(AndroidHost.Application, "RefreshPriorDownloadFlags");
        });

        AndroidHost.Type("SerialSearch", "GDA33");
        // A partial serial keeps only matching rows, an unmatched one empties the list, and an
        // empty search brings both rows back.
        Assert.Equal(new[] { "GDA3300CZ1" }, list.DownloadVMs.Select(d => d.Data.SerialNumber));
        AndroidHost.Type("SerialSearch", "VRF9012");
        Assert.Empty(list.DownloadVMs);
        AndroidHost.Type("SerialSearch", "");
        Assert.Equal(2, list.DownloadVMs.Count);

        AndroidHost.Tap("NearbyTab");
        AndroidHost.Type("SerialSearch", "AU123");
        // On the nearby tab rows are hidden rather than removed, so visibility is what gets
        // counted.
        Assert.Equal(new[] { "AU12345678" }, list.OrgBluetoothDevices.Where(d => d.IsVisible).Select(d => d.Data.SerialNumber));
        AndroidHost.Type("SerialSearch", "");
        Assert.Equal(2, list.OrgBluetoothDevices.Count(d => d.IsVisible));
    }

    [Fact]
    public void MonitorFoundAfterTheSearchWasClearedIsShown()
    {
        var list = (TagAlertDownloadListPageViewModel)Assert.IsType<TagAlertDownloadsListPage>(AndroidHost.CurrentPage).BindingContext;
        AndroidHost.Tap("NearbyTab");
        AndroidHost.Type("SerialSearch", "AU123");
        AndroidHost.Type("SerialSearch", "");

        // Bluetooth off and on again with another logger in range: a new scan finds it.
        AndroidHost.Run(() => CrossBluetoothLE.SetState(Plugin.BLE.Abstractions.BluetoothState.Off));
        AndroidHost.Run(() => CrossBluetoothLE.LoadLoggers(Data("ble-silent-logger.json")));
        AndroidHost.Looper.RunUntil(() => list.OrgBluetoothDevices.Any(d => d.Data.SerialNumber == "KN1BJ00099"), TimeSpan.FromSeconds(10));

        // The logger found after the search was cleared must be visible, not left hidden by the
        // old filter.
        Assert.True(list.OrgBluetoothDevices.Single(d => d.Data.SerialNumber == "KN1BJ00099").IsVisible);
    }

    [Fact]
    public void ReportOfTwoNearbyMonitorsIsWrittenWithBothSerialNumbers()
    {
        AndroidHost.Tap("NearbyTab");
        AndroidHost.Tap("Report");
        AndroidHost.Tap("Select All");
        // The button text carries the number of monitors selected.
        AndroidHost.Tap("Create List(2)");
        Assert.IsType<PreviewMonitorReportPage>(AndroidHost.CurrentPage);

        // Counted before Export so the wait below needs a new share record, not an older one.
        var shares = HostEssentials.Records.Count(r => r.ToString().StartsWith("share:"));
        AndroidHost.Tap("Export");
        AndroidHost.Looper.RunUntil(() => HostEssentials.Records.Count(r => r.ToString().StartsWith("share:")) > shares, TimeSpan.FromSeconds(10));

        var shared = HostEssentials.Records.Last(r => r.ToString().StartsWith("share:")).ToString();
        // Cuts the PDF path from the share record, from its first '/' through '.pdf'; for
        // 'share:/tmp/r.pdf x' that is 6 to 12+4, giving '/tmp/r.pdf'.
        var path = shared.Substring(shared.IndexOf('/'), shared.IndexOf(".pdf") + 4 - shared.IndexOf('/'));
        using var pdf = PdfDocument.Open(path);
        // Both serial numbers must appear in the text of the report's first page.
        var text = pdf.GetPage(1).Text;
        Assert.Contains("KN1BJ00014", text);
        Assert.Contains("AU12345678", text);
    }
}
