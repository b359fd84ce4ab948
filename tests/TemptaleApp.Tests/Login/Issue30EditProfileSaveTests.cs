using System;
using System.IO;
using System.Linq;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using Xunit;

namespace TemptaleApp.Tests.Login;

/// <summary>
/// Issue 30, on the Android host stand-in with the server stand-in: a save from the edit page
/// replaces the user's own stored profile entry and keeps the other account's.
/// </summary>
[Collection("Android host")]
public class Issue30EditProfileSaveTests : IClassFixture<ApiServerFixture>, IDisposable
{
    readonly ApiServerFixture server;
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-issue30-" + Guid.NewGuid().ToString("N"));

    public Issue30EditProfileSaveTests(ApiServerFixture server)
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

    static UserModel Cached(string user, string location) => new UserModel
    {
        UserID = user,
        UserPreference = new UserPreferenceModel { EmailAddress = user, FullName = "Some One", Location = location, UseCelsius = true, PDFLanguage = "en" }
    };

    [Fact]
    public void AnEditPageSaveReplacesTheUsersOwnEntryAndKeepsTheOtherAccounts()
    {
        // Both accounts saved a profile on the phone, the second one logged out last.
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUserName", ApiServerFixture.FahrenheitUser);
            Preferences.Set("UserPreferencesEULA", JsonConvert.SerializeObject(new[] { ApiServerFixture.User, ApiServerFixture.FahrenheitUser }));
            Preferences.Set("UserPreferences", JsonConvert.SerializeObject(new[] { Cached(ApiServerFixture.User, "Kuehlraum 4 Nord"), Cached(ApiServerFixture.FahrenheitUser, "Dock B") }));
            HostPermissions.Set("LocationWhenInUse", PermissionStatus.Granted);
        };
        AndroidHost.StartApplication<MainApplication>();
        server.PointAppAtServer();
        AndroidHost.StartActivity<MainActivity>();
        AndroidHost.Type("Email", ApiServerFixture.User);
        AndroidHost.Type("Password", ApiServerFixture.Password);
        AndroidHost.Tap("Login");
        AndroidHost.Tap("Profile");
        var vm = (TemptaleApp.ViewModels.EditUserProfilePageViewModel)AndroidHost.CurrentPage.BindingContext;
        AndroidHost.Looper.RunUntil(() => vm.IsScreenVisible, TimeSpan.FromSeconds(5));
        AndroidHost.Settle();
        AndroidHost.Type("Facility location", "Kuehlraum 5 Ost");
        AndroidHost.Tap("Save");

        var stored = JsonConvert.DeserializeObject<UserModel[]>(Preferences.Get("UserPreferences", null));
        // Each account once: hers with the new facility, his as he saved it.
        Assert.Equal(new[] { "Kuehlraum 5 Ost", "Dock B" }, new[] { ApiServerFixture.User, ApiServerFixture.FahrenheitUser }.Select(user => stored.Single(u => u.UserID == user).UserPreference.Location));
    }
}
