/*
 * Checks that downloads written through one TagAlertDataService survive a restart, which each test
 * simulates by building a fresh service and reading its Downloads. The constructor points the
 * Android host at a private temporary data folder before starting the app, so a test sees only the
 * rows it wrote, and Dispose removes that folder. Some tests also open the Realm directly, either
 * to remove data records or to plant a pending row, and then check how the service handles that
 * state on the next start or in MigrateTo.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Realms;
using TemptaleApp.Models;
using TemptaleApp.Services;
using Xunit;

namespace TemptaleApp.Tests.Nfc;

/// <summary>
/// Downloads stored through TagAlertDataService (the Realm stand-in, in the app's data folder)
/// and read back by the service of the next start.
/// </summary>
[Collection("Android host")]
public class TagAlertDataServiceTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder; the "N" format
    /// gives 32 hex digits with no dashes.
    /// </summary>
    readonly string data = Path.Combine(Path.GetTempPath(), "temptale-nfc-" + Guid.NewGuid().ToString("N"));

    public TagAlertDataServiceTests()
    {
        // This must be set before StartApplication so that the started app uses this folder.
        AndroidHost.DataDirectory = data;
        AndroidHost.StartApplication<MainApplication>();
    }

    public void Dispose()
    {
        // The check lets Dispose succeed when nothing was ever written there.
        if (Directory.Exists(data))
            Directory.Delete(data, recursive: true);
    }

    [Fact]
    public void StoredDownloadComesBackWithItsValuesAfterARestart()
    {
        var service = new TagAlertDataService();
        var download = service.GenerateTestData("TagAlert NFC");

        service.AddDownload(download);
        // Assert.Single also fails if the row was stored twice.
        var reloaded = Assert.Single(new TagAlertDataService().Downloads);

        Assert.Equal(download.MonitorId, reloaded.MonitorId);
        Assert.Equal("EFFN300Q01", reloaded.SerialNumber);
        Assert.Equal(DeviceType.TagAlertNFC, reloaded.DeviceConfig.DeviceType);
        Assert.Equal(download.NumberOfDataPoints, reloaded.NumberOfDataPoints);
        Assert.Equal(download.Sensor1Maximum, reloaded.Sensor1Maximum);
        Assert.Equal(download.AlarmStatusByte, reloaded.AlarmStatusByte);
        // Sequence equality, so the alarm temperatures must match in order as well as in value.
        Assert.Equal(download.Alarms.Select(a => a.TriggeredTemp), reloaded.Alarms.Select(a => a.TriggeredTemp));
    }

    [Fact]
    public void DeletingOneKeepsTheOtherAndClearingLeavesNoneAfterARestart()
    {
        var service = new TagAlertDataService();
        var first = service.GenerateTestData("TagAlert NFC");
        var second = service.GenerateTestData("TagAlert NFC");
        service.AddDownload(first);
        service.AddDownload(second);

        service.DeleteDownloadForSerialNumber(first.SerialNumber);
        // The fresh service must load exactly one download, the second one's serial number.
        Assert.Equal(new[] { second.SerialNumber }, new TagAlertDataService().Downloads.Select(d => d.SerialNumber));

        service.ClearDownloads();
        Assert.Empty(new TagAlertDataService().Downloads);
    }

    /// <summary>
    /// The same update path runs once for each device type string.
    /// </summary>
    [Theory]
    [InlineData("TagAlert NFC")]
    [InlineData("TempTale Ultra BLE")]
    public void UpdatedDownloadKeepsItsChangesAndItsPointCountAfterARestart(string type)
    {
        var service = new TagAlertDataService();
        var download = service.GenerateTestData(type);
        service.AddDownload(download);

        download.IsUploadedToCloud = true;
        service.UpdateDownload(download);
        var reloaded = Assert.Single(new TagAlertDataService().Downloads);

        Assert.True(reloaded.IsUploadedToCloud);
        // Without this check, a count lost on both sides as zero would still pass the equality
        // below.
        Assert.NotEqual(0UL, reloaded.NumberOfDataPoints);
        Assert.Equal(download.NumberOfDataPoints, reloaded.NumberOfDataPoints);
    }

    [Fact]
    public void ASummaryRowWithoutItsDataRecordStillLoadsAtTheNextStart()
    {
        var service = new TagAlertDataService();
        var download = service.GenerateTestData("TagAlert NFC");
        service.AddDownload(download);
        // The test relies on the default Realm instance being the database the service writes to.
        var realm = Realm.GetInstance();
        // Only the detail records are removed, so only the summary row remains for the next start.
        realm.Write(() => realm.RemoveAll<TagAlertDataRecord>());

        var next = new TagAlertDataService();
        var reloaded = Assert.Single(next.Downloads);
        Assert.Equal(download.MonitorId, reloaded.MonitorId);
        Assert.Equal("EFFN300Q01", reloaded.SerialNumber);
        // With no data record to merge, the details lookup is expected to return the very same
        // object it was given.
        Assert.Same(reloaded, next.GetDownloadedRecordDetails(reloaded));
    }

    [Fact]
    public void MigrateToMovesAPendingRowPastRowsThatAlreadyHaveTheirDataRecord()
    {
        var service = new TagAlertDataService();
        var updated = service.GenerateTestData("TagAlert NFC");
        var added = service.GenerateTestData("TagAlert NFC");
        service.AddDownload(updated);
        service.UpdateDownload(updated);
        service.AddDownload(added);
        var pending = service.GenerateTestData("TagAlert NFC");
        // A new key keeps the planted row apart from the two rows already stored.
        pending.MonitorId = Guid.NewGuid();
        var realm = Realm.GetInstance();
        // Only the keys and the JSON in Data are set, so the serial number and device type columns
        // stay empty until MigrateTo fills them.
        realm.Write(() => realm.Add(new TagAlertNfcDownloadRecordV2
        {
            MonitorId = pending.MonitorId.ToString(),
            UniqueId = pending.UniqueId.ToString(),
            Data = JsonConvert.SerializeObject(pending),
        }));

        service.MigrateTo();

        // MigrateTo records that it has run in this preference flag.
        Assert.True(Preferences.Get("IsDatabaseTableMigration", false));
        var migrated = realm.Find<TagAlertNfcDownloadRecordV2>(pending.MonitorId.ToString());
        // The JSON is cleared once its values have been copied into columns.
        Assert.Null(migrated.Data);
        Assert.Equal("EFFN300Q01", migrated.SerialNumber);
        Assert.Equal((int)DeviceType.TagAlertNFC, migrated.DeviceConfigType);
        // The migration creates the pending row's data record under the same MonitorId key.
        Assert.NotNull(realm.Find<TagAlertDataRecord>(pending.MonitorId.ToString()));
        Assert.NotNull(realm.Find<TagAlertDataRecord>(added.MonitorId.ToString()).Data);
        // Three rows load: the updated one, the added one and the migrated one.
        Assert.Equal(3, new TagAlertDataService().Downloads.Count);
    }
}
