using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Nfc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.ViewModels;
using Xunit;

namespace TemptaleApp.Tests.Nfc;

/// <summary>
/// Issue 29: a stopped Denali tag's details show its stop time and a fixed duration; a running
/// TagAlert tag's CSV gives the time remaining its details give.
/// </summary>
[Collection("Android host")]
public class Issue29DenaliStopAndTimeRemainingTests : IDisposable
{
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-issue29-" + Guid.NewGuid().ToString("N"));

    public Issue29DenaliStopAndTimeRemainingTests()
    {
        NfcData.ForgetEarlierSubscribers();
        NfcAdapter.SetState(true, true);
        DataHelpers.IsShownPopUp = true;
        DataHelpers.MonitorPermissionsList.Clear();
        AndroidHost.DataDirectory = data;
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUser", "True");
            Preferences.Set("LoggedInUserAcceptedEula", true);
            Preferences.Set("LoggedInUserEmail", "me@example.com");
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
    }

    public void Dispose()
    {
        AndroidHost.OnPlatformReady = null;
        DataHelpers.IsShownPopUp = false;
        NfcAdapter.SetState(false, false);
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    static TagAlertAlarmDetailsPageViewModel ReadAndOpen(string name, string serial, [CallerFilePath] string here = "")
    {
        AndroidHost.DeliverIntent(NfcAdapter.GetDefaultAdapter(null).CreateDiscoveryIntent(Tag.Load(
            Path.Combine(Path.GetDirectoryName(here), "..", "..", "..", "example", "AndroidHost", "samples", name))));
        AndroidHost.Tap(serial);
        return (TagAlertAlarmDetailsPageViewModel)AndroidHost.CurrentPage.BindingContext;
    }

    [Fact]
    public void StoppedDenaliTagShowsItsLastReadingAsStopTimeAndItsReadingsAsDuration()
    {
        var vm = ReadAndOpen("nfc-denali-stopped.json", "DNV0052902");

        // Five readings 5 minutes apart from 2 November 2026 06:00 UTC.
        Assert.Equal(new DateTime(2026, 11, 2, 6, 20, 0, DateTimeKind.Utc).ToLocalTime().ToString(DataHelpers.DateTimeFormat()), vm.TimeStoppedString);
        Assert.Equal("25m", vm.DurationString.Trim());
    }

    [Fact]
    public void RunningTagAlertTagsCsvGivesTheTimeRemainingOfItsDetails()
    {
        var vm = ReadAndOpen("nfc-tagalert-time-remaining.json", "EFFN300R29");

        var csv = AndroidHost.Application.Services.GetRequiredService<ITagAlertDocumentService>().GetCsvModels(vm.CurrentVM);

        Assert.Equal("15 Minutes", vm.FormattedAlarms[0].Data2);
        Assert.Equal(vm.FormattedAlarms[0].Data2, csv[0].TimeRemaining);
    }
}
