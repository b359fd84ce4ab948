using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Plugin.BLE;
using Syncfusion.Maui.Core.Hosting;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Dynamic;
using System.IO;
using CommunityToolkit.Maui;
using Rennerex.SerialNumbers;
using TemptaleApp.Converters;
using TemptaleApp.Interfaces;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Views;
using Microsoft.Maui.Controls.PlatformConfiguration;
using TemptaleApp.ViewModels;
using Newtonsoft.Json;
using Microsoft.Maui.Controls.Internals;

namespace TemptaleApp;

public partial class App : Application
{
    /// <summary>
    /// The root check installs AppShell (on a device that isn't rooted); the device configs load
    /// in the background; the Realm file is moved and the stored user data encrypted once per
    /// install, each guarded by the flag its method sets when done.
    /// </summary>
    public App(IRootDetectionService rootDetectionService)
    {
        InitializeComponent();
        _rootDetectionService = rootDetectionService;
        VersionString = AppInfo.VersionString;
        // CheckRootStatus shows its alert on the current MainPage, and on a rooted device the app
        // stays on this blank page.
        MainPage = new ContentPage();
        CheckRootStatus();
        GetDeviceConfigs();
        if (!Preferences.Get("IsMigrated", false))
        {
            StartDatabaseMigration();
        }
        if (!Preferences.Get("IsSensitiveDataEncrypted", false))
        {
            EncryptSensitiveData();
        }
    }

    /// <summary>
    /// T/F indicates whether to allow user to use a unit of temperatures displayed in celsius.
    /// </summary>
    public bool UseCelsius
    {
        get => mUseCelsius;
        set
        {
            if (mUseCelsius == value)
                return;
            mUseCelsius = value;
            OnPropertyChanged(nameof(UseCelsius));
        }
    }

    /// <summary>
    /// A dictionary for holding all the sensor related information on DeviceConfig class.
    /// </summary>
    public Dictionary<string, DeviceConfig> DeviceConfigs
    {
        get => mDeviceConfigs;
        set
        {
            // This compares by reference. Assigning a new dictionary with the same entries still
            // raises PropertyChanged.
            if (mDeviceConfigs == value)
                return;
            mDeviceConfigs = value;
            OnPropertyChanged(nameof(DeviceConfigs));
        }
    }

    /// <summary>
    /// T/F indicates if App is allowed to be rotated or not.
    /// </summary>
    public bool alllowRotation
    {
        get => mAlllowRotation;
        set
        {
            if (mAlllowRotation == value)
                return;
            mAlllowRotation = value;
            OnPropertyChanged(nameof(alllowRotation));
        }
    }

    /// <summary>
    /// This method is used to check if the "Get Started was Shown".
    /// Also it gets the login status of the user. 
    /// If the user is loggedin it directly takes the user to the Tag Alert Download List screen
    /// </summary>
    public void CheckGetStarted()
    {
        // Both flags are read fresh on every call. The welcome check runs first, so a fresh
        // install always shows the welcome page, even if login keys are present.
        bool IsGetStarted = Preferences.Get("getStarted", false);
        // LoggedInUser is stored as a string. Convert.ToBoolean accepts only "True" or "False" in
        // any case, and any other text throws FormatException.
        string IsLogin = Preferences.Get("LoggedInUser", null);
        if (!IsGetStarted)
        {
            Shell.Current.GoToAsync("welcomepage");
        }
        else if (IsLogin != null && Convert.ToBoolean(IsLogin))
        {
            string userName = Preferences.Get("LoggedInUserName", null);
            // The EULA check runs before the profile check. A user missing both sees the legal
            // page first.
            if (ValidateUserPreferencesEULA(userName, "UserPreferencesEULA"))
            {
                Shell.Current.GoToAsync("temptalelegalpage");
            }
            else if (ValidateUserPreferences(userName))
            {
                Shell.Current.GoToAsync("userprofilepreferencepage");
            }
            else
            {
                Shell.Current.GoToAsync($"{nameof(TagAlertDownloadsListPage)}");
            }
        }
        else
        {
            Shell.Current.GoToAsync("loginpage");
        }
    }


    /// <summary>
    /// Returns true when the user still needs the legal page: no list is stored, or UserName is not
    /// in it.
    /// </summary>
    private bool ValidateUserPreferencesEULA(string UserName, string PreferenceName)
    {
        bool IsValid = false;
        string userpref = Preferences.Get(PreferenceName, null); // Try see if program context was already there.
        if (userpref != null)
        {
            var users = JsonConvert.DeserializeObject<List<string>>(userpref);
            // Contains uses exact, case-sensitive string equality. A user name that differs only
            // in case counts as not accepted.
            if (users.Contains(UserName))
            {
                IsValid = false; // User has EULA and valid.
            }
            else
            {
                // Clearing these makes the legal page start from an unaccepted state for this
                // user.
                Preferences.Set("LoggedInUserAcceptedEula", false);
                Preferences.Set("LoggedInUserEmail", null);

                IsValid = true; // user has preferences but not valid.
            }

        }
        else
        {
            IsValid = true; // user has preferences but no program context.
        }

        return IsValid;
    }

    /// <summary>
    /// Returns true when no stored UserModel has this UserID, which sends the user to the profile
    /// preference page.
    /// </summary>
    private bool ValidateUserPreferences(string UserName)
    {
        bool ret = false;
        string userpref = Preferences.Get("UserPreferences", null); // Try see if program context was already there.
        if (userpref != null)
        {
            // There is a program context.
            // Check if it has that user.

            var users = JsonConvert.DeserializeObject<List<UserModel>>(userpref);
            // UserID is compared with ==, which is ordinal and case-sensitive.
            if (users.Exists(X => X.UserID == UserName))
            {
                ret = false; // User has preferences and valid.
            }
            else
            {
                ret = true; // user has preferences but not valid.
            }

        }
        else
        {
            ret = true; // no preferences stored yet.
        }

        return ret;
    }
    /// <summary>
    /// Show the coolers page only once per login. This flag should be kept during the login session. 
    /// </summary>
    public bool ShowMoreData
    {
        get => mShowMoreData;
        set
        {
            if (mShowMoreData == value)
                return;
            mShowMoreData = value;
            OnPropertyChanged(nameof(ShowMoreData));
        }
    }
    public bool ShouldBeScanning
    {
        get => mShouldBeScanning;
        set
        {
            if (mShouldBeScanning == value)
                return;
            mShouldBeScanning = value;
            OnPropertyChanged(nameof(ShouldBeScanning));
        }
    }

    /// <summary>
    /// Used for holding the memory map offset for a sensor device..
    /// </summary>
    public int MemoryMapOffsetShift
    {
        get => mMemoryMapOffsetShift;
        set
        {
            if (mMemoryMapOffsetShift == value)
                return;
            mMemoryMapOffsetShift = value;
            OnPropertyChanged(nameof(MemoryMapOffsetShift));
        }
    }

    /// <summary>
    /// Used for holding the TagAlertNfcDownload object when a logger is connected through NFC.
    /// </summary>
    public TagAlertNfcDownload CurrentDownload
    {
        get => mCurrentDownload;
        set
        {
            if (mCurrentDownload == value)
                return;
            mCurrentDownload = value;
            OnPropertyChanged(nameof(CurrentDownload));
        }
    }

    /// <summary>
    /// T/F to indicate whether the phone running the app has screen size smaller then the IPhone X.
    /// </summary>
    public bool IsIPhoneLessThenX
    {
        get => mIsIPhoneLessThenX;
        set
        {
            if (mIsIPhoneLessThenX == value)
                return;
            mIsIPhoneLessThenX = value;
            OnPropertyChanged(nameof(IsIPhoneLessThenX));
        }
    }

    /// <summary>
    /// Returns the version number for the APP.
    /// </summary>
    public string VersionString
    {
        get => mVersionString;
        set
        {
            // Ordinal comparison, so values differing only in case or culture still count as a
            // change.
            if (string.Equals(mVersionString, value, StringComparison.Ordinal))
                return;
            mVersionString = value;
            OnPropertyChanged(nameof(VersionString));
        }
    }

    // For indicating whether to use the Celsius units of temperatures.
    bool mUseCelsius;
    bool mShowMoreData;
    bool mShouldBeScanning;
    int mMemoryMapOffsetShift;
    // Holds information on suggested page navigation after returning from a logger connect by NFC.
    TagAlertNfcDownload mCurrentDownload;
    // Holds information about the sensor devises.
    Dictionary<string, DeviceConfig> mDeviceConfigs;
    bool mIsIPhoneLessThenX;
    string mVersionString;
    // Indicates whether App is allowed to be rotated.
    bool mAlllowRotation;

    private readonly IRootDetectionService _rootDetectionService;

    /// <summary>
    /// Expects a MainPage to exist already, because the alert is shown on it. On a rooted device
    /// AppShell is never created, so the app stays on that page.
    /// </summary>
    private async void CheckRootStatus()
    {
        try
        {
            if (_rootDetectionService.IsDeviceRooted())
            {
                await Application.Current.MainPage.DisplayAlert(
                    "Security Alert",
                    "This application cannot run on rooted or jailbroken devices for security reasons.",
                    "OK");
            }
            else
            {
                 // This is the only place in this method where the shell is installed.
                 MainPage = new AppShell();
            }
        }
        catch (Exception)
        {
        }

    }
    /// <summary>
    /// The application is sent to the background
    /// </summary>
    protected override void OnSleep()
    {
        base.OnSleep();
        // Subscribers match on this exact message name, so renaming it silently stops their
        // handlers.
        MessagingCenter.Send<object>(this, "AppMinimised");
    }

    /// <summary>
    /// Sent when the application has returned from the background.
    /// </summary>
    protected override void OnResume()
    {
        base.OnResume();
        // Must stay paired with the "AppMinimised" name used by subscribers.
        MessagingCenter.Send<object>(this, "AppResumed");
    }

    /// <summary>
    /// Loads the device.json.
    /// </summary>
    private async void GetDeviceConfigs()
    {
        // The method is async void, so callers cannot await it. DeviceConfigs stays null until
        // this finishes, and a throw here does not reach the caller.
        var stream = await FileSystem.OpenAppPackageFileAsync("device.json");
        string configsFile;
        using (StreamReader reader = new StreamReader(stream))
        {
            configsFile = reader.ReadToEnd();
        }

        stream.Dispose();

        // An empty or whitespace-only file is treated as a load failure rather than as an empty
        // device list.
        if (string.IsNullOrWhiteSpace(configsFile))
        {
            throw new FileLoadException("Unable to load devices.json");
        }

        // The dictionary keys are the top-level property names in the JSON file.
        DeviceConfigs = JsonConvert.DeserializeObject<Dictionary<string, DeviceConfig>>(configsFile);
    }

    public void MigrateRealmDatabase()
    {
        try
        {
            // Existing database file path.
            var oldDatabasePath = $"{FileSystem.Current.AppDataDirectory}/default.realm";

            // New database file path with updated directory struture from SDK.
            var newDatabasePath = $"{FileSystem.Current.AppDataDirectory}/Documents/default.realm";

            // Ensure the new Realm file's directory exists
            var newDatabaseDirectory = Path.GetDirectoryName(newDatabasePath);
            // File.Copy does not create folders. Without this, the copy throws
            // DirectoryNotFoundException.
            if (!Directory.Exists(newDatabaseDirectory))
            {
                Directory.CreateDirectory(newDatabaseDirectory);
            }

            // Check if the old database file exists and the new one does not exist
            if (File.Exists(oldDatabasePath) && !File.Exists(newDatabasePath))
            {
                // Copy the old database file to the new location
                File.Copy(oldDatabasePath, newDatabasePath);

                // Copy the associated lock files if they exist
                var oldLockFile = oldDatabasePath + ".lock";
                // The companion files share the database name plus a suffix. Each one is copied
                // only if it exists next to the old file.
                var newLockFile = newDatabasePath + ".lock";
                if (File.Exists(oldLockFile))
                {
                    File.Copy(oldLockFile, newLockFile);
                }

                var oldManagementFile = oldDatabasePath + ".management";
                var newManagementFile = newDatabasePath + ".management";
                if (File.Exists(oldManagementFile))
                {
                    File.Copy(oldManagementFile, newManagementFile);
                }

                var oldNoteFile = oldDatabasePath + ".note";
                var newNoteFile = newDatabasePath + ".note";
                if (File.Exists(oldNoteFile))
                {
                    File.Copy(oldNoteFile, newNoteFile);
                }

                // The old files are copied, not moved, so they stay in place. Once default.realm
                // exists at the new path, later runs copy nothing, including the companion files.
                Console.WriteLine("Realm database successfully migrated to new location");
            }
            // Set Preference for migration status.
            Preferences.Set("IsMigrated", true);
        }
        catch (Exception ex)
        {
            // An exception skips setting IsMigrated, so that flag stays unset after a failed copy.
            Console.WriteLine("Error migrating Realm database: " + ex.Message);
        }
    }

    /*
     * Encrypt all sensitive data with subscription key.
     */
    private void EncryptSensitiveData()
    {
        // Each value is replaced in place by its encrypted form. Running this twice would encrypt
        // text that is already encrypted.
        string token = default;
        //Encrypt LoggedInUserEmail
        token = Preferences.Get("LoggedInUserEmail", null);
        // Null or empty values are left as they are, so absent keys stay absent.
        if (!string.IsNullOrEmpty(token))
        {
            Preferences.Set("LoggedInUserEmail", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, token));
        }
        //Encrypt LoggedInUserFullName
        token = Preferences.Get("LoggedInUserFullName", null);
        if (!string.IsNullOrEmpty(token))
        {
            Preferences.Set("LoggedInUserFullName", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, token));
        }

        //Encrypt LoggedInUserLocation
        token = Preferences.Get("LoggedInUserLocation", null);
        if (!string.IsNullOrEmpty(token))
        {
            Preferences.Set("LoggedInUserLocation", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, token));
        }

        //Encrypt Email
        token = Preferences.Get("Email", null);
        if (!string.IsNullOrEmpty(token))
        {
            Preferences.Set("Email", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, token));
        }

        //Encrypt FullName
        token = Preferences.Get("FullName", null);
        if (!string.IsNullOrEmpty(token))
        {
            Preferences.Set("FullName", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, token));
        }

        //Encrypt Location
        token = Preferences.Get("Location", null);
        if (!string.IsNullOrEmpty(token))
        {
            Preferences.Set("Location", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, token));
        }
        // Set only after all six keys have been processed. An exception in any earlier step leaves
        // this flag unset.
        Preferences.Set("IsSensitiveDataEncrypted", true);
    }

    private void StartDatabaseMigration()
    {
        MigrateRealmDatabase();
    }
}
