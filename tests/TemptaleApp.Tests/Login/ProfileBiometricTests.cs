/*
 * Drives the profile edit page and fingerprint sign-in on the headless Android host, with the app
 * pointed at the shared ApiServerFixture. Each test seeds Preferences through OnPlatformReady, set
 * before Start. Start launches the application, points its settings at the server and then starts
 * the main activity. The fingerprint reader from CrossFingerprint is configured through
 * Availability and PromptAnswer. Dispose resets them to NoSensor and null and clears the seeding
 * hook, so other tests in the collection see no reader.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using TemptaleApp.Helpers;
using Xunit;

namespace TemptaleApp.Tests.Login;

/// <summary>
/// On the Android host stand-in: the download list's Profile edits what the profile
/// stored; biometric sign-in with a fingerprint reader in the phone, against the server stand-in.
/// </summary>
[Collection("Android host")]
public class ProfileBiometricTests : IClassFixture<ApiServerFixture>, IDisposable
{
    readonly ApiServerFixture server;
    /// <summary>
    /// One folder per test; the biometric test restarts the app in it, so the second and third
    /// starts see what the first left.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-profile-" + Guid.NewGuid().ToString("N"));

    public ProfileBiometricTests(ApiServerFixture server)
    {
        this.server = server;
        AndroidHost.DataDirectory = data;
    }

    public void Dispose()
    {
        AndroidHost.OnPlatformReady = null;
        CrossFingerprint.Reader.Availability = FingerprintAvailability.NoSensor;
        CrossFingerprint.Reader.PromptAnswer = null;
        ApiServerFixture.RestoreAppSettings();
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    void Start()
    {
        // The settings are pointed at the server before the activity starts, so the pages it opens
        // use the server's URLs.
        AndroidHost.StartApplication<MainApplication>();
        server.PointAppAtServer();
        AndroidHost.StartActivity<MainActivity>();
    }

    [Fact]
    public void EditProfileShowsTheStoredProfileAndSaveKeepsTheFacilityBackOnTheList()
    {
        // A signed-in user's profile as an earlier version left it (the start encrypts it).
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUser", "true");
            Preferences.Set("LoggedInUserName", ApiServerFixture.User);
            Preferences.Set("LoggedInUserAcceptedEula", true);
            Preferences.Set("LoggedInUserEmail", "ed@example.com");
            Preferences.Set("LoggedInUserFullName", "Ed Edit");
            Preferences.Set("LoggedInUserLocation", "Dock 5");
            // Stored Fahrenheit, which the edit page shows as TempDataSetting 1 and the segment
            // tap below changes.
            Preferences.Set("LoggedInUserUseCelsius", false);
        };
        Start();
        HostPermissions.Set("LocationWhenInUse", PermissionStatus.Granted);
        // Kept to prove that Save returns to this same page instance rather than opening a new
        // list.
        var list = AndroidHost.CurrentPage;
        Assert.Equal("TagAlertDownloadsListPage", list.GetType().Name);

        AndroidHost.Tap("Profile");
        var vm = (TemptaleApp.ViewModels.EditUserProfilePageViewModel)AndroidHost.CurrentPage.BindingContext;
        // Waits up to five seconds for the view model to load the stored profile; Settle then lets
        // the bindings reach the entries before they are read.
        AndroidHost.Looper.RunUntil(() => vm.IsScreenVisible, TimeSpan.FromSeconds(5));
        AndroidHost.Settle();

        Assert.Equal(new[] { "Ed Edit", "ed@example.com", "Dock 5" }, new[] { "Full name", "Email", "Facility location" }.Select(field => ((Entry)AndroidHost.Find(field)).Text));
        Assert.Equal(1, vm.TempDataSetting);

        // Runs on the main thread and taps the first segment of the first segmented control; the
        // later check shows this sets LoggedInUserUseCelsius to true.
        AndroidHost.Run(() => AndroidHost.Descendants(AndroidHost.CurrentPage).OfType<Syncfusion.Maui.Buttons.SfSegmentedControl>().First().TapSegment(0));
        AndroidHost.Tap("Save");

        Assert.Same(list, AndroidHost.CurrentPage);
        // Save pops the edit page instead of leaving it beneath the list.
        Assert.DoesNotContain(Shell.Current.Navigation.NavigationStack, p => p is TemptaleApp.Views.EditUserProfilePage);
        Assert.True(Preferences.Get("LoggedInUserUseCelsius", false));
        // The location was seeded as plain text but is read back decrypted, since the start
        // encrypted it.
        Assert.Equal("Dock 5", AesOperation.DecryptString(TemptaleApp.Core.Config.ProdSubscriptionKey, Preferences.Get("LoggedInUserLocation", null)));
    }

    [Fact]
    public void EnabledBiometricsSignInWithAnAcceptedFingerprintAndARefusedOneLeavesTheLoginPage()
    {
        var reader = CrossFingerprint.Reader;
        reader.Availability = FingerprintAvailability.Available;
        // Every prompt succeeds until the answer is changed further down.
        reader.PromptAnswer = request => FingerprintAuthenticationResultStatus.Succeeded;
        AndroidHost.OnPlatformReady = () => Preferences.Set("getStarted", true);
        Start();
        AndroidHost.Type("Email", ApiServerFixture.User);
        AndroidHost.Type("Password", ApiServerFixture.Password);
        AndroidHost.Tap("Login");
        // A password login with an available reader leads to the page offering biometric sign-in;
        // "Yes" records IsBiometricEnabled.
        Assert.Equal("BioMetricsEnablePage", AndroidHost.CurrentPage.GetType().Name);
        AndroidHost.Tap("Yes");
        Assert.True(Preferences.Get("IsBiometricEnabled", false));

        // The next start, an hour after the login: the fingerprint signs in and the tokens are renewed.
        var access = SecureStorage.GetAsync("access_token").Result;
        // Day-first date with a 12-hour clock and AM/PM marker, formatted with the invariant
        // culture so it does not depend on the machine's culture.
        Preferences.Set("UserLoggedInTime", DateTime.Now.AddHours(-1).ToString("dd/MM/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));
        // Nothing is reseeded, so the restart keeps the first session's Preferences and tokens.
        AndroidHost.OnPlatformReady = null;
        Start();
        // Polls for up to ten seconds until the stored access token differs from the one the login
        // left.
        AndroidHost.Looper.RunUntil(() => SecureStorage.GetAsync("access_token").Result != access, TimeSpan.FromSeconds(10));
        // Signed in: the licence, not accepted yet, comes next.
        Assert.Equal("TempTaleLegalPage", AndroidHost.CurrentPage.GetType().Name);
        Assert.NotEqual(access, SecureStorage.GetAsync("access_token").Result);
        // DataApiService is called through the fixture's main-thread runner.
        Assert.Equal(1001, ApiServerFixture.OnMainThread(() => new TemptaleApp.Services.DataApiService().GetData<TemptaleApp.Models.MyInfoModel>(ApiHelper.MyinfoURL, null)).userID);

        // A refused fingerprint signs out to the login page, which offers biometric sign-in.
        reader.PromptAnswer = request => FingerprintAuthenticationResultStatus.Failed;
        // Third start with the reader now failing every prompt.
        Start();
        Assert.Equal("LoginPage", AndroidHost.CurrentPage.GetType().Name);
        Assert.False(DataHelpers.IsLoggedInUser());
        // The login page keeps offering biometric sign-in, because IsBiometricEnabled is still
        // set.
        Assert.NotNull(AndroidHost.Find("Biometric"));
    }
}
