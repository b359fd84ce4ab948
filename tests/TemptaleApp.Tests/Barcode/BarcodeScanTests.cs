using System;
using System.IO;
using System.Linq;
using CameraView = Camera.MAUI.CameraView;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using SkiaSharp;
using TemptaleApp;
using TemptaleApp.Services;
using TemptaleApp.ViewModels;
using TemptaleApp.Views;
using Xunit;
using ZXing;

namespace TemptaleApp.Tests.Barcode;

/// <summary>
/// Scanning a monitor's label from the download list: the app started on the Android host
/// stand-in with two downloads stored (TagAlertDataService's samples EFFN300Q01 and ABCDFE82D1),
/// the camera shown images made with ZXing.Net's writer and decoded with the scanner page's
/// options.
/// </summary>
[Collection("Android host")]
public class BarcodeScanTests : IDisposable
{
    const string Stored = "EFFN300Q01", Other = "ABCDFE82D1";

    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-barcode-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        AndroidHost.OnPlatformReady = null;
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    TagAlertDownloadListPageViewModel StartAtDownloadList(bool cameraAskedBefore)
    {
        AndroidHost.DataDirectory = data;
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUser", "True");
            Preferences.Set("LoggedInUserAcceptedEula", true);
            Preferences.Set("LoggedInUserEmail", "me@example.com");
            Preferences.Set("CameraPermission", cameraAskedBefore);
            var store = new TagAlertDataService();
            store.AddDownload(store.GenerateTestData("TagAlert NFC"));
            store.AddDownload(store.GenerateTestData("TempTale GEO Ultra"));
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        var page = Assert.IsType<TagAlertDownloadsListPage>(AndroidHost.CurrentPage);
        return (TagAlertDownloadListPageViewModel)page.BindingContext;
    }

    static string[] Listed(TagAlertDownloadListPageViewModel list) => list.DownloadVMs.Select(d => d.Data.SerialNumber).OrderBy(s => s).ToArray();

    BarcodeScannerPageViewModel OpenScanner()
    {
        HostPermissions.Set("Camera", PermissionStatus.Granted);
        AndroidHost.Tap("SearchScan");
        return (BarcodeScannerPageViewModel)Assert.IsType<BarcodeScannerPage>(AndroidHost.CurrentPage).BindingContext;
    }

    string Image(string name, BarcodeFormat? format = null, string text = null)
    {
        var bitmap = new SKBitmap(400, 200);
        using (var canvas = new SKCanvas(bitmap))
            canvas.Clear(SKColors.White);
        if (format != null)
        {
            var matrix = new MultiFormatWriter().encode(text, format.Value, 360, 160);
            for (int y = 0; y < matrix.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                    if (matrix[x, y])
                        bitmap.SetPixel(x + 20, y + 20, SKColors.Black);
        }
        var file = Path.Combine(data, name + ".png");
        using (var stream = File.Create(file))
            bitmap.Encode(stream, SKEncodedImageFormat.Png, 100);
        return file;
    }

    static Result[] ShowToCamera(string file)
    {
        var camera = AndroidHost.Descendants(AndroidHost.CurrentPage).OfType<CameraView>().Single();
        Result[] read = null;
        AndroidHost.Run(() => read = camera.DeliverImageFile(file));
        return read;
    }

    [Fact]
    public void LabelOfAStoredMonitorFindsItInTheDownloadList()
    {
        var list = StartAtDownloadList(cameraAskedBefore: true);
        Assert.Equal(new[] { Other, Stored }, Listed(list));
        var scanner = OpenScanner();

        Assert.Equal(Stored, Assert.Single(ShowToCamera(Image("label", BarcodeFormat.CODE_128, Stored))).Text);
        Assert.Equal(new[] { Stored }, scanner.ScannedMonitorList.Select(m => m.MonitorID));
        AndroidHost.Tap("Done");

        Assert.IsType<TagAlertDownloadsListPage>(AndroidHost.CurrentPage);
        Assert.Equal(Stored, list.SerialNoSerachForDownloadList);
        Assert.Equal(new[] { Stored }, Listed(list));
    }

    // The page reads only the linear codes it names (a QR code is not read), and a frame with
    // no code in it adds nothing: Done stays off and cancel leaves the list as it was.
    [Fact]
    public void ImagesWithoutALinearCodeFindNothing()
    {
        var list = StartAtDownloadList(cameraAskedBefore: true);
        var scanner = OpenScanner();

        Assert.Null(ShowToCamera(Image("blank")));
        Assert.Null(ShowToCamera(Image("qr", BarcodeFormat.QR_CODE, Stored)));
        Assert.Empty(scanner.ScannedMonitorList);
        Assert.False(((Button)AndroidHost.Find("Done")).IsEnabled);
        AndroidHost.Tap("Cancel");

        Assert.IsType<TagAlertDownloadsListPage>(AndroidHost.CurrentPage);
        Assert.Null(list.SerialNoSerachForDownloadList);
        Assert.Equal(new[] { Other, Stored }, Listed(list));
    }

    // The same label seen again (the page lets duplicates through) is listed once; two labels
    // search both monitors, newest scan first in the search.
    [Fact]
    public void TwoLabelsSearchBothAndARepeatIsListedOnce()
    {
        var list = StartAtDownloadList(cameraAskedBefore: true);
        var scanner = OpenScanner();
        var first = Image("first", BarcodeFormat.CODE_128, Stored);

        ShowToCamera(first);
        ShowToCamera(Image("second", BarcodeFormat.CODE_128, Other));
        ShowToCamera(first);
        Assert.Equal(new[] { Other, Stored }, scanner.ScannedMonitorList.Select(m => m.MonitorID));
        AndroidHost.Tap("Done");

        Assert.Equal(Other + ", " + Stored, list.SerialNoSerachForDownloadList);
        Assert.Equal(new[] { Other, Stored }, Listed(list));
    }

    // Refused on the app's own permission page: the settings are offered and the user is back on
    // the list. Once asked before (the preference set), a refused camera offers the settings
    // without leaving the list.
    [Fact]
    public void RefusedCameraOffersTheSettingsFromTheList()
    {
        StartAtDownloadList(cameraAskedBefore: false);
        AndroidHost.Tap("SearchScan");
        Assert.IsType<CameraPermissionPage>(AndroidHost.CurrentPage);
        AndroidHost.Answer("Don't allow");
        AndroidHost.Answer("Cancel");
        AndroidHost.Tap("Allow");

        Assert.IsType<TagAlertDownloadsListPage>(AndroidHost.CurrentPage);
        Assert.Equal("Camera Permission", HostDialogs.Shown.Last().Title);
        Assert.False(Preferences.Get("CameraPermission", false));

        Preferences.Set("CameraPermission", true);
        AndroidHost.Tap("SearchScan");
        Assert.IsType<TagAlertDownloadsListPage>(AndroidHost.CurrentPage);
        Assert.Equal("Go to Settings", HostDialogs.Shown.Last().Answer);
        Assert.Contains(HostEssentials.Records, r => r.Kind == "settings");
    }
}
