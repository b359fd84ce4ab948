/*
 * Signs the user in with a password grant, stores the access and refresh tokens in SecureStorage,
 * and renews them on a timer. Login starts the timer to fire one minute before the access token
 * expires. The handler stops the timer and calls RefreshToken. On success RefreshToken saves new
 * tokens and restarts the timer; on any failure it clears "LoggedInUser" and returns the app to
 * LoginShell. Logout stops the timer before calling the server, so no refresh runs after it.
 */
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using RestSharp;
using TemptaleApp.Core;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models.LoginServiceModel;
using TemptaleApp.Services.Navigation;

namespace TemptaleApp.Services
{
    public class LoginService : ILoginService
    {
        /// <summary>
        /// Holds the "error" field of the last rejected login, for the caller to show after Login
        /// returns false.
        /// </summary>
        public string Error { get; set; }
        /// <summary>
        /// The single renewal timer, which is stopped inside its own handler so each expiry
        /// triggers exactly one refresh.
        /// </summary>
        System.Timers.Timer timer;
        private LoginResponseModel loginResponseModel { get; set; }
        protected INavigationService NavigationService { get; }
        public LoginService(INavigationService NavigationService)
        {
            this.NavigationService = NavigationService;
            timer = new System.Timers.Timer();
            timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
        }

        private RestClient GetClient(string URL)
        {
            return new RestClient(DataHelpers.GetBaseUrl() + URL);
        }

        /// <summary>
        /// This handler runs on a thread-pool thread. RefreshToken catches all of its own
        /// exceptions, so nothing escapes this async void method.
        /// </summary>
        private async void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            timer.Stop();
            await RefreshToken();
        }

        public async Task<bool> Login(string username, string password)
        {
            try
            {
                var client = GetClient(ApiHelper.LoginURL);
                var request = new RestRequest { Method = Method.Post };
                request.AddParameter("username", username);
                request.AddParameter("password", password);
                // offline_access asks the server to issue a refresh token alongside the access
                // token; RefreshToken later sends that token back.
                request.AddParameter("scope", "rtweb.api offline_access");
                request.AddParameter("grant_type", "password");
                request.AddHeader("Ocp-Apim-Subscription-Key", Config.IsProdBuildEnabled ? Config.ProdSubscriptionKey : DataHelpers.GetQASubscriptionKey());
                request.AddHeader("cache-control", "no-cache");
                // The token endpoint is authorized with a fixed client key from Config, because no
                // bearer token exists yet.
                request.AddHeader("Authorization", Config.LoginAuthorizationKey);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                RestResponse response = await client.ExecuteAsync(request);
                if (response.IsSuccessful)
                {
                    Console.WriteLine(JsonConvert.DeserializeObject<LoginResponseModel>(response.Content));
                    loginResponseModel = JsonConvert.DeserializeObject<LoginResponseModel>(response.Content);
                    // expires_in is in seconds and Interval is in milliseconds. For example, 3600
                    // gives (3600 - 60) * 1000 = 3,540,000 ms, so the refresh runs 59 minutes in.
                    timer.Interval = (loginResponseModel.expires_in - 60) * 1000;
                    timer.Start();
                    await SecureStorage.SetAsync("access_token", loginResponseModel.access_token);
                    await SecureStorage.SetAsync("refresh_token", loginResponseModel.refresh_token);
                    // The time is written with a fixed format and the invariant culture so the
                    // stored string does not depend on the device's regional settings.
                    Preferences.Set("UserLoggedInTime", DateTime.Now.ToString("dd/MM/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));
                    return true;
                }
                else
                {
                    // A rejected login is expected to return JSON with an error field. Its message
                    // goes into Error and the method returns false; thrown exceptions are instead
                    // logged and rethrown.
                    Error = JsonConvert.DeserializeObject<ErrorResponseModel>(response.Content).error;
                    return false;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
        }

        public async Task RefreshToken()
        {
            try
            {
                var client = GetClient(ApiHelper.LoginURL);
                var request = new RestRequest { Method = Method.Post };
                // This sends the refresh token saved by the last Login or RefreshToken. On success
                // the server's new refresh token replaces it.
                var refresh_token = await SecureStorage.GetAsync("refresh_token");
                request.AddParameter("scope", "rtweb.api offline_access");
                request.AddParameter("grant_type", "refresh_token");
                request.AddParameter("refresh_token", refresh_token);
                request.AddHeader("Ocp-Apim-Subscription-Key", Config.IsProdBuildEnabled ? Config.ProdSubscriptionKey : DataHelpers.GetQASubscriptionKey());
                request.AddHeader("cache-control", "no-cache");
                request.AddHeader("Authorization", Config.LoginAuthorizationKey);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                RestResponse response = await client.ExecuteAsync(request);
                if (response.IsSuccessful)
                {
                    loginResponseModel = JsonConvert.DeserializeObject<LoginResponseModel>(response.Content);
                    await SecureStorage.SetAsync("access_token", loginResponseModel.access_token);
                    await SecureStorage.SetAsync("refresh_token", loginResponseModel.refresh_token);
                    Preferences.Set("UserLoggedInTime", DateTime.Now.ToString("dd/MM/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));
                    // Restarting the timer here keeps the cycle running for as long as each
                    // refresh succeeds.
                    timer.Interval = (loginResponseModel.expires_in - 60) * 1000;
                    timer.Start();
                }
                else
                {
                    // A rejected refresh ends the session. The page swap is sent to the main
                    // thread because this code runs on the timer's thread.
                    Preferences.Set("LoggedInUser", null);
                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => Microsoft.Maui.Controls.Application.Current.MainPage = new LoginShell());
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Network and parsing failures get the same handling, so any failed refresh sends
                // the user back to sign in.
                Preferences.Set("LoggedInUser", null);
                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => Microsoft.Maui.Controls.Application.Current.MainPage = new LoginShell());
            }
        }

        public async Task Logout()
        {
            timer.Stop();
            try
            {
                var client = GetClient(ApiHelper.Logout);
                var AccessToken = await SecureStorage.GetAsync("access_token");
                var request = new RestRequest { Method = Method.Post };
                request.AddHeader("Ocp-Apim-Subscription-Key", Config.IsProdBuildEnabled ? Config.ProdSubscriptionKey : DataHelpers.GetQASubscriptionKey());
                request.AddHeader("cache-control", "no-cache");
                request.AddHeader("Authorization", "Bearer " + AccessToken);
                request.AddHeader("Content-Type", "application/json");
                // The response is ignored and exceptions are swallowed, so Logout completes even
                // when the server call fails.
                await client.ExecuteAsync(request);
            }
            catch (Exception)
            {

            }
        }
    }
}
