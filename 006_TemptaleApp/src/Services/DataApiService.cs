/*
 * Sends authenticated JSON requests to the backend and deserializes the replies with
 * Newtonsoft.Json. Each request method builds its own HttpClient against DataHelpers.GetBaseUrl().
 * It reads the bearer token that LoginService saved in SecureStorage under "access_token" and adds
 * the production or QA subscription key depending on the build. GetData and PostData throw on a
 * non-success status, PostBooleanData reports the outcome as a bool, and the update check falls
 * back to an empty model.
 */
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using RestSharp;
using TemptaleApp.Core;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Services;

namespace TemptaleApp.Services
{
    public class DataApiService : IDataApiService
    {
        private RestClient Client { get; set; }

        public DataApiService() { Client = new RestClient(); }

        public async Task<T> GetData<T>(string URL, string suffix)
        {
            try
            {
                string fullUrl;
                // The parts are concatenated as given, with "/" inserted only before the suffix.
                // URL "devices" with suffix "42" gives base + "devices/42", a null suffix gives
                // base + "devices", and an empty suffix leaves a trailing slash.
                if (suffix != null) { fullUrl = DataHelpers.GetBaseUrl() + URL + "/" + suffix; }
                else { fullUrl = DataHelpers.GetBaseUrl() + URL; }

                // The token is read on every call, so a token renewed by LoginService is used at
                // once. If none has been stored, the header is just "Bearer ".
                var AccessToken = await SecureStorage.GetAsync("access_token");
                var client = new HttpClient();
                client.BaseAddress = new Uri(DataHelpers.GetBaseUrl());
                client.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", Config.IsProdBuildEnabled ? Config.ProdSubscriptionKey : DataHelpers.GetQASubscriptionKey());
                client.DefaultRequestHeaders.Add("cache-control", "no-cache");
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + AccessToken);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage result = await client.GetAsync(fullUrl);
                string result_content = await result.Content.ReadAsStringAsync();

                if (result.IsSuccessStatusCode) { return JsonConvert.DeserializeObject<T>(result_content); }

                // A non-success status becomes an exception naming the status code. The catch
                // below logs it and rethrows it with its original stack trace.
                throw new Exception($"API request failed with status code: {result.StatusCode}");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw;
            }
        }

        public async Task<T> PostData<T>(string URL, string requestModel)
        {
            try
            {
                var AccessToken = await SecureStorage.GetAsync("access_token");
                var client = new HttpClient();
                client.BaseAddress = new Uri(DataHelpers.GetBaseUrl());
                client.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", Config.IsProdBuildEnabled ? Config.ProdSubscriptionKey : DataHelpers.GetQASubscriptionKey());
                client.DefaultRequestHeaders.Add("cache-control", "no-cache");
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + AccessToken);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                var httpContent = new StringContent(requestModel, Encoding.UTF8, "application/json");
                // URL is resolved against BaseAddress, so callers pass a path relative to the base
                // URL.
                HttpResponseMessage result = await client.PostAsync(URL, httpContent);
                string result_content = await result.Content.ReadAsStringAsync();

                if (result.IsSuccessStatusCode) { return JsonConvert.DeserializeObject<T>(result_content); }

                // Any non-success status ends here as an exception without a message, which the
                // catch logs and passes on to the caller.
                throw new Exception();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
        }

        public async Task<bool> PostBooleanData(string URL, string requestModel)
        {
            try
            {
                var AccessToken = await SecureStorage.GetAsync("access_token");
                var client = new HttpClient();
                client.BaseAddress = new Uri(DataHelpers.GetBaseUrl());
                client.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", Config.IsProdBuildEnabled ? Config.ProdSubscriptionKey : DataHelpers.GetQASubscriptionKey());
                client.DefaultRequestHeaders.Add("cache-control", "no-cache");
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + AccessToken);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                var httpContent = new StringContent(requestModel, Encoding.UTF8, "application/json");
                HttpResponseMessage result = await client.PostAsync(URL, httpContent);
                string result_content = await result.Content.ReadAsStringAsync();

                // Only the status code decides the result. Network and other exceptions are logged
                // and also return false, so callers get no exception from this method.
                if (result.IsSuccessStatusCode) { return true; }
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        public async Task<AppUpdateModel> GetAppUpdateVersions()
        {
            try 
            {
                var BaseUrl = "https://appupdate.example/appupdate";
                var client = new HttpClient();
                // This request is sent without auth or subscription headers. Any failure,
                // including unreadable JSON, yields an empty AppUpdateModel instead of an
                // exception.
                var response = await client.GetAsync(new Uri(BaseUrl));
                var result_content = await response.Content.ReadAsStringAsync();
                Console.WriteLine(result_content);
                return JsonConvert.DeserializeObject<AppUpdateModel>(result_content);
            }
            catch(Exception)
            {
                return new AppUpdateModel();
            }
        }
    }
}
