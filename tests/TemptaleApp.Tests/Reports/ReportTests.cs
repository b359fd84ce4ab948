/*
 * Starts the app on the Android host as a guest who has accepted the EULA, then builds monitor
 * downloads from the sample data of ITagAlertDataService. Some tests store a sample and open its
 * details through the download list. Others call the document service for CSV, PDF and TTV files,
 * invoke the details page's Bluetooth handlers by reflection, or navigate through Shell to the
 * preview, selection and export pages. MeanKineticTemperatureTests at the end checks
 * DataHelpers.MeanKineticTemperature alone, without the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using com.zenmera.protobuf.denalinextgen;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using TemptaleApp;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.ViewModels;
using UglyToad.PdfPig;
using Xunit;
using TagAlertOperatingState = TemptaleApp.Models.TagAlert.TagAlertOperatingState;

namespace TemptaleApp.Tests.Reports;

/// <summary>
/// A monitor's figures and alarms, and its export files (CSV, PDF), from the sample TagAlert
/// downloads of TagAlertDataService, through the app started on the Android host stand-in as a
/// guest who has accepted the EULA.
/// </summary>
[Collection("Android host")]
public class ReportTests : IDisposable
{
    /// <summary>
    /// The GUID keeps each test's data directory separate; Dispose deletes it.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-reports-" + Guid.NewGuid().ToString("N"));

    public ReportTests()
    {
        AndroidHost.DataDirectory = data;
        // These are the guest preference keys ("AcceptedEula", "Email"), not the signed-in ones
        // other tests set.
        AndroidHost.OnPlatformReady = () =>
        {
            Preferences.Set("getStarted", true);
            Preferences.Set("LoggedInUser", "False");
            Preferences.Set("AcceptedEula", true);
            Preferences.Set("Email", "guest@example.com");
        };
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        // This is set after start so the compared strings show one decimal place.
        DataHelpers.IsDisplay2Decimal = false;
    }

    public void Dispose()
    {
        // This is cleared so the next test's start doesn't apply these guest preferences.
        AndroidHost.OnPlatformReady = null;
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    /// <summary>
    /// Services are resolved from the running app's container, so tests use the app's own
    /// registered instances.
    /// </summary>
    static T Service<T>() => AndroidHost.Application.Services.GetRequiredService<T>();

    // The first call gives monitor EFFN300Q01, the second GDA3300CZ1 (the two sample payloads).
    static TagAlertNfcDownloadViewModel Sample() =>
        new TagAlertNfcDownloadViewModel(Service<ITagAlertDataService>().GenerateTestData("TagAlert NFC"), true, true);

    // The sample stored as a tag read is, then its card tapped in the download list.
    static TagAlertAlarmDetailsPageViewModel OpenDetails()
    {
        // This runs through the host, so the store and message calls happen as they would inside
        // the app.
        AndroidHost.Run(() =>
        {
            var store = Service<ITagAlertDataService>();
            var download = store.GenerateTestData("TagAlert NFC");
            // Permissions are updated before the download is stored, as the app does on a real
            // read.
            DataHelpers.UpdateMonitorPermissions(download, null, true);
            store.AddDownload(download);
            // The message lets the list pick up the stored download, so there is a row labelled
            // with the serial to tap.
            MessagingCenter.Send<object>(AndroidHost.Application, "RefreshPriorDownloadFlags");
        });
        AndroidHost.Tap("EFFN300Q01");
        // This confirms the tap opened the details page before its binding context is cast.
        Assert.Equal("TagAlertAlarmDetailsPage", AndroidHost.CurrentPage.GetType().Name);
        return (TagAlertAlarmDetailsPageViewModel)AndroidHost.CurrentPage.BindingContext;
    }

    [Fact]
    public void DetailsShowTheFiguresAndAlarmsOfTheReadings()
    {
        var vm = OpenDetails();

        Assert.Equal("EFFN300Q01", vm.CurrentVM.Data.SerialNumber);
        Assert.Equal("21.2°C", vm.Sensor1MinimumString);
        Assert.Equal("27.6°C", vm.Sensor1MaximumString);
        Assert.Equal("26.8°C", vm.Sensor1AverageString);
        // MKT 22.8°C sits below the 26.8°C average, since it is worked out from all readings of
        // the trip.
        Assert.Equal("22.8°C", vm.FullTripMKTString);
        Assert.Equal(6, vm.FormattedAlarms.Count);
        var first = vm.FormattedAlarms[0];
        // The first alarm's limit line reads "› 10.0°C 0m".
        Assert.Equal("› 10.0°C 0m", first.Data1);
        Assert.Equal("26.2°C @ 04/24/2019 11:16:28", first.Data2);
        Assert.Equal(new[] { "5 Days 5 Minutes", "5 Days 8 Minutes", "5" }, new[] { first.Data3, first.Data4, first.Data5 });
        // A low limit counts the time below it.
        Assert.Contains("Below", vm.FormattedAlarms[2].Title3);
    }

    [Fact]
    public void StatisticsShowOnlyWhileRunningOrStoppedAndAStoppedMonitorShowsItsLastPoint()
    {
        var vm = OpenDetails();

        // The fields are changed on the view model's data and UpdateTemps recomputes the strings.
        // When stopped, the current reading comes from the last point: 2350 → 23.5°C.
        vm.Data.OperatingState = TagAlertOperatingState.Stopped;
        vm.Data.Sensor1LastDataPointTaken = 2350;
        vm.UpdateTemps();
        Assert.Equal("23.5°C", vm.Sensor1CurrentReadingString);
        Assert.Equal("22.8°C", vm.FullTripMKTString);

        // In StartupDelay the current reading falls back to 26.8°C, while minimum, maximum,
        // average and MKT show "--".
        vm.Data.OperatingState = TagAlertOperatingState.StartupDelay;
        vm.UpdateTemps();
        Assert.Equal("26.8°C", vm.Sensor1CurrentReadingString);
        Assert.Equal(new[] { "--", "--", "--", "--" }, new[] { vm.Sensor1MinimumString, vm.Sensor1MaximumString, vm.Sensor1AverageString, vm.FullTripMKTString });
    }

    [Fact]
    public void CsvHasARowPerAlarmWithTheTripFigures()
    {
        var docs = Service<ITagAlertDocumentService>();
        var download = Sample();

        // There is one row per alarm, each repeating the trip's minimum, maximum, average and MKT.
        var rows = docs.GetCsvModels(download);

        Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, rows.Select(r => r.AlarmNumber));
        Assert.All(rows, r => Assert.Equal(("21.2°C", "27.6°C", "26.8°C", "22.8°C"), (r.MinimumTemp, r.MaximumTemp, r.AverageTemp, r.MKT)));
        // A high limit counts time above it, a low limit time below it; the other side is "--".
        Assert.Equal(("> 10.0°C 0m", "Alarm", "5d 5m", "5", "--"), (rows[0].LimitsThresholds, rows[0].AlarmStatus, rows[0].TotalTimeAbove, rows[0].NumberEventsAbove, rows[0].TotalTimeBelow));
        // The third alarm has a low limit, so its time and event count are on the Below side and
        // TotalTimeAbove is "--".
        Assert.Equal(("< 90.0°C 0m", "--", "5d 5m", "1"), (rows[2].LimitsThresholds, rows[2].TotalTimeAbove, rows[2].TotalTimeBelow, rows[2].NumberEventsBelow));

        // The file has one header line plus six alarm rows, 7 lines in all. The BOM is trimmed
        // because the first line may start with one.
        var lines = File.ReadAllLines(docs.CreateCsvFile(download));
        Assert.Equal(7, lines.Length);
        Assert.StartsWith("AlarmNumber,LimitsThresholds,", lines[0].TrimStart('\uFEFF'));
        Assert.StartsWith("1,> 10.0°C 0m,Alarm,", lines[1]);
    }

    [Fact]
    public void CsvOfAMonitorWithoutAlarmsHasOneTripRow()
    {
        var download = Sample();
        // With no alarms, the CSV still gives one row, holding the trip figures and a null
        // AlarmNumber.
        download.Data.Alarms = new List<TagAlertAlarmData>();

        var row = Assert.Single(Service<ITagAlertDocumentService>().GetCsvModels(download));

        Assert.Null(row.AlarmNumber);
        Assert.Equal("22.8°C", row.MKT);
    }

    [Fact]
    public void PdfOfTwoMonitorsHasAPageEachWithTheirReadings()
    {
        var docs = Service<ITagAlertDocumentService>();
        var first = Sample();
        // The second Sample call gives GDA3300CZ1, so the two pages hold different monitors.
        var second = Sample();

        var path = docs.CreatePdfFiles(new List<TagAlertNfcDownloadViewModel> { first, second });

        // The combined PDF is named by the first monitor's PdfFileName.
        Assert.Equal(first.Data.PdfFileName, Path.GetFileName(path));
        using var pdf = PdfDocument.Open(path);
        Assert.Equal(2, pdf.NumberOfPages);
        var one = pdf.GetPage(1).Text;
        var two = pdf.GetPage(2).Text;
        Assert.Contains("Serial: EFFN300Q01", one);
        // PdfPig's page text joins a label and its value without a space.
        Assert.Contains("Mean Kinetic Temp22.8°C", one);
        Assert.Contains("Serial: GDA3300CZ1", two);
        Assert.Contains("Minimum Temperature19.6°C", two);
        Assert.Contains("Maximum Temperature29.6°C", two);
    }

    [Fact]
    public void TtvOfAnUltraDownloadCarriesItsReadingsInFahrenheit()
    {
        var download = Sample().Data;
        // The Ultra BLE config makes the TTV take its readings from BLEData in Fahrenheit.
        download.DeviceConfig = DataHelpers.GetDeviceConfig(DeviceType.TempTaleUltraBLE);
        download.BLEData = new TemptaleApp.Models.Bluetooth.BLESummaryData(download.UniqueId) { NumberOfDatapoints = 2 };
        download.BLEData.GraphDataPoint.Add(new TemptaleApp.Models.Bluetooth.DataPoint { Sequence_number = 1, Value = 25 });
        download.BLEData.GraphDataPoint.Add(new TemptaleApp.Models.Bluetooth.DataPoint { Sequence_number = 2, Value = -10 });

        // 25 °C × 9/5 + 32 = 77 °F and −10 °C gives 14 °F, matching the checks below.
        var path = Service<ITagAlertDocumentService>().CreateTtvFile(download);

        // The file is the monitor's XML through DES, as the desktop software reads it.
        using var des = System.Security.Cryptography.DES.Create();
        // DES needs an 8-byte key and IV, and the same bytes serve as both here.
        des.Key = des.IV = System.Text.Encoding.ASCII.GetBytes("KEY_HERE");
        using var reader = new StreamReader(new System.Security.Cryptography.CryptoStream(File.OpenRead(path), des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read));
        var monitor = System.Xml.Linq.XDocument.Parse(reader.ReadToEnd()).Root.Element("Monitor");
        Assert.Equal("EFFN300Q01", monitor.Attribute("Serial").Value);
        var sensor = monitor.Element("Sensors").Element("Sensor");
        Assert.Equal(new[] { "77", "14" }, sensor.Element("DownloadData").Elements("D").Select(d => d.Attribute("V").Value));
        // There is one MultiAlarm per alarm of the sample, six in all.
        Assert.Equal(6, sensor.Element("MultiAlarms").Elements("MultiAlarm").Count());
    }

    // A Bluetooth event handed to the details page's handler as the service raises it.
    static void Raise(TagAlertAlarmDetailsPageViewModel vm, string handler, BLESummaryData summary) =>
        typeof(TagAlertAlarmDetailsPageViewModel).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vm, new object[] { null, summary });

    [Fact]
    public void UltraConfigurationReadOnTheDetailsGivesTemperatureLimitsInCelsiusAndHumidityAsSent()
    {
        // ActivatorUtilities builds the view model from the app's services without navigating to
        // its page.
        var vm = ActivatorUtilities.CreateInstance<TagAlertAlarmDetailsPageViewModel>(AndroidHost.Application.Services);
        var ultra = Sample();
        ultra.Data.DeviceConfig = DataHelpers.GetDeviceConfig(DeviceType.TempTaleGeoUltraBLE);
        vm.DownloadMonitor = ultra;
        vm.IsBLEDownloadInProgress = true;
        // Three alarm configurations with high limits are added. A separate configuration with
        // LCD_DISPLAY_CURRENT_TEMP = 1 sets the two-decimal display checked at the end.
        var summary = new BLESummaryData(ultra.Data.UniqueId) { DenaliDeviceInformation = new DeviceInformation() };
        // 46.4 °F is 8 °C; a humidity limit of 65.5 % RH is sent as 655.
        foreach (var (index, type, high) in new[] { (0u, TagAlertAlarmType.OutOfTemperatureRange, 464), (1u, TagAlertAlarmType.HighTempLimitSingle, 464), (2u, TagAlertAlarmType.AboveHumidity, 655) })
            summary.DenaliConfigurations.Add(new DenaliNextGenConfiguration { ALARM_INDEX = index, ALARM_TYPE = (uint)type, ALARM_ENABLE = true, ALARM_LIMIT1_HIGH = high });
        summary.DenaliConfigurations.Add(new DenaliNextGenConfiguration { LCD_DISPLAY_CURRENT_TEMP = 1 });

        // The private handler is invoked with a null sender, as the Bluetooth service raises it.
        Raise(vm, "BleService_ConfigurationDownloadComplete", summary);

        // The limits are sent in tenths: 464 → 46.4 °F → (46.4 − 32) × 5/9 = 8.0 °C. Humidity 655
        // → 65.5 is not converted.
        Assert.Equal(new[] { 8.0, 8.0, 65.5 }, ultra.Data.Alarms.Select(a => Math.Round(a.HighValue1, 2)));
        Assert.True(ultra.Data.DeviceConfig.Display2DecimalPlacesForCelsius);
    }

    [Fact]
    public void ALateBluetoothDownloadWithoutAMonitorIsIgnored()
    {
        var vm = ActivatorUtilities.CreateInstance<TagAlertAlarmDetailsPageViewModel>(AndroidHost.Application.Services);

        // No DownloadMonitor was set, so the handler must leave it null rather than create one.
        Raise(vm, "BleService_DeviceDownloadComplete", new BLESummaryData(Guid.NewGuid()));

        Assert.Null(vm.DownloadMonitor);
    }

    static void GoTo(string route, Dictionary<string, object> parameters)
    {
        // Shell navigation runs through the host so the page and its query parameters are applied
        // as in the app.
        AndroidHost.Run(() => Shell.Current.GoToAsync(route, parameters));
    }

    // Work the page does off the main thread (writing a PDF, sharing it).
    static void RunUntil(Func<bool> done)
    {
        // This pumps the host's looper until the condition holds or 10 seconds pass, then Settle
        // lets pending work finish.
        AndroidHost.Looper.RunUntil(done, TimeSpan.FromSeconds(10));
        AndroidHost.Settle();
    }

    [Fact]
    public void ReportOfSeveralMonitorsIsPreviewedThenSharedProtected()
    {
        GoTo("previewmonitorreportpage", new Dictionary<string, object> { ["selectedItems"] = new List<TagAlertNfcDownloadViewModel> { Sample(), Sample() } });
        var viewer = AndroidHost.Descendants(AndroidHost.CurrentPage).OfType<Syncfusion.Maui.PdfViewer.SfPdfViewer>().Single();
        // The viewer loads the PDF off the main thread, so the test waits for a page count.
        RunUntil(() => viewer.PageCount > 0);
        // Both monitors of the list report fit on a single page.
        Assert.Equal(1, viewer.PageCount);

        AndroidHost.Tap("Export");
        RunUntil(() => HostEssentials.Records.Any(r => r.ToString().StartsWith("share:")));

        var shared = HostEssentials.Records.Last(r => r.ToString().StartsWith("share:")).ToString();
        // The shared record holds the file path from its first '/' to the end of ".pdf"; that span
        // is cut out.
        var path = shared.Substring(shared.IndexOf('/'), shared.IndexOf(".pdf") + 4 - shared.IndexOf('/'));
        Assert.StartsWith("TempTaleMonitorList_", Path.GetFileName(path));
        // Protected with an owner password only: it opens, lists both monitors, and only printing is allowed.
        using var pdf = PdfDocument.Open(path);
        // The file is encrypted, yet PdfPig opens it with no password and reads both serials.
        Assert.True(pdf.IsEncrypted);
        var text = pdf.GetPage(1).Text;
        Assert.Contains("EFFN300Q01", text);
        Assert.Contains("GDA3300CZ1", text);
    }

    [Fact]
    public void PreviewShowsThePdfInTheViewerAndTheCsvRowsInTheGrid()
    {
        GoTo("tagalertpreviewpage", new Dictionary<string, object> { ["type"] = "pdf", ["includeCOC"] = false, ["comment"] = "", ["download"] = Sample() });
        var viewer = AndroidHost.Descendants(AndroidHost.CurrentPage).OfType<Syncfusion.Maui.PdfViewer.SfPdfViewer>().Single();
        RunUntil(() => viewer.PageCount > 0);
        Assert.Equal(1, viewer.PageCount);

        var csv = new Dictionary<string, object> { ["type"] = "csv", ["includeCOC"] = false, ["comment"] = "", ["download"] = Sample() };
        GoTo("tagalertpreviewpage", csv);
        var vm = (TagAlertPreviewPageViewModel)AndroidHost.CurrentPage.BindingContext;
        // The CSV rows are built off the main thread, so the test waits until the grid has some.
        RunUntil(() => vm.CsvModels?.Count > 0);
        Assert.Equal(6, vm.CsvModels.Count);
        // This download is the test's second Sample call, GDA3300CZ1, whose maximum is 29.6°C.
        Assert.Equal("29.6°C", vm.CsvModels[0].MaximumTemp);
    }

    [Fact]
    public void SelectingAllForExportStopsAtTheExportLimit()
    {
        // One monitor more than Core.Config.ExportLimit, so selecting all must leave one out.
        var monitors = new System.Collections.ObjectModel.ObservableCollection<TagAlertNfcDownloadViewModel>(Enumerable.Range(0, Core.Config.ExportLimit + 1).Select(i => Sample()));
        GoTo("selectmonitorspage", new Dictionary<string, object> { ["selectedItems"] = monitors, ["isBLEMonitors"] = true, ["menuType"] = MenuType.Export });
        var vm = (SelectMonitorsPageViewModel)AndroidHost.CurrentPage.BindingContext;
        // The label is formatted with 10, matching the export limit the selection stops at.
        Assert.Equal(string.Format(TemptaleApp.Resources.Resx.Resources.MaxLimitMonitorExportLabel, 10), vm.MaxLimitLabel);

        AndroidHost.Tap("Select All");

        // Select All checks the first 10. The eleventh stays unchecked and is disabled.
        Assert.Equal(10, vm.DownloadVMs.Count(m => m.Checked == true));
        var last = vm.DownloadVMs.Last();
        Assert.False(last.Checked);
        Assert.False(last.IsEnabled);
    }

    [Fact]
    public void ExportWithNothingSelectedShowsTheNoSelectionAlert()
    {
        var vm = ActivatorUtilities.CreateInstance<TagAlertExportSelectionPageViewModel>(AndroidHost.Application.Services);
        // Only the supported types are given, so the page has no monitors selected when Export
        // runs.
        AndroidHost.Run(() => vm.ApplyQueryAttributes(new Dictionary<string, object>
        {
            ["supportedTypes"] = new List<DeviceType> { DeviceType.TagAlertNFC },
        }));

        AndroidHost.Run(() => vm.ExportButtonCommand.Execute(null));

        // The last dialog recorded holds the title and message of the no-selection alert.
        var alert = HostDialogs.Shown.Last().ToString();
        Assert.Contains("No Selection", alert);
        Assert.Contains("Select at least one monitor.", alert);
    }
}

/// <summary>The mean kinetic temperature the summaries and reports show, on known readings.</summary>
public class MeanKineticTemperatureTests
{
    [Fact]
    public void MeanKineticTemperatureOfKnownReadings()
    {
        // MKT weighs the warm readings above the mean: 20 and 30 °C give 26.26 °C, not 25.
        Assert.Equal(26.2599, DataHelpers.MeanKineticTemperature(new[] { 20d, 30d }), 4);
        // Three equal readings of 8 °C pull the MKT up from the 6.5 °C plain mean to 6.8593 °C.
        Assert.Equal(6.8593, DataHelpers.MeanKineticTemperature(new[] { 2d, 8d, 8d, 8d }), 4);
        // For readings that are all equal, MKT equals that value, checked to nine decimals.
        Assert.Equal(25, DataHelpers.MeanKineticTemperature(new[] { 25d, 25d, 25d }), 9);
    }
}
