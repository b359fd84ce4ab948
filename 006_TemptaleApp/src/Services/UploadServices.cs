using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using TemptaleApp.Helpers;
using TemptaleApp.Models;

namespace TemptaleApp.Services;

/// <summary>
/// Sends a downloaded monitor (as JSON) to the server's device-data upload. Needs the internet.
/// </summary>
public class UploadDeviceDataToSWPService
{
    public static UploadDeviceDataToSWPService Instance { get; } = new UploadDeviceDataToSWPService();

    public bool IsConnected => Connectivity.Current.NetworkAccess == NetworkAccess.Internet;

    /// <summary>True when the server took it; false when offline, refused or unreachable.</summary>
    public async Task<bool> UploadDeviceInfoToSWP(TagAlertNfcDownload download)
    {
        if (download == null || !IsConnected)
            return false;
        return await new DataApiService().PostBooleanData(ApiHelper.UploadDeviceDataURL, JsonConvert.SerializeObject(download));
    }
}

/// <summary>
/// Sends a GEO-X download (its protobuf messages, one a line) to the server.
/// </summary>
public class UploadGeoXToSWP
{
    public static UploadGeoXToSWP Instance { get; } = new UploadGeoXToSWP();

    public async Task<bool> UploadGeoXDeviceInfoToSWP(GeoXRequestModel request)
    {
        if (request == null || string.IsNullOrEmpty(request.protobuf))
            return false;
        return await new DataApiService().PostBooleanData(ApiHelper.UploadGeoXURL, JsonConvert.SerializeObject(request));
    }
}

/// <summary>
/// Sends an Ultra BLE download's TTV file to the public upload (multipart form, field "file").
/// Blocks until the server answers.
/// </summary>
public class UploadUltraBleToCSS
{
    public static UploadUltraBleToCSS Instance { get; } = new UploadUltraBleToCSS();

    string UploadUrl
    {
        get
        {
            var settings = Core.Config.Current;
            var url = Core.Config.IsProdBuildEnabled ? settings.CSSPublicUploadUrl : settings.CSSPublicUploadTestUrl;
            return string.IsNullOrEmpty(url) ? DataHelpers.GetBaseUrl() + ApiHelper.UploadUltraBleURL : url;
        }
    }

    /// <summary>True when the server took the file; false when it is missing, refused or unreachable.</summary>
    public bool UploadDeviceInfoToCSS(string fileName)
    {
        if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            return false;
        try
        {
            using var client = new HttpClient();
            var token = SecureStorage.Default.GetAsync("access_token").GetAwaiter().GetResult();
            if (!string.IsNullOrEmpty(token))
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            client.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", Core.Config.IsProdBuildEnabled ? Core.Config.ProdSubscriptionKey : DataHelpers.GetQASubscriptionKey());

            using var content = new MultipartFormDataContent();
            var file = new ByteArrayContent(File.ReadAllBytes(fileName));
            file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            content.Add(file, "file", Path.GetFileName(fileName));
            using var request = new HttpRequestMessage(HttpMethod.Post, UploadUrl) { Content = content };
            using var response = client.Send(request);
            return response.IsSuccessStatusCode;
        }
        catch (Exception e)
        {
            Console.WriteLine("TTV upload failed: " + e.Message);
            return false;
        }
    }
}
