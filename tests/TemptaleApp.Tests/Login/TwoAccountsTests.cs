using System;
using System.IO;
using System.Linq;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using Xunit;

namespace TemptaleApp.Tests.Login;

/// <summary>
/// On the Android host stand-in with the server stand-in: two accounts saved their
/// profiles on one phone; the first signs in again and its cached profile is what the app reads.
/// A save from her edit page replaces her own stored entry and keeps the other account's.
/// </summary>
[Collection("Android host")]
public class TwoAccountsTests : IClassFixture<ApiServerFixture>, IDisposable
{
    readonly ApiServerFixture server;
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-two-accounts-" + Guid.NewGuid().ToString("N"));

    public TwoAccountsTests(ApiServerFixture server)
    {
        this.server = server;
        AndroidHost.DataDirectory = data;
    }

    public void Dispose()
    {
        AndroidHost.OnPlatformReady = null;
        ApiServerFixture.RestoreAppSettings();
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    static UserModel Cached(string user, string name, string location) => new UserModel
    {
        UserID = user,
        UserPreference = new UserPreferenceModel { EmailAddress = user, FullName = name, Location = location, UseCelsius = true, PDFLanguage = "en" }
    };

    // Both accounts saved a profile, the second one logged out last; the first signs in.
    void SignInTheFirstAfterBothSaved()
    {
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUserName", ApiServerFixture.FahrenheitUser);
            Preferences.Set("UserPreferencesEULA", JsonConvert.SerializeObject(new[] { ApiServerFixture.User, ApiServerFixture.FahrenheitUser }));
            Preferences.Set("UserPreferences", JsonConvert.SerializeObject(new[] { Cached(ApiServerFixture.User, "Test User", "Dock A"), Cached(ApiServerFixture.FahrenheitUser, "Fay User", "Dock B") }));
            HostPermissions.Set("LocationWhenInUse", PermissionStatus.Granted);
        };
        AndroidHost.StartApplication<MainApplication>();
        server.PointAppAtServer();
        AndroidHost.StartActivity<MainActivity>();
        AndroidHost.Type("Email", ApiServerFixture.User);
        AndroidHost.Type("Password", ApiServerFixture.Password);
        AndroidHost.Tap("Login");
    }

    static void OpenProfile()
    {
        AndroidHost.Tap("Profile");
        var vm = (TemptaleApp.ViewModels.EditUserProfilePageViewModel)AndroidHost.CurrentPage.BindingContext;
        AndroidHost.Looper.RunUntil(() => vm.IsScreenVisible, TimeSpan.FromSeconds(5));
        AndroidHost.Settle();
    }

    [Fact]
    public void SigningInAgainAfterAnotherAccountShowsTheFirstAccountsCachedProfile()
    {
        SignInTheFirstAfterBothSaved();
        Assert.Equal("TagAlertDownloadsListPage", AndroidHost.CurrentPage.GetType().Name);
        Assert.Equal("Dock A", AesOperation.DecryptString(TemptaleApp.Core.Config.ProdSubscriptionKey, Preferences.Get("LoggedInUserLocation", null)));
        Assert.Equal("Test User", DataHelpers.GetUserFullName());

        OpenProfile();
        Assert.Equal(new[] { "Test User", ApiServerFixture.User, "Dock A" }, new[] { "Full name", "Email", "Facility location" }.Select(field => ((Entry)AndroidHost.Find(field)).Text));
    }

    [Fact]
    public void AnEditPageSaveReplacesTheUsersOwnEntryAndKeepsTheOtherAccounts()
    {
        SignInTheFirstAfterBothSaved();
        OpenProfile();
        AndroidHost.Type("Facility location", "Kuehlraum 5 Ost");
        AndroidHost.Tap("Save");

        var stored = JsonConvert.DeserializeObject<UserModel[]>(Preferences.Get("UserPreferences", null));
        // Each account once: hers with the new facility, his as he saved it.
        Assert.Equal(new[] { "Kuehlraum 5 Ost", "Dock B" }, new[] { ApiServerFixture.User, ApiServerFixture.FahrenheitUser }.Select(user => stored.Single(u => u.UserID == user).UserPreference.Location));
    }
}
