using System;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Plugin.BLE;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Services;
using TemptaleApp.Tests.Login;
using TemptaleApp.ViewModels;
using TemptaleApp.Views;
using Xunit;

namespace TemptaleApp.Tests.Ble;

/// <summary>
/// The app started on the Android host stand-in with location allowed and the loggers of a file of
/// example/AndroidHost/samples in range, the server stand-in's user signed in, on the nearby tab.
/// </summary>
static class NearbySignIn
{
    static string Folder([CallerFilePath] string here = "") => Path.GetDirectoryName(here);

    public static TagAlertDownloadListPageViewModel Start(ApiServerFixture server, string data, string loggerFile)
    {
        var loggers = Path.Combine(Folder(), "..", "..", "..", "example", "AndroidHost", "samples", loggerFile);
        BluetoothLEService.ReplyQuietTime = TimeSpan.FromMilliseconds(150);
        CrossBluetoothLE.Current.Adapter.ScanTimeout = 200;
        DataHelpers.MonitorPermissionsList.Clear();
        // A new process: the view models of apps started before in this one (kept alive by their
        // services) no longer answer the app's messages.
        var subscriptions = (System.Collections.IDictionary)typeof(Microsoft.Maui.Controls.MessagingCenter).GetField("subscriptions", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
        lock (subscriptions)
            subscriptions.Clear();
        AndroidHost.DataDirectory = data;
        AndroidHost.OverlayPages = () => Mopups.Services.MopupService.Instance.PopupStack;
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("UserPreferencesEULA", JsonConvert.SerializeObject(new[] { ApiServerFixture.User }));
            Preferences.Set("UserPreferences", JsonConvert.SerializeObject(new[] { new UserModel { UserID = ApiServerFixture.User, UserPreference = new UserPreferenceModel() } }));
            HostPermissions.Set("LocationWhenInUse", PermissionStatus.Granted);
            CrossBluetoothLE.LoadLoggers(loggers);
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        server.PointAppAtServer();
        AndroidHost.Type("Email", ApiServerFixture.User);
        AndroidHost.Type("Password", ApiServerFixture.Password);
        AndroidHost.Tap("Login");
        var list = (TagAlertDownloadListPageViewModel)Assert.IsType<TagAlertDownloadsListPage>(AndroidHost.CurrentPage).BindingContext;
        AndroidHost.Tap("NearbyTab");
        return list;
    }

    /// <summary>Puts back what Start set: no logger answers, Bluetooth off, the app's own settings; the data folder is removed.</summary>
    public static void Stop(string data, TimeSpan quiet)
    {
        AndroidHost.OnPlatformReady = null;
        AndroidHost.OverlayPages = null;
        BluetoothLEService.ReplyQuietTime = quiet;
        ApiServerFixture.RestoreAppSettings();
        CrossBluetoothLE.LoadLoggers(Path.Combine(Folder(), "data", "ble-silent-logger.json"));
        CrossBluetoothLE.SetState(Plugin.BLE.Abstractions.BluetoothState.Off);
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }
}
