using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Services.Navigation;
using TemptaleApp.ViewModels;
using Xunit;

namespace TemptaleApp.Tests.AppUI;

/// <summary>
/// An export request is exported once, with the monitors ticked, through the app started
/// on the Android host stand-in as a guest, Bluetooth on (the export ends with a scan).
/// </summary>
[Collection("Android host")]
public class ExportReentryTests : IDisposable
{
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-export-reentry-" + Guid.NewGuid().ToString("N"));
    readonly int scanTimeout = CrossBluetoothLE.Current.Adapter.ScanTimeout;

    public ExportReentryTests()
    {
        AndroidHost.DataDirectory = data;
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUser", "False");
            Preferences.Set("AcceptedEula", true);
            Preferences.Set("Email", "guest@example.com");
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        // The list's scans when Bluetooth comes on end before the export's.
        CrossBluetoothLE.Current.Adapter.ScanTimeout = 200;
        CrossBluetoothLE.SetState(BluetoothState.On);
        RunFor(1);
    }

    public void Dispose()
    {
        AndroidHost.OnPlatformReady = null;
        CrossBluetoothLE.Current.Adapter.ScanTimeout = scanTimeout;
        CrossBluetoothLE.SetState(BluetoothState.Off);
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    static T Service<T>() => AndroidHost.Application.Services.GetRequiredService<T>();

    static string[] Shares() => HostEssentials.Records.Select(r => r.ToString()).Where(r => r.StartsWith("share:")).ToArray();

    static void RunFor(double seconds, Func<bool> done = null)
    {
        AndroidHost.Looper.RunUntil(done ?? (() => false), TimeSpan.FromSeconds(seconds));
        AndroidHost.Settle();
    }

    // A page over the export page goes back with the export request, as the preview does: the monitor
    // is shared, then a 3 s scan runs; Add/Remove, a second monitor ticked and the selection's Export,
    // within that scan, come back without an export; the page's Export then shares both, once.
    [Fact]
    public void ReturningFromTheSelectionDuringTheScanAfterAnExportSharesOnlyWhenAsked()
    {
        var store = Service<ITagAlertDataService>();
        AndroidHost.Run(() =>
        {
            store.AddDownload(store.GenerateTestData("TagAlert NFC"));
            store.AddDownload(store.GenerateTestData("TagAlert NFC"));
        });
        var first = new TagAlertNfcDownloadViewModel(store.Downloads.Single(d => d.SerialNumber == "EFFN300Q01"), true, true);
        AndroidHost.Run(() => Shell.Current.GoToAsync("tagalertexportdatapage", new Dictionary<string, object> { ["downloads"] = new List<TagAlertNfcDownloadViewModel> { first } }));
        var vm = Assert.IsType<TagAlertExportDataPageViewModel>(AndroidHost.CurrentPage.BindingContext);
        RunFor(10, () => vm.FileNameVMs?.Count == 1);
        var before = Shares().Length;

        AndroidHost.Run(() => Shell.Current.GoToAsync("tagalertexportselectionpage", new Dictionary<string, object> { ["supportedTypes"] = new List<DeviceType> { DeviceType.TagAlertNFC } }));
        CrossBluetoothLE.Current.Adapter.ScanTimeout = 3000;
        AndroidHost.Run(() => Service<INavigationService>().GoBack(new Dictionary<string, object> { { "exportitem", true } }));
        RunFor(10, () => Shares().Length > before);
        Assert.Contains("EFFN300Q01", Shares().Last());

        AndroidHost.Tap("Add/Remove");
        AndroidHost.Tap("GDA3300CZ1");
        AndroidHost.Tap("Export");
        RunFor(4);
        Assert.Same(vm, AndroidHost.CurrentPage.BindingContext);
        Assert.Equal(2, vm.FileNameVMs.Count);
        Assert.Equal(before + 1, Shares().Length);

        AndroidHost.Tap("Export");
        RunFor(10, () => Shares().Length > before + 1);
        RunFor(1);
        Assert.Equal(before + 2, Shares().Length);
        Assert.Contains("EFFN300Q01", Shares().Last());
        Assert.Contains("GDA3300CZ1", Shares().Last());
    }
}
