/*
 * Drives App.CheckGetStarted through the real app: each test passes earlier preferences to
 * StartAndCheck, which stores them in an AndroidHost.OnPlatformReady hook, starts MainApplication
 * and MainActivity, runs the check through the host and returns the page it lands on. The expected
 * page follows from getStarted, LoggedInUser, LoggedInUserName and the JSON lists under
 * UserPreferencesEULA and UserPreferences: welcome, login, legal, profile or download list. Each
 * instance uses its own temp data directory, and Dispose removes it and clears the hook.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using TemptaleApp;
using Xunit;

namespace TemptaleApp.Tests.Start;

/// <summary>
/// App.CheckGetStarted through the real App and Shell, started on the Android host stand-in with
/// the preferences an earlier session left.
/// </summary>
[Collection("Android host")]
public class CheckGetStartedTests : IDisposable
{
    /// <summary>
    /// A new GUID per instance gives each test its own host data directory, since xUnit creates a
    /// new class instance for every fact.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-start-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        // AndroidHost is static state shared across the collection, so the hook is cleared to keep
        // it from seeding the next test's start.
        AndroidHost.OnPlatformReady = null;
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    /// <summary>
    /// Values in earlier must be bool or string; any other type fails the string cast inside the
    /// hook.
    /// </summary>
    Page StartAndCheck(Dictionary<string, object> earlier)
    {
        AndroidHost.DataDirectory = data;
        // The hook is set before StartApplication, so the seeded values are in place by the time
        // CheckGetStarted reads them.
        AndroidHost.OnPlatformReady = () =>
        {
            foreach (var pair in earlier)
            {
                if (pair.Value is bool flag)
                    Preferences.Set(pair.Key, flag);
                else
                    Preferences.Set(pair.Key, (string)pair.Value);
            }
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        // CheckGetStarted runs through AndroidHost.Run and not on the test thread, and CurrentPage
        // then reflects the navigation it did.
        AndroidHost.Run(() => ((App)Application.Current).CheckGetStarted());
        return AndroidHost.CurrentPage;
    }

    [Fact]
    public void FirstStartGoesToWelcome()
    {
        var page = StartAndCheck(new Dictionary<string, object>());
        Assert.Equal("WelcomePage", page.GetType().Name);
        // The route check makes sure Shell navigated to the page, not only that a WelcomePage
        // exists.
        Assert.EndsWith("/welcomepage", AndroidHost.CurrentRoute);
    }

    [Fact]
    public void StartedWithoutUserGoesToLogin()
    {
        // With getStarted alone and no LoggedInUser, the check is expected to stop at login.
        var page = StartAndCheck(new Dictionary<string, object> { ["getStarted"] = true });
        Assert.Equal("LoginPage", page.GetType().Name);
    }

    [Fact]
    public void UserWithoutAcceptedEulaGoesToLegalPageAndLosesStoredAcceptance()
    {
        // The stored list names "Bob": the comparison is case-sensitive, so "bob" has not accepted.
        var page = StartAndCheck(new Dictionary<string, object>
        {
            ["getStarted"] = true,
            ["LoggedInUser"] = "True",
            ["LoggedInUserName"] = "bob",
            ["UserPreferencesEULA"] = "[\"Bob\"]",
            ["LoggedInUserAcceptedEula"] = true,
        });
        Assert.Equal("TempTaleLegalPage", page.GetType().Name);
        // Get with a default of true would pass for an absent key only if it returned true, so
        // this proves the flag was written as false, not removed.
        Assert.False(Preferences.Get("LoggedInUserAcceptedEula", true));
    }

    [Fact]
    public void UserWithEulaButNoProfileGoesToProfilePage()
    {
        var page = StartAndCheck(new Dictionary<string, object>
        {
            ["getStarted"] = true,
            ["LoggedInUser"] = "True",
            ["LoggedInUserName"] = "bob",
            ["UserPreferencesEULA"] = "[\"bob\"]",
            ["UserPreferences"] = "[{\"UserID\":\"alice\"}]",
        });
        // The EULA list names bob, but the profile list only holds an entry with UserID alice, so
        // no profile matches.
        Assert.Equal("UserProfilePreferencePage", page.GetType().Name);
    }

    [Fact]
    public void UserWithEulaAndProfileGoesToDownloadList()
    {
        var page = StartAndCheck(new Dictionary<string, object>
        {
            ["getStarted"] = true,
            ["LoggedInUser"] = "True",
            ["LoggedInUserName"] = "bob",
            ["UserPreferencesEULA"] = "[\"bob\"]",
            ["UserPreferences"] = "[{\"UserID\":\"bob\"}]",
        });
        // Both lists name bob, the only case here that reaches the download list.
        Assert.Equal("TagAlertDownloadsListPage", page.GetType().Name);
    }
}
