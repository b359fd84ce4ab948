/*
 * Starts the app on the download list as a signed-in user in a fresh data directory, after
 * dropping NFC subscribers left by earlier apps in this process. It then delivers discovery
 * intents built from tag files under data/ and checks the list's rows and the dialogs raised.
 * Dispose resets the static NFC and prompt state and deletes the directory.
 */
using System;
using System.IO;
using System.Linq;
using Android.Nfc;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using TemptaleApp.Helpers;
using TemptaleApp.ViewModels;
using Xunit;

namespace TemptaleApp.Tests.Nfc;

/// <summary>
/// A TagAlert tag scanned while the app shows the download list: MainActivity hands its NDEF
/// records on ("NdefRecordsReceived") and the list's view model checks and stores them.
/// </summary>
[Collection("Android host")]
public class NfcDownloadListTests : IDisposable
{
    /// <summary>
    /// The GUID keeps each test's stored downloads apart; Dispose deletes the directory.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-nfclist-" + Guid.NewGuid().ToString("N"));
    readonly TagAlertDownloadListPageViewModel list;

    public NfcDownloadListTests()
    {
        NfcData.ForgetEarlierSubscribers();
        NfcAdapter.SetState(true, true);
        DataHelpers.IsShownPopUp = true;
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

    static void Scan(string name) =>
        AndroidHost.DeliverIntent(NfcAdapter.GetDefaultAdapter(null).CreateDiscoveryIntent(Tag.Load(NfcData.File(name))));

    [Fact]
    public void TagAlertTagBecomesOneRowOfTheListEvenWhenScannedTwice()
    {
        Scan("tagalert-nfc.json");
        // A second scan of the same tag must not add a second row.
        Scan("tagalert-nfc.json");

        var row = Assert.Single(list.DownloadVMs);
        Assert.Equal("EFFN300Q01", row.Data.SerialNumber);
        // The literal is UL because NumberOfDataPoints is an unsigned long.
        Assert.Equal(43231UL, row.Data.NumberOfDataPoints);
    }

    [Fact]
    public void TagOfAnotherDomainGivesTheInvalidDeviceAlertAndNoRow()
    {
        Scan("other-domain.json");

        Assert.Empty(list.DownloadVMs);
        // HostDialogs.Shown records the dialogs the app raised, so the alert is found by its
        // resource title.
        Assert.Contains(HostDialogs.Shown, d => d.Title == TemptaleApp.Resources.Resx.Resources.InvalidNfcDeviceDialogTitle);
    }
}
