/*
 * Checks what a signed-in user's downloads send to the shared ApiServerFixture. The constructor
 * seeds Preferences so this user has accepted the EULA and has a stored profile. It starts the
 * app, points it at the server, signs in through the login page and requires the download list.
 * The test posts an audit record through MessagingCenter and polls the server's audit trail for
 * it. It then uploads a written .ttv file through the SWP and CSS services and reads the uploads
 * back. Finally it logs out and expects the next upload to return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TemptaleApp;
using TemptaleApp.Models;
using TemptaleApp.Services;
using Xunit;

namespace TemptaleApp.Tests.Login;

/// <summary>
/// What a signed-in user's downloads send to the server stand-in: the download itself and the
/// audit record the download list posts for an event, both with the user's session.
/// </summary>
[Collection("Android host")]
public class UploadTests : IClassFixture<ApiServerFixture>, IDisposable
{
    readonly ApiServerFixture server;
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-upload-" + Guid.NewGuid().ToString("N"));

    public UploadTests(ApiServerFixture server)
    {
        this.server = server;
        AndroidHost.DataDirectory = data;
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("UserPreferencesEULA", JsonConvert.SerializeObject(new[] { ApiServerFixture.User }));
            Preferences.Set("UserPreferences", JsonConvert.SerializeObject(new[] { new UserModel { UserID = ApiServerFixture.User, UserPreference = new UserPreferenceModel() } }));
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        // Pointed after the activity starts but before typing, so the login request goes to this
        // server.
        server.PointAppAtServer();
        AndroidHost.Type("Email", ApiServerFixture.User);
        AndroidHost.Type("Password", ApiServerFixture.Password);
        AndroidHost.Tap("Login");
        Assert.Equal("TagAlertDownloadsListPage", AndroidHost.CurrentPage.GetType().Name);
    }

    public void Dispose()
    {
        AndroidHost.OnPlatformReady = null;
        ApiServerFixture.RestoreAppSettings();
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    /// <summary>
    /// An HttpClient GET with no session, blocking on Result and parsing the body as a JSON array.
    /// </summary>
    JArray Read(string path)
    {
        using var client = new HttpClient();
        return JArray.Parse(client.GetStringAsync(server.BaseUrl + path).Result);
    }

    [Fact]
    public void UploadsAndTheAuditRecordReachTheServerWithTheUserUntilTheSessionEnds()
    {
        // "A" plus nine hex digits makes a ten-character serial that is new on each run, so
        // queries by item and file name match only this test's records on the shared server.
        var serial = "A" + Guid.NewGuid().ToString("N").Substring(0, 9);

        // Sent on the main thread as a "SendAudit" message carrying an Upload audit record for the
        // serial; the download list handles it.
        AndroidHost.Run(() => MessagingCenter.Send<object, AuditHelper>(this, "SendAudit", AuditHelper.GetAuditRecord(AuditHelper.Audit_Upload, serial)));

        // The list posts it on the main thread, which runs until the server has it.
        JToken record = null;
        // Each poll stores its result in record, so the last successful read is left for the
        // assertions.
        AndroidHost.Looper.RunUntil(() => (record = Read("api/audittrail?itemName=" + serial).FirstOrDefault()) != null, TimeSpan.FromSeconds(10));
        Assert.NotNull(record);
        Assert.Equal("Upload", (string)record["eventType"]);
        Assert.Equal("Monitor", (string)record["itemType"]);
        Assert.Equal("TTMA", (string)record["requesterCode"]);
        Assert.Equal(ApiServerFixture.User, (string)record["userName"]);

        var ttv = Path.Combine(data, serial + ".ttv");
        // Written into the app's data folder as a one-line file; its exact text is compared after
        // the upload.
        File.WriteAllText(ttv, "Serial Number," + serial + "\n");

        // Sent off the main thread, as the list sends them.
        Assert.True(Task.Run(() => UploadDeviceDataToSWPService.Instance.UploadDeviceInfoToSWP(new TagAlertNfcDownload { SerialNumber = serial })).Result);
        Assert.True(Task.Run(() => UploadUltraBleToCSS.Instance.UploadDeviceInfoToCSS(ttv)).Result);

        // Last() takes the newest upload of each kind, since the server keeps earlier ones.
        var swp = Read("api/uploads?kind=swp").Last();
        Assert.Equal(ApiServerFixture.User, (string)swp["userName"]);
        var css = Read("api/uploads?kind=css").Last();
        Assert.Equal(serial + ".ttv", (string)css["fileName"]);
        using (var client = new HttpClient())
            Assert.Equal("Serial Number," + serial + "\n", client.GetStringAsync(server.BaseUrl + "api/uploads/" + (string)css["id"]).Result);

        // A session the server has ended: the upload is refused, and reported so, not thrown.
        Task.Run(() => new LoginService(null).Logout()).Wait();
        // After Logout the server refuses the upload, and the service returns false.
        Assert.False(Task.Run(() => UploadDeviceDataToSWPService.Instance.UploadDeviceInfoToSWP(new TagAlertNfcDownload { SerialNumber = serial })).Result);
    }
}
