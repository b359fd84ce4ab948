/*
 * Decides where the user lands at startup. On its first appearance the page reads stored
 * preferences and routes to one of these pages: welcome, login, legal, profile preference or
 * downloads list. A remembered login can first require a biometric prompt. CheckGetStarted makes
 * the top-level decision and hands off to Navigate for signed-in users or
 * CheckNavigationForGuestUser otherwise. Both of those branch first on EULA acceptance, then on
 * whether an email is stored. CheckTokenExpired runs after routing has been started.
 * CheckVersionNumber separately compares the installed version with the server's and can force the
 * user back to the login shell.
 */
using Microsoft.Extensions.DependencyInjection;
using Mopups.Interfaces;
using Mopups.Pages;
using Plugin.Fingerprint.Abstractions;
using System.Threading.Tasks;
using TemptaleApp.Interfaces;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Views.Poups;

namespace TemptaleApp
{
    public class TemptaleMainApp : ContentPage
    {
        private IPopupNavigation popupNavigation;
        private IDataApiService dataApiService;
        IFingerprint Biometric;
        /// <summary>
        /// Latch for BiometricAuthenticate: once set, later calls skip the prompt and report
        /// success.
        /// </summary>
        bool IsRequested;
        /// <summary>
        /// Guards OnAppearing so the startup routing runs once per page instance, even if the page
        /// reappears.
        /// </summary>
        private bool isLoaded = false;

        public TemptaleMainApp(IPopupNavigation popupNavigation, IDataApiService dataApiService, IFingerprint fingerprint)
        {

            this.popupNavigation = popupNavigation;
            this.dataApiService = dataApiService;
            Biometric = fingerprint;
            // The tag-alert data service is resolved from the app's service container only while
            // the migration preference is unset, which defaults to false.
            if (!Preferences.Get("IsDatabaseTableMigration", false))
            {
                var updateServices = Application.Current.Handler.MauiContext.Services.GetService<ITagAlertDataService>();
            }
            // Stops the device display from sleeping for as long as the app runs.
            DeviceDisplay.Current.KeepScreenOn = true;

        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            if (!isLoaded)
            {
                isLoaded = true;
                await Task.Delay(50);
                await CheckGetStarted();
                // CheckTokenExpired is async void, so it is started here and not awaited.
                CheckTokenExpired();
            }
        }

        private void CheckVersionNumber()
        {
            // Runs on a thread-pool thread, so any UI change below must be marshalled back to the
            // main thread.
            Task.Run(async () =>
            {
                try
                {
                    var appUpdateVersions = await dataApiService.GetAppUpdateVersions();

                    var appVersion = AppInfo.VersionString;

                    var updateApp = DeviceInfo.Platform == DevicePlatform.Android ? appUpdateVersions.Current_Android_Version : appUpdateVersions.Current_iOS_Version;


                    // The version strings are compared exactly, so any difference counts as an
                    // update; a locally newer version does too.
                    if (appVersion != updateApp)
                    {
                        if (appUpdateVersions.IsForceUpdateRequired)
                        {
                            // For a forced update, clearing the stored login, swapping in the
                            // login shell and showing the dialog all run on the UI thread.
                            MainThread.BeginInvokeOnMainThread(async () =>
                            {
                                Preferences.Set("LoggedInUser", null);
                                Application.Current.MainPage = new LoginShell();

                                await popupNavigation.PushAsync(new ForceDialog());
                            });
                            
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            });
        }

        public async Task CheckGetStarted()
        {
            try
            {
                bool IS_GET_STARTED = Preferences.Get("getStarted", false);
                // LoggedInUser is stored as a string and later read with Convert.ToBoolean; a
                // value that is not a boolean string throws, the catch below swallows it, and no
                // navigation happens.
                string? loggedInUser = Preferences.Get("LoggedInUser", null);

                if (!IS_GET_STARTED)
                {
                    await Shell.Current.GoToAsync("welcomepage");
                    return;
                }

                bool IsBiometricEnabled = Preferences.Get("IsBiometricEnabled", false);
                bool IsFingerprintAvailable = await Biometric.IsAvailableAsync();

                // Only the stored preference is cleared here, while the local flag keeps its old
                // value. Example: biometrics enabled, no sensor, user "True". The flow reaches the
                // biometric branch with availability false and logs the user out to LoginShell; on
                // the next launch the preference is false, so Navigate runs.
                if (IsBiometricEnabled && IsFingerprintAvailable == false)
                {
                    Preferences.Set("IsBiometricEnabled", false);
                }

                if (loggedInUser != null)
                {
                    if (Convert.ToBoolean(loggedInUser))
                    {
                        if (IsBiometricEnabled)
                        {
                            if (IsFingerprintAvailable)
                            {
                                // Availability is replaced by the authentication outcome, so a
                                // failed or cancelled prompt follows the same logout path as
                                // missing hardware.
                                IsFingerprintAvailable = await BiometricAuthenticate();
                            }
                           

                            if (IsFingerprintAvailable)
                            {
                                Navigate();
                            }
                            else
                            {
                                Preferences.Set("LoggedInUser", null);
                                Application.Current.MainPage = new LoginShell();
                            }
                        }
                        else
                        {
                            Navigate();
                        }
                    }
                    else
                    {
                        CheckNavigationForGuestUser();
                    }
                }
                else
                {
                    // With no stored user, China builds continue as a guest while other builds are
                    // sent to the login page.
                    if (Core.Config.IsChinaBuildEnabled)
                    {
                        CheckNavigationForGuestUser();
                    }
                    else
                    {
                        await Shell.Current.GoToAsync("loginpage");
                    }
                }
            }
            catch (Exception ex)
            {
                return;
            }

        }


        /// <summary>
        /// Signed-in routing: without the EULA the legal page comes first; with it, a stored email
        /// leads to the downloads list and no email to profile preferences.
        /// </summary>
        private async void Navigate()
        {
            var isEulaAccepted = Preferences.Get("LoggedInUserAcceptedEula", false);
            string? LoggedInUserEmail = Preferences.Get("LoggedInUserEmail", null);
            if (isEulaAccepted)
            {
                if (LoggedInUserEmail != null)
                {
                    await Shell.Current.GoToAsync("TagAlertDownloadsListPage");
                }
                else
                {
                    await Shell.Current.GoToAsync("userprofilepreferencepage");
                }
            }
            else
            {
                await Shell.Current.GoToAsync("temptalelegalpage");
            }
        }

        async Task<bool> BiometricAuthenticate()
        {
            if (IsRequested == false)
            {
                IsRequested = true;
                var request = new AuthenticationRequestConfiguration
                (
                    title: DeviceInfo.Current.Platform == DevicePlatform.iOS ? " " : TemptaleApp.Resources.Resx.Resources.BiometricAllowText, // Use a space instead of null or empty string, because this parameter is required. It'll be not used anyway on iOS and MacOS.
                    description: DeviceInfo.Current.Platform == DevicePlatform.iOS ? " " : TemptaleApp.Resources.Resx.Resources.BiometricAllowDescriptionText // Use a space instead of null or empty string, because this parameter is required. It'll be not used anyway on iOS and MacOS.
                )
                {
                    FallbackTitle = TemptaleApp.Resources.Resx.Resources.UsePinText,
                    AllowAlternativeAuthentication = true,
                };

                var result = await Biometric.AuthenticateAsync(request);

                // A null result and an unauthenticated result both yield false.
                if (result is not null)
                {
                    if (result.Authenticated)
                    {
                        return true;
                    }
                }
                return false;
            }
            // Reached only after an earlier prompt, and it returns true without authenticating
            // again.
            return true;

        }

        protected async void CheckTokenExpired()
        {
            try
            {
                string? loggedInUser = Preferences.Get("LoggedInUser", null);
                if (loggedInUser != null && Convert.ToBoolean(loggedInUser) == true)
                {
                    string? userLoggedInTime = Preferences.Get("UserLoggedInTime", null);
                    if (userLoggedInTime is not null)
                    {
                        // The login time must match the exact invariant-culture pattern and is
                        // read as local time; any other text skips the refresh silently.
                        if (DateTime.TryParseExact(userLoggedInTime, "dd/MM/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out DateTime parsedDate))
                        {
                            TimeSpan timePeriod = DateTime.Now - parsedDate;
                            // Example: logged in 60 minutes ago gives 60 ≥ 59, so the token is
                            // refreshed; at 58 minutes nothing happens.
                            if (timePeriod.TotalMinutes >= 59)
                            {
                                // The login service is looked up through null-conditional steps;
                                // if any step is missing, the refresh is skipped.
                                var loginservice = Application.Current?.Handler?.MauiContext?.Services.GetService<ILoginService>();
                                if (loginservice != null)
                                {
                                    await loginservice.RefreshToken();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void CheckNavigationForGuestUser()
        {
            // Guest routing reads the unprefixed AcceptedEula and Email keys instead of the
            // LoggedInUser-prefixed ones used by Navigate.
            var isEulaAccepted = Preferences.Get("AcceptedEula", false);
            // On China builds the email is replaced by a non-null literal, so a guest who has
            // accepted the EULA always goes to the downloads list.
            string? LoggedInUserEmail = Core.Config.IsChinaBuildEnabled ? "Email" : Preferences.Get("Email", null);
            if (isEulaAccepted)
            {
                if (LoggedInUserEmail != null)
                {
                    // The navigation tasks are started without being awaited, so this method
                    // returns before navigation completes.
                    Shell.Current.GoToAsync("TagAlertDownloadsListPage");
                }
                else
                {
                    Shell.Current.GoToAsync("userprofilepreferencepage");
                }
            }
            else
            {
                Shell.Current.GoToAsync("temptalelegalpage");
            }
        }
    }
}
