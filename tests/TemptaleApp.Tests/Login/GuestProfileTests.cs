/*
 * Runs the app as a guest on the headless Android host, with no server involved. Each test gives
 * the host a fresh data folder and seeds Preferences through OnPlatformReady. It then starts the
 * application and main activity and taps "Continue as Guest". The first test walks the licence
 * page and checks that acceptance lands only in the device-wide AcceptedEula key. The second fills
 * the profile form, checks e-mail validation, and reads the stored address back through
 * AesOperation with the settings key.
 */
using System;
using System.IO;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using TemptaleApp;
using TemptaleApp.Helpers;
using Xunit;

namespace TemptaleApp.Tests.Login;

/// <summary>
/// A guest (no server call): the licence agreement and the profile as the pages take them, on
/// the Android host stand-in; and the encryption of what the profile keeps.
/// </summary>
[Collection("Android host")]
public class GuestProfileTests : IDisposable
{
    /// <summary>
    /// A GUID-named folder per test instance, so Preferences written by one test are not seen by
    /// another.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-guest-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        // Cleared so a later test in the shared "Android host" collection does not rerun this
        // test's seeding.
        AndroidHost.OnPlatformReady = null;
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    void StartAsGuest(bool acceptedEula)
    {
        AndroidHost.DataDirectory = data;
        // Set before StartApplication so both keys are already in Preferences when the app starts.
        // acceptedEula false sends the guest to the legal page first; true goes straight to the
        // profile.
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("AcceptedEula", acceptedEula);
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        AndroidHost.Tap("Continue as Guest");
    }

    [Fact]
    public void GuestAcceptanceIsKeptForTheDeviceNotPerUser()
    {
        StartAsGuest(acceptedEula: false);
        Assert.Equal("TempTaleLegalPage", AndroidHost.CurrentPage.GetType().Name);

        AndroidHost.Tap("AcceptLicense");
        AndroidHost.Tap("AcceptPrivacy");
        AndroidHost.Tap("Agree");

        Assert.Equal("UserProfilePreferencePage", AndroidHost.CurrentPage.GetType().Name);
        Assert.True(Preferences.Get("AcceptedEula", false));
        // The per-user acceptance list stays unset, because a guest has no user name to record.
        Assert.Null(Preferences.Get("UserPreferencesEULA", null));
    }

    [Fact]
    public void ProfileRefusesAMalformedAddressAndKeepsAGoodOneEncrypted()
    {
        StartAsGuest(acceptedEula: true);
        AndroidHost.Type("Full name", "Gus Guest");
        AndroidHost.Type("Email", "gus.example.com");
        AndroidHost.Type("Confirm email", "gus.example.com");

        // "gus.example.com" has no @, so the field shows the assistive text and Save stays
        // disabled until both entries hold a valid, matching address.
        Assert.Equal("Please enter a valid e-mail address.", ((Syncfusion.Maui.Core.SfTextInputLayout)AndroidHost.Find("Email").Parent).AssistiveText);
        Assert.False(((Microsoft.Maui.Controls.Button)AndroidHost.Find("Save")).IsEnabled);

        AndroidHost.Type("Email", "gus@example.com");
        AndroidHost.Type("Confirm email", "gus@example.com");
        AndroidHost.Type("Facility location", "Dock 4");
        AndroidHost.Answer("Don't allow");
        AndroidHost.Tap("Save");

        // Location isn't granted yet: the permission page comes before the downloads.
        Assert.Equal("LocationPermissionPage", AndroidHost.CurrentPage.GetType().Name);
        // Encryption picks a fresh IV each time, so only decrypting can confirm the stored value.
        var stored = Preferences.Get("Email", null);
        Assert.NotEqual("gus@example.com", stored);
        Assert.Equal("gus@example.com", AesOperation.DecryptString(TemptaleApp.Core.Config.ProdSubscriptionKey, stored));
        Assert.Equal("Gus Guest", DataHelpers.GetUserFullName());
    }
}
