using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using TemptaleApp;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Services;
using Xunit;

namespace TemptaleApp.Tests.Login;

/// <summary>
/// The login page as the user works it, on the Android host stand-in against the server
/// stand-in: where a login leads (biometrics, licence agreement, profile, download list), what it
/// keeps, and the licence agreement after it.
/// </summary>
[Collection("Android host")]
public class LoginFlowTests : IClassFixture<ApiServerFixture>, IDisposable
{
    /// <summary>
    /// The class fixture is shared by every test of this class; only its address and users are used
    /// here.
    /// </summary>
    readonly ApiServerFixture server;
    /// <summary>
    /// The Guid suffix gives each test instance its own folder, so stored preferences and tokens
    /// from one test are not read by another.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-loginflow-" + Guid.NewGuid().ToString("N"));

    public LoginFlowTests(ApiServerFixture server)
    {
        this.server = server;
    }

    public void Dispose()
    {
        // Cleared so a later start in the collection does not run this test's seeding.
        AndroidHost.OnPlatformReady = null;
        ApiServerFixture.RestoreAppSettings();
        // The folder exists only if the app wrote to it.
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    /// <summary>Starts the app with what an earlier session left, and logs in on the login page.</summary>
    Page LogIn(string user, string password, Dictionary<string, string> earlier = null)
    {
        AndroidHost.DataDirectory = data;
        // Runs before the app reads its preferences; the earlier pairs are set after getStarted,
        // so an entry with that key would override it.
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            // A null map seeds nothing beyond getStarted.
            foreach (var pair in earlier ?? new Dictionary<string, string>())
                Preferences.Set(pair.Key, pair.Value);
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        server.PointAppAtServer();
        // Precondition: with no session stored, the start must land on the login page.
        Assert.Equal("LoginPage", AndroidHost.CurrentPage.GetType().Name);
        AndroidHost.Type("Email", user);
        AndroidHost.Type("Password", password);
        AndroidHost.Tap("Login");
        return AndroidHost.CurrentPage;
    }

    /// <summary>
    /// Email and full name are stored encrypted with this key, so they are decrypted before
    /// comparing with plain text.
    /// </summary>
    static string Decrypted(string key) => AesOperation.DecryptString(TemptaleApp.Core.Config.ProdSubscriptionKey, Preferences.Get(key, null));

    [Fact]
    public void FirstLoginKeepsTheServersUserAndGoesToTheLicenceWithoutBiometrics()
    {
        var page = LogIn(ApiServerFixture.FahrenheitUser, ApiServerFixture.FahrenheitPassword);

        // No biometric reader here: the enrolment page is not offered, the licence comes next.
        Assert.Equal("TempTaleLegalPage", page.GetType().Name);
        Assert.False(Preferences.Get("IsBiometricPageShown", false));
        // The login page is off the stack, so going back cannot return to it.
        Assert.DoesNotContain(Shell.Current.Navigation.NavigationStack, p => p is TemptaleApp.Views.LoginPage);
        Assert.False(string.IsNullOrEmpty(SecureStorage.GetAsync("access_token").Result));
        Assert.Equal(ApiServerFixture.FahrenheitUser, Decrypted("LoggedInUserEmail"));
        Assert.Equal("Fay User", Decrypted("LoggedInUserFullName"));
        // The server's preference is Fahrenheit (temperatureUnitTypeId 1).
        Assert.False(Preferences.Get("LoggedInUserUseCelsius", true));
    }

    [Fact]
    public void TheVisibilityToggleOnAFreshLoginPageShowsThePassword()
    {
        AndroidHost.DataDirectory = data;
        AndroidHost.OnPlatformReady = () => Preferences.Set("getStarted", true);
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        // Type returns the view it typed into, which is cast to reach IsPassword.
        var password = (Entry)AndroidHost.Type("Password", "Test#2024");
        Assert.True(password.IsPassword);
        var vm = (TemptaleApp.ViewModels.LoginPageViewModel)AndroidHost.CurrentPage.BindingContext;

        // Run executes the command on the host's main thread.
        AndroidHost.Run(() => vm.PasswordIconChangeCommand.Execute(null));

        // The eye-slash offers to hide it again.
        Assert.False(password.IsPassword);
        Assert.Equal("\uF070", vm.PasswordIcon);
    }

    [Fact]
    public void APreferencesRequestThatFailsAfterTheTokenShowsTheMessageAndSignsNoOneIn()
    {
        AndroidHost.DataDirectory = data;
        AndroidHost.OnPlatformReady = () => Preferences.Set("getStarted", true);
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        server.PointAppAtServer();
        // A path the server doesn't serve: the preferences request is answered 404.
        TemptaleApp.Core.Config.Current.Urls["Preferences"] = "api/no-preferences";
        AndroidHost.Type("Email", ApiServerFixture.User);
        AndroidHost.Type("Password", ApiServerFixture.Password);
        AndroidHost.Tap("Login");
        // The button is enabled again once the failed attempt has finished, which ends the wait.
        AndroidHost.Looper.RunUntil(() => ((Button)AndroidHost.Find("Login")).IsEnabled, TimeSpan.FromSeconds(10));

        Assert.Equal("LoginPage", AndroidHost.CurrentPage.GetType().Name);
        Assert.NotNull(AndroidHost.Find("Login failed. Please try again."));
        // Even though a token was issued, nobody counts as logged in.
        Assert.False(DataHelpers.IsLoggedInUser());
    }

    [Fact]
    public void AcceptingKeepsTheFirstOfTwoEarlierUsersAndReplacesTheSecond()
    {
        LogIn(ApiServerFixture.User, ApiServerFixture.Password, new Dictionary<string, string>
        {
            ["UserPreferencesEULA"] = "[\"alice\",\"bob\"]",
        });
        AndroidHost.Tap("AcceptLicense");
        AndroidHost.Tap("AcceptPrivacy");
        AndroidHost.Tap("Agree");

        Assert.Equal("UserProfilePreferencePage", AndroidHost.CurrentPage.GetType().Name);
        // ["alice","bob"] becomes ["alice", User]: the first entry stays and the second is
        // replaced by the new user.
        Assert.Equal(new[] { "alice", ApiServerFixture.User }, JsonConvert.DeserializeObject<string[]>(Preferences.Get("UserPreferencesEULA", null)));
        Assert.True(Preferences.Get("LoggedInUserAcceptedEula", false));
        // Acceptance is recorded for the logged-in user, not in the AcceptedEula preference.
        Assert.False(Preferences.Get("AcceptedEula", false));
    }

    [Fact]
    public void DecliningSignsOutHereAndOnTheServer()
    {
        LogIn(ApiServerFixture.User, ApiServerFixture.Password);
        // Before declining, the token is accepted and returns user 1001.
        Assert.Equal(1001, ApiServerFixture.OnMainThread(() => new DataApiService().GetData<MyInfoModel>(ApiHelper.MyinfoURL, null)).userID);

        AndroidHost.Tap("Decline");

        Assert.IsType<LoginShell>(Application.Current.MainPage);
        Assert.Equal("LoginPage", AndroidHost.CurrentPage.GetType().Name);
        Assert.False(DataHelpers.IsLoggedInUser());
        // The server logout runs in the background.
        var refused = false;
        // Polls up to 50 times, 100 ms apart (about 5 s), until a request is refused as
        // Unauthorized, since the server logout is not awaited.
        for (var i = 0; i < 50 && !refused; i++)
        {
            try
            {
                ApiServerFixture.OnMainThread(() => new DataApiService().GetData<MyInfoModel>(ApiHelper.MyinfoURL, null));
                // Waits only after a request still succeeded; a refusal ends the loop at once.
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception e) when (e.Message.Contains("Unauthorized"))
            {
                refused = true;
            }
        }
        Assert.True(refused);
    }

    [Fact]
    public void RestartAnHourAfterTheLoginRenewsTheTokens()
    {
        LogIn(ApiServerFixture.User, ApiServerFixture.Password);
        var access = SecureStorage.GetAsync("access_token").Result;
        // The start reads back the login time LoginService wrote; here it is set an hour back.
        var written = Preferences.Get("UserLoggedInTime", null);
        // Parsed with the same invariant format it is written back in, so the start can still read
        // the shifted value.
        Assert.True(DateTime.TryParseExact(written, "dd/MM/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out var loggedIn));
        Preferences.Set("UserLoggedInTime", loggedIn.AddHours(-1).ToString("dd/MM/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));

        // Cleared so the restart keeps the session left by the login instead of seeding new
        // preferences.
        AndroidHost.OnPlatformReady = null;
        AndroidHost.StartApplication<MainApplication>();
        // Pointed before the activity starts because the start itself renews the tokens through
        // the server.
        server.PointAppAtServer();
        AndroidHost.StartActivity<MainActivity>();
        // Waits until the stored access token differs from the one the login stored.
        AndroidHost.Looper.RunUntil(() => SecureStorage.GetAsync("access_token").Result != access, TimeSpan.FromSeconds(10));

        Assert.NotEqual(access, SecureStorage.GetAsync("access_token").Result);
        // The renewed token is accepted by the server.
        Assert.Equal(1001, ApiServerFixture.OnMainThread(() => new DataApiService().GetData<MyInfoModel>(ApiHelper.MyinfoURL, null)).userID);
    }
}
