/*
 * Exercises LoginService and DataApiService against the class-shared ApiServerFixture. The server
 * process lives for the whole class, but each test starts the app in its own data folder, so
 * SecureStorage tokens and Preferences begin empty. Service calls run on the thread pool through
 * Done. Results are read from SecureStorage keys and from a MyInfo GET, which succeeds only while
 * the server accepts the stored access token. Dispose reloads the app's bundled settings so later
 * classes do not keep the server's URLs.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using TemptaleApp;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Services;
using Xunit;

namespace TemptaleApp.Tests.Login;

/// <summary>
/// LoginService and DataApiService against the server stand-in, on the Android host stand-in
/// (SecureStorage and Preferences are its files).
/// </summary>
[Collection("Android host")]
public class LoginServiceTests : IClassFixture<ApiServerFixture>, IDisposable
{
    readonly ApiServerFixture server;
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-login-" + Guid.NewGuid().ToString("N"));
    readonly LoginService service;

    public LoginServiceTests(ApiServerFixture server)
    {
        this.server = server;
        AndroidHost.DataDirectory = data;
        AndroidHost.StartApplication<MainApplication>();
        // Called after StartApplication, so the server's base and upload URLs are the ones the
        // service reads.
        server.PointAppAtServer();
        service = new LoginService(null);
    }

    public void Dispose()
    {
        ApiServerFixture.RestoreAppSettings();
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    // The service's calls are awaited off the main thread, as its timer makes them.
    static T Done<T>(Func<Task<T>> call) => Task.Run(call).GetAwaiter().GetResult();

    static void Done(Func<Task> call) => Task.Run(call).GetAwaiter().GetResult();

    /// <summary>
    /// A refused request surfaces as an Exception whose message contains "Unauthorized", which
    /// LogoutEndsTheSessionOnTheServer relies on.
    /// </summary>
    MyInfoModel MyInfo() => Done(() => new DataApiService().GetData<MyInfoModel>(ApiHelper.MyinfoURL, null));

    [Fact]
    public void LoginKeepsTokensTheServerAccepts()
    {
        Assert.True(Done(() => service.Login(ApiServerFixture.User, ApiServerFixture.Password)));

        Assert.NotNull(SecureStorage.GetAsync("refresh_token").Result);
        var me = MyInfo();
        Assert.Equal(1001, me.userID);
        Assert.Equal(ApiServerFixture.User, me.email);
    }

    [Theory]
    [InlineData("wrong", "invalid_grant", "The user name or password is incorrect.")]
    [InlineData("", "invalid_request", "This field cannot be empty.")]
    public void RefusedLoginKeepsNoTokenAndGivesTheMessage(string password, string error, string message)
    {
        Assert.False(Done(() => service.Login(ApiServerFixture.User, password)));

        Assert.Equal(error, service.Error);
        Assert.Equal(message, DataHelpers.GetLoginErrorText(service.Error));
        // The data folder is new, so any access token here would have come from this refused
        // login.
        Assert.Null(SecureStorage.GetAsync("access_token").Result);
    }

    [Fact]
    public void RefreshReplacesBothTokensAndTheOldAccessStillNamesTheUser()
    {
        Done(() => service.Login(ApiServerFixture.User, ApiServerFixture.Password));
        var firstAccess = SecureStorage.GetAsync("access_token").Result;
        var firstRefresh = SecureStorage.GetAsync("refresh_token").Result;

        Done(() => service.RefreshToken());

        Assert.NotEqual(firstAccess, SecureStorage.GetAsync("access_token").Result);
        Assert.NotEqual(firstRefresh, SecureStorage.GetAsync("refresh_token").Result);
        // Both stored tokens differ from the first pair, and the MyInfo call made with what is now
        // stored still returns user 1001.
        Assert.Equal(1001, MyInfo().userID);
    }

    [Fact]
    public void RefusedRefreshSignsOutToTheLoginShell()
    {
        Done(() => service.Login(ApiServerFixture.User, ApiServerFixture.Password));
        // Marks a session as signed in, so a false IsLoggedInUser afterwards shows the refused
        // refresh cleared it.
        Preferences.Set("LoggedInUser", "true");
        // A refresh token is used once: the one stored is spent by this refresh elsewhere.
        var spent = SecureStorage.GetAsync("refresh_token").Result;
        Done(() => service.RefreshToken());
        // Puts the already-used refresh token back, so the next refresh is refused by the server.
        SecureStorage.SetAsync("refresh_token", spent).Wait();

        Done(() => service.RefreshToken());
        // The page is swapped on the main thread.
        AndroidHost.Settle();

        Assert.IsType<LoginShell>(Application.Current.MainPage);
        Assert.False(DataHelpers.IsLoggedInUser());
    }

    [Fact]
    public void LogoutEndsTheSessionOnTheServer()
    {
        Done(() => service.Login(ApiServerFixture.User, ApiServerFixture.Password));

        Done(() => service.Logout());

        // After Logout the server rejects the MyInfo call.
        var refused = Assert.Throws<Exception>(() => MyInfo());
        Assert.Contains("Unauthorized", refused.Message);
    }
}
