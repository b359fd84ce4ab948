/*
 * Backs the login screen, holding bindable state for the credentials, the error display, the login
 * button and the biometric options, and offering three ways in: as a guest, with a username and
 * password, or by biometrics. LoginCommand checks connectivity and calls LoginService.Login. On
 * success it saves encrypted credentials when biometrics are enabled and clears local downloads if
 * a different user has logged in. It then loads profile and preference data from the data API and
 * navigates to the first page the user still needs. BiometricCommand authenticates through the
 * fingerprint plugin, reads back the stored credentials and runs LoginCommand with them. The
 * owning view must assign the page field, because both the guest path and a successful login pass
 * it to navigation.Remove after navigating away.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using TemptaleApp.Core;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Services.Navigation;
using AppResources = TemptaleApp.Resources.Resx.Resources;
using TemptaleApp.Views;
using TemptaleApp.Models.Config;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Newtonsoft.Json;
using System.Collections.Generic;
using TemptaleApp.Models;

namespace TemptaleApp.ViewModels
{
    public partial class LoginPageViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Never assigned by the view model itself; it is the page handed to navigation.Remove once
        /// the guest or successful-login navigation has been started.
        /// </summary>
        public Page page;

        #endregion

        #region Members
        private WelcomePageConfig config;

        /// <summary>
        /// Change notification is raised only when Equals reports a different value, so assigning
        /// an equal configuration causes no rebinding.
        /// </summary>
        public WelcomePageConfig Config
        {
            get => config;
            set
            {
                if (Equals(config, value))
                {
                    return;
                }

                config = value;
                OnPropertyChanged(nameof(Config));
            }
        }

        private string versionString;

        public string VersionString
        {
            get => versionString;
            set
            {
                // Ordinal comparison, so any character difference, including case, counts as a
                // change and raises the notification.
                if (string.Equals(versionString, value, StringComparison.Ordinal))
                {
                    return;
                }

                versionString = value;
                OnPropertyChanged(nameof(VersionString));
            }
        }

        private bool showLegalAgreement;

        public bool ShowLegalAgreement
        {
            get => showLegalAgreement;
            set
            {
                if (showLegalAgreement == value)
                {
                    return;
                }

                showLegalAgreement = value;
                OnPropertyChanged(nameof(ShowLegalAgreement));
            }
        }

        private bool showAboutLink;

        public bool ShowAboutLink
        {
            get => showAboutLink;
            set
            {
                if (showAboutLink == value)
                {
                    return;
                }

                showAboutLink = value;
                OnPropertyChanged(nameof(ShowAboutLink));
            }
        }
        /// <summary>
        /// Starts true so the entry masks its text, matching the initial PasswordIcon glyph;
        /// PasswordIconChangeCommand flips both together.
        /// </summary>
        public bool _isPassword = true;
        public bool IsPassword
        {
            get => _isPassword;
            set
            {
                if (this._isPassword != value)
                {
                    this._isPassword = value;
                    this.OnPropertyChanged("IsPassword");
                }
            }
        }

        /// <summary>
        /// The initial glyph is the one PasswordIconChangeCommand pairs with IsPassword true; the
        /// command swaps between this string and one other.
        /// </summary>
        public string _passwordIcon = "\uF06E";
        public string PasswordIcon
        {
            get => _passwordIcon;
            set
            {
                if (this._passwordIcon != value)
                {
                    this._passwordIcon = value;
                    // Also notifies PasswordIconChangeCommand; since that getter builds a new
                    // RelayCommand on every read, bindings pick up a fresh command instance.
                    OnPropertyChanged(nameof(PasswordIconChangeCommand));
                    this.OnPropertyChanged("PasswordIcon");
                }
            }
        }
        private bool _isFocused = false;
        public bool IsFocused
        {
            get => _isFocused;
            set
            {
                if (this._isFocused != value)
                {
                    this._isFocused = value;
                    this.OnPropertyChanged("IsFocused");
                }
            }
        }

        public string _userName = null;
        public string UserName
        {
            get => _userName;
            set
            {
                if (this._userName != value)
                {
                    this._userName = value;
                    // Also notifies ContinueAsGuestCommand, the command that the RelayCommand
                    // attribute generates from ContinueAsGuest.
                    OnPropertyChanged(nameof(ContinueAsGuestCommand));
                    this.OnPropertyChanged("UserName");
                }
            }
        }

        public string _password = null;
        public string Password
        {
            get => this._password;
            set
            {
                if (this._password != value)
                {
                    this._password = value;
                    OnPropertyChanged(nameof(ContinueAsGuestCommand));
                    this.OnPropertyChanged("Password");
                }
            }
        }

        public string _errorText = null;
        public string ErrorText
        {
            get => this._errorText;
            set
            {
                if (this._errorText != value)
                {
                    this._errorText = value;
                    this.OnPropertyChanged("ErrorText");
                }
            }
        }

        /// <summary>
        /// Defaults to false; only LoginCommand changes it, setting it false while a login call
        /// runs and true once the attempt ends.
        /// </summary>
        private bool _isEnableLogin;
        public bool IsEnableLogin
        {
            get => this._isEnableLogin;
            set
            {
                if (this._isEnableLogin != value)
                {
                    this._isEnableLogin = value;
                    this.OnPropertyChanged("IsEnableLogin");
                }
            }
        }

        private bool _isAlertVisible = false;
        public bool IsAlertVisible
        {
            get => this._isAlertVisible;
            set
            {
                if (this._isAlertVisible != value)
                {
                    this._isAlertVisible = value;
                    this.OnPropertyChanged("IsAlertVisible");
                }
            }
        }

        /// <summary>
        /// Captured once from Application.Current when the type is first used; LoginCommand writes
        /// the user's temperature unit to it.
        /// </summary>
        private static App App { get; set; } = (App)Application.Current;

        /// <summary>
        /// Starts as the same resource colour that LoginCommand applies while a login is in
        /// progress, and becomes DrawerMenuIconTintColor after any completed or failed attempt.
        /// </summary>
        private Color buttonColor = (Color)Application.Current.Resources["PopupSeparatorColor"];
        public Color ButtonColor
        {
            get => buttonColor;
            set
            {
                if (Equals(buttonColor, value))
                {
                    return;
                }

                buttonColor = value;
                OnPropertyChanged(nameof(ButtonColor));
            }
        }

        private readonly ILoginService LoginService;
        private readonly ITagAlertDataService DataService;
        private readonly INavigationService navigation;
        private readonly IDataApiService _dataApiService;
        public IFingerprint BioMetric;
        
        /// <summary>
        /// Besides the flag, the setter picks HasErrorColor: a fixed red when true and the
        /// InputTextColor resource when false, and only when the flag actually changes.
        /// </summary>
        public bool _hasError = false;
        public bool HasError
        {
            get => this._hasError;
            set
            {
                if (this._hasError != value)
                {
                    this._hasError = value;
                    if (this._hasError)
                    {
                        HasErrorColor = Color.FromArgb("#ea0029");
                    }
                    else{
                        HasErrorColor = (Color)Application.Current.Resources["InputTextColor"];
                    }
                    this.OnPropertyChanged("HasError");
                }
            }
        }
        
        /// <summary>
        /// The initial colour matches the false default of HasError, so the first error switches it
        /// to red.
        /// </summary>
        public Color _hasErrorColor = (Color)Application.Current.Resources["InputTextColor"];
        public Color HasErrorColor
        {
            get => _hasErrorColor;
            set
            {
                if (Equals(_hasErrorColor, value))
                {
                    return;
                }
                _hasErrorColor = value;
                this.OnPropertyChanged("HasErrorColor");
            }
        }

        private bool _isPopupOpen = false;
        /// <summary>
        /// Only the no-network branch of LoginCommand sets this; nothing in this class sets it back
        /// to false.
        /// </summary>
        public bool IsPopupOpen
        {
            get => _isPopupOpen;
            set
            {
                if (_isPopupOpen == value)
                {
                    return;
                }
                _isPopupOpen = value;
                this.OnPropertyChanged("IsPopupOpen");
            }
        }

        /// <summary>
        /// Shows the login label at rest; LoginCommand switches it to the logging-in label during a
        /// call and restores it afterwards.
        /// </summary>
        public string _loginText = AppResources.LoginLabel;
        public string LoginText {
            get => _loginText;
            set {
                if (string.Equals(_loginText, value, StringComparison.Ordinal))
                {
                    return;
                }
                _loginText = value;
				this.OnPropertyChanged("LoginText");
			}
		}
        #endregion
        /// <summary>
        /// The version line shows the app version followed by a space on production builds, and
        /// appends the build number otherwise; for version "2.1.0" and build "57" a non-production
        /// build shows "2.1.0 (57)".
        /// </summary>
        public LoginPageViewModel(INavigationService navigationService, ILoginService loginService, ITagAlertDataService DataService, IDataApiService dataApiService, IFingerprint BioMetric) : base(navigationService)
        {
            this.DataService = DataService;
            LoginService = loginService;
            navigation = navigationService;
            _dataApiService = dataApiService;
            this.BioMetric = BioMetric;
            VersionString = AppInfo.VersionString + (Core.Config.IsProdBuildEnabled ? " " : " (" + AppInfo.BuildString + ")");
        }

        /// <summary>
        /// The attribute generates ContinueAsGuestCommand, which calls this method.
        /// </summary>
        [RelayCommand]
        public void ContinueAsGuest()
        {
            // A stored user ID means a signed-in user's data exists, so their downloads are
            // cleared before guest mode starts.
            if(DataHelpers.GetUserID() != null)
            {
                DataService.ClearDownloads();
            }
            // Fields are cleared only when either one holds text, which avoids extra change
            // notifications when both are already empty.
            if(!string.IsNullOrEmpty(UserName) || !string.IsNullOrEmpty(Password))
            {
                UserName = string.Empty;
                Password = string.Empty;
            }
            // LoggedInUser is kept as a string: "false" here, "true" after a successful login and
            // null after a login exception, so readers must handle all three states.
            Preferences.Set("LoggedInUser", "false");
            Preferences.Set("LoggedInUserName", null);
            // The guest route checks device-wide keys in this order: EULA acceptance first, then
            // whether an email is stored, and only then the downloads list.
            var hasAccepted = Preferences.Get("AcceptedEula", false);
            var hasEmail = Preferences.Get("Email", null);
            if (!hasAccepted)
            {
                // The navigation tasks are discarded, not awaited, so navigation.Remove(page)
                // below runs without waiting for them to complete.
                _ = navigation.NavigateToAsync("temptalelegalpage", null);
            }
            else if (hasEmail == null)
            {
                _ = navigation.NavigateToAsync("userprofilepreferencepage", null);
            }
            else
            {
                _ = navigation.NavigateToAsync("TagAlertDownloadsListPage", null);
            }
            navigation.Remove(page);
        }

        /// <summary>
        /// Each read builds a new command whose action toggles the password glyph and the masking
        /// flag together.
        /// </summary>
        public RelayCommand PasswordIconChangeCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Only these two glyphs toggle. Any other value leaves both PasswordIcon and
                    // IsPassword unchanged.
                    switch (this.PasswordIcon)
                    {
                        case "\uF06E":
                            this.PasswordIcon = "\uF070";
                            this.IsPassword = false;
                            break;
                        case "\uF070":
                            this.PasswordIcon = "\uF06E";
                            this.IsPassword = true;
                            break;
                    }
                });
            }
        }
        
        /// <summary>
        /// Each read builds a new command; the async lambda makes Execute return before the login
        /// work finishes.
        /// </summary>
        public RelayCommand LoginCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                        // Without internet no login call is made; the error text and popup are
                        // shown, and LoginText and the button state are left as they were.
                        if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                        {
                        try
                        {
                            // The button is disabled and greyed before the awaited call, so a
                            // second tap cannot start another login while the first is running.
                            LoginText = AppResources.LoggingInLabel;
                            IsEnableLogin = false;
                            ButtonColor = (Color)Application.Current.Resources["PopupSeparatorColor"];
                            var loginSuccess = await LoginService.Login(UserName, Password);
                            if (loginSuccess)
                            {
                                // Credentials go to SecureStorage only when biometric login is
                                // enabled, encrypted with AesOperation; BiometricCommand later
                                // decrypts them with the same key.
                                if (Preferences.Get("IsBiometricEnabled", false))
                                {
                                    await SecureStorage.SetAsync("UserName", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, UserName));
                                    await SecureStorage.SetAsync("Password", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, Password));
                                }
                                HasError = false;
                                ErrorText = string.Empty;
                                // Runs before LoggedInUserName is overwritten, comparing the
                                // stored user ID with the name that has just logged in.
                                CheckAndDeleteDownloads(UserName);
                                Preferences.Set("LoggedInUser", "true");
                                Preferences.Set("LoggedInUserName", UserName);
                                var userAccountAccepted = Preferences.Get("LoggedInUserAcceptedEula", false);
                                var userAccountEmail = Preferences.Get("LoggedInUserEmail", null);
                                // The user ID from this call is the parameter for the preferences
                                // request. Any exception from either call lands in the catch,
                                // which clears LoggedInUser again, shows the login error text and
                                // restores the button.
                                var myInfo = await _dataApiService.GetData<MyInfoModel>(ApiHelper.MyinfoURL, null);
                                var userPreferences = await _dataApiService.GetData<UserPreferences>(ApiHelper.PreferencesURL, myInfo.userID.ToString());
                                // These writes replace any full name and email that
                                // SetLocalPreferences copied from the locally stored list a few
                                // lines earlier.
                                Preferences.Set("LoggedInUserFullName", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, myInfo.givenName + " " + myInfo.familyName));
                                Preferences.Set("LoggedInUserEmail", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, myInfo.email));
                                // UseCelsius is true only when temperatureUnitTypeId equals 2; for
                                // example, an ID of 1 gives false, and the result is also saved
                                // under LoggedInUserUseCelsius.
                                App.UseCelsius = userPreferences.temperatureUnitTypeId == 2;
                                Preferences.Set("LoggedInUserUseCelsius", App.UseCelsius);
                                // Enrollment is offered only if the biometric page has not been
                                // shown before and the device reports biometrics available; the
                                // availability check is skipped entirely once the page has been
                                // shown.
                                var enrollBioMetric = !Preferences.Get("IsBiometricPageShown", false);
                                if(enrollBioMetric)
                                {
                                    enrollBioMetric = await CrossFingerprint.Current.IsAvailableAsync();
                                }
                                if (enrollBioMetric)
                                {
                                    // The plain credentials are passed as navigation parameters
                                    // under the keys UserName and Password for the biometric
                                    // enable page.
                                    Dictionary<string, object> recepient = new Dictionary<string, object>();
                                    recepient.Add("UserName", UserName);
                                    recepient.Add("Password", Password);
                                    await navigation.NavigateToAsync("biometricenablepage", recepient);
                                }
                                else if (DataHelpers.ValidateUserPreferencesEULA(UserName, "UserPreferencesEULA"))
                                {
                                    await navigation.NavigateToAsync("temptalelegalpage", null);
                                }
                                else if (DataHelpers.ValidateUserPreferences(UserName))
                                {
                                    await navigation.NavigateToAsync("userprofilepreferencepage", null);
                                }
                                else
                                {
                                    await navigation.NavigateToAsync("TagAlertDownloadsListPage", null);
                                }
                                // The login page is removed only after the awaited navigation; the
                                // LoginText and button reset below still runs on this view model.
                                navigation.Remove(page);
                            }
                            else
                            {
                                // A false result from Login is not an exception: the error text
                                // comes from LoginService.Error, and LoggedInUser keeps its
                                // previous value.
                                ErrorText = DataHelpers.GetLoginErrorText(LoginService.Error);
                                HasError = true;
                            }
                            // Reached after both a successful and a rejected login, so the button
                            // becomes active and tinted in either case.
                            LoginText = AppResources.LoginLabel;
                            IsEnableLogin = true;
                            ButtonColor = (Color)Application.Current.Resources["DrawerMenuIconTintColor"];
                        }
                        catch (Exception)
                        {
                            // An exception clears LoggedInUser to null, not "false", and shows the
                            // error text produced for a null error.
                            Preferences.Set("LoggedInUser", null);
                            ErrorText = DataHelpers.GetLoginErrorText(null);
                            HasError = true;
                            LoginText = AppResources.LoginLabel;
                            IsEnableLogin = true;
                            ButtonColor = (Color)Application.Current.Resources["DrawerMenuIconTintColor"];
                        }
                        }
                        else
                        {
                            ErrorText = AppResources.NoNetworkConnectionLabel;
                            HasError = true;
                            IsPopupOpen = true;
                        }
                });
            }
        }
        private bool _isVisibleFaceID;
        /// <summary>
        /// Bindable visibility flags for the Face ID and fingerprint options; nothing in this class
        /// sets them.
        /// </summary>
        public bool IsVisibleFaceID
        {
            get => _isVisibleFaceID;
            set
            {
                if (_isVisibleFaceID == value)
                {
                    return;
                }
                _isVisibleFaceID = value;
                this.OnPropertyChanged(nameof(IsVisibleFaceID));
            }
        }
        private bool _isVisibleFingerPrint;
        public bool IsVisibleFingerPrint
        {
            get => _isVisibleFingerPrint;
            set
            {
                if (_isVisibleFingerPrint == value)
                {
                    return;
                }
                _isVisibleFingerPrint = value;
                this.OnPropertyChanged(nameof(IsVisibleFingerPrint));
            }
        }
        /// <summary>
        /// On iOS the prompt title and reason are a single space, while other platforms use
        /// resource text; the PIN fallback is allowed through AllowAlternativeAuthentication.
        /// </summary>
        public RelayCommand BiometricCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    AuthenticationRequestConfiguration config = new AuthenticationRequestConfiguration(DeviceInfo.Current.Platform == DevicePlatform.iOS ? " " : AppResources.BiometricAllowText, DeviceInfo.Current.Platform == DevicePlatform.iOS ? " " : AppResources.BiometricAllowDescriptionText) {
                        FallbackTitle = AppResources.UsePinText,
                        AllowAlternativeAuthentication = true
                    };
                    var result = await BioMetric.AuthenticateAsync(config);
                    // A failed or cancelled authentication does nothing: the fields and error
                    // state are left unchanged.
                    if (result.Authenticated)
                    {
                        // The stored values are decrypted with the same key used when LoginCommand
                        // saved them, then set through the properties so the bindings update.
                        UserName = AesOperation.DecryptString(Core.Config.ProdSubscriptionKey, await SecureStorage.GetAsync("UserName"));
                        Password = AesOperation.DecryptString(Core.Config.ProdSubscriptionKey, await SecureStorage.GetAsync("Password"));
                        // Runs the full login path, including the connectivity check and, if
                        // biometrics are still enabled, saving the credentials again.
                        LoginCommand?.Execute(null);
                    }
                });
            }
        }
        /// <summary>
        /// Clears downloads and loads the stored local preferences when no user ID is stored or
        /// when it differs from the new login. The comparison is ordinal and case-sensitive, so a
        /// stored "UserA" and a login as "usera" also trigger the clear; the same name leaves
        /// everything untouched.
        /// </summary>
        private void CheckAndDeleteDownloads(string LogginUsername)
        {
            var username = DataHelpers.GetUserID();
            if (username == null)
            {
                DataService.ClearDownloads();
                SetLocalPreferences(LogginUsername);
            }
            else if (username != LogginUsername)
            {
                DataService.ClearDownloads();
                SetLocalPreferences(LogginUsername);
            }
        }
        /// <summary>
        /// Reads the JSON user list under UserPreferences and copies the first entry whose UserID
        /// equals the given name into the LoggedInUser keys, encrypting the email, full name and
        /// location. If no list is stored or no entry matches, nothing is written and the earlier
        /// values remain.
        /// </summary>
        private void SetLocalPreferences(string UserName)
        {
            var usersJson = Preferences.Get("UserPreferences", null);
            if (usersJson != null)
            {
                var users = JsonConvert.DeserializeObject<List<UserModel>>(usersJson);
                var user = users.Find(x => x.UserID == UserName);
                if (user != null)
                {
                    Preferences.Set("LoggedInUserEmail", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, user.UserPreference.EmailAddress));
                    Preferences.Set("LoggedInUserFullName", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, user.UserPreference.FullName));
                    Preferences.Set("LoggedInUserLocation", AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, user.UserPreference.Location));
                    Preferences.Set("LoggedInUserUseCelsius", user.UserPreference.UseCelsius);
                    Preferences.Set("LoggedInUserDeleteDownloadAfter", user.UserPreference.DeleteDownloadAfter);
                    Preferences.Set("LoggedInUserPDFLanguage", user.UserPreference.PDFLanguage);
                }
            }
        }
    }
}
