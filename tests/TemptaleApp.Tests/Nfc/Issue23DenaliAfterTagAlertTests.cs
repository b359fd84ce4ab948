using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Nfc;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using TemptaleApp.Helpers;
using Xunit;

namespace TemptaleApp.Tests.Nfc;

/// <summary>
/// Issue 23: a Denali tag read while the list already holds a TagAlert tag's download opens its
/// details when tapped.
/// </summary>
[Collection("Android host")]
public class Issue23DenaliAfterTagAlertTests : IDisposable
{
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-issue23-" + Guid.NewGuid().ToString("N"));

    public Issue23DenaliAfterTagAlertTests()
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

    static void Scan(string name, [CallerFilePath] string here = "") =>
        AndroidHost.DeliverIntent(NfcAdapter.GetDefaultAdapter(null).CreateDiscoveryIntent(Tag.Load(
            Path.Combine(Path.GetDirectoryName(here), "..", "..", "..", "example", "AndroidHost", "samples", name))));

    [Fact]
    public void DenaliTagReadAfterATagAlertTagOpensItsDetails()
    {
        Scan("tagalert-nfc.json");
        Scan("nfc-denali-after-tagalert.json");

        AndroidHost.Tap("DNV0052001");

        Assert.Equal("TagAlertAlarmDetailsPage", AndroidHost.CurrentPage.GetType().Name);
    }
}
