/*
 * Keeps the list of downloaded monitor records that the UI binds to, and stores each record in a
 * local Realm database as two rows keyed by the monitor id string: a V2 summary row with flat
 * columns, and a data row holding the whole object as JSON. The constructor sets the default Realm
 * configuration, then either converts old-format rows or loads the list directly. LoadData
 * rebuilds Downloads from the database, newest scan first, and raises PropertyChanged through the
 * Downloads setter. The add, update and delete methods change the in-memory list, the stored rows,
 * or both, while GenerateTestData builds sample downloads from embedded payloads. The preference
 * flags "Ismigrated" and "IsDatabaseTableMigration" record that the two conversions finished.
 */
using DeviceType = TemptaleApp.Models.DeviceType;
namespace TemptaleApp.Services;

using Newtonsoft.Json;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using Realms;
using TemptaleApp.Models.TagAlert;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Microsoft.Maui.Storage;

/// <summary>
/// PropertyChanged is raised only when Downloads is given another list. Items inserted into or
/// removed from the current list in place raise no event.
/// </summary>
public class TagAlertDataService : ITagAlertDataService, INotifyPropertyChanged
{
    /// <summary>
    /// Backing list, filled by LoadData during construction. AddDownload and DeleteDownload also
    /// change it in place.
    /// </summary>
    private List<TagAlertNfcDownload> downloads;
    /// <summary>
    /// Schema version 1 with the migration callback. It also becomes the default configuration, so
    /// every argument-less Realm.GetInstance() call in this class opens the database with it.
    /// </summary>
    private readonly RealmConfiguration realmConfig;

    public event PropertyChangedEventHandler PropertyChanged;

    public List<TagAlertNfcDownload> Downloads
    {
        get => downloads;
        set
        {
            // List<T> does not override Equals, so this skips the event only when the same list
            // instance is assigned again. LoadData always assigns a new list, so each reload
            // raises the event.
            if (Equals(downloads, value))
                return;
            downloads = value;
            OnPropertyChanged(nameof(Downloads));
        }
    }
    

    /// <summary>
    /// Starts at -1 so that the first GenerateTestData call increments it to 0 and uses the first
    /// payload.
    /// </summary>
    private int nfcDataIndex = -1;
    /// <summary>
    /// Base64 payloads that GenerateTestData decodes into byte arrays for the TagAlertNfcDownload
    /// constructor. Only indexes 0 and 1 are used.
    /// </summary>
    private readonly string[] testData = { "AmVuDQDTAOACJwA/CMq836gAAN+oAADfqAAA36gAAN+oAADzqAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAFAAAAAQAAAAEAAAABAAAAAQAAAAAAAADzqAAA36gAAN+oAADfqAAA36gAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAjEXAXIxFwFyMRcBcjEXAXMhFwFzi3sZcPAo8CjwKPAooCpAKAAAAAGFFwFwAAAAAAAAAAFAax1zfqAAAeAp4CtcIkgBICMwKUk3AXDSEwFzjCAAAAAAAAAAAAAAAAAAAAAAAAAAAAAACPwAvRUZGTjMwMFEwMQAAPEXAXAAACgB0BgYDAAAAAAAAAAECAwQFBgAB6AMAAAUAAAAAAAAAAAAAAAACZQDq/wUAAAAAAAAAAAAAAAAEAAAoIwUAAAAAAAAAAAAAAAAEKCM0IQUAAAAAAAAAAAAAAAAJbgDq/woAAAAAAAAAAAAAAAAKsAQAAAUAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=", "AmVuDQDTAOACJwA+44feHiIAAB4iAADfIQAARAAAAB4iAAAeIgAAAAAAAAAAAAAjAAAAAAAAAAAAAAAAAAAAAQAAAAEAAAAEAAAABQAAAAAAAAAeIgAAHiIAAB4iAACYIQAAGwAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAxhu/XJopv1xyQr9cxhu/XBZiv1wAAAAAjAvjCYsJjAvHCAAAAAAAAKgbv1wAAAAAAAAAAKoax1weIgAAhAltCakIbQClB4wLEp+/XMYbv1ywCAAAAAAAAAAAAAAAAAAAAAAAAAAAAAACHwDxR0RBMzMwMENaMQAAxxi/XAAAPADwAAAeAAAAyEQBAAAAAAAAAAAB6ANo9wAAAAAAAAAAAAAAAAAD6AOsDTwAAAAAAAAAAAAAAAAFxAkAADwAAAAAAAAAAAAAAAAHuAvECQAAAAAAAAAAAAAAAAAJZQDq/ywBAAAAAAAAAAAAAAAKAAAAAAAAAAAAAAAAAAAAAAAAAGFkbWluAAAAAAAAAAAAAAAAAAAAAAAwNC9ERC9ZWVlZAAAAAAAAAAAAAAAAAPQBBQBDaGFtYmVyIyAxMV8wNF8wOV8yMDE5IDEzAQs5MjczNjIAAEIyNjEwNAAAAAAAAAAAAAAAAAAAMTU6MDU6MTgAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA="};

    /// <summary>
    /// Messages given to the BLE summary data of the "TempTale NextGen BLE" sample in
    /// GenerateTestData. The same list instance is shared by every sample built.
    /// </summary>
    private List<string> protobufList = new List<string> {
        "@CAISggIy/wEKDggCEAIgASgAMNTXu7kMGuwBCmEIgISvXxACGg84NjQ1OTMwNTY2MDcwMzgiFDg5NDYwODAwMjM1MTM4MDg0MDExKhArNDY3MTkwMDE0ODg3MzYzMgpLTjFCSjAwMDE0OLivopwGSImtopwGUABY2ARgBHABEiEIABDq692cBhh1IAUqEQjsBBCIBBjygwUgrNTZBSh3OAEaEggCEBAaDAjU17u5DBB2GAAgABoTCBgQEBoNCNTXu7kMEPMBGAAgABoSCAQQEBoMCNTXu7kMED0YACAAGhMIDBAQGg0I1Ne7uQwQlAEYACAAGhIIDhAQGgwI1Ne7uQwQHBgAIAA=", "@CAISoQIyngIKDggCEAQgASgAMPT2u7kMGuwBCmEIgISvXxACGg84NjQ1OTMwNTY2MDcwMzgiFDg5NDYwODAwMjM1MTM4MDg0MDExKhArNDY3MTkwMDE0ODg3MzYzMgpLTjFCSjAwMDE0OLivopwGSImtopwGUABY2ARgBHACEiEIABC6+92cBhh1IAUqEQjsBBCIBBjygwUgrNTZBShxOAEaEggCEBAaDAj09ru5DBA8GAIgABoTCBgQEBoNCPT2u7kMEI4BGAIgABoSCAQQEBoMCPT2u7kMECUYAiAAGhMIDBAQGg0I9Pa7uQwQpgEYAiAAGhIIDhAQGgwI9Pa7uQwQNhgCIAAiHRob0AEB2AEI4AEB6AGMAfAB9AP4AROAAscBiAIP",
        "@CAISkgEyjwEKDggCEAYgASgAMPT2u7kMGmMKYQiAhK9fEAIaDzg2NDU5MzA1NjYwNzAzOCIUODk0NjA4MDAyMzUxMzgwODQwMTEqECs0NjcxOTAwMTQ4ODczNjMyCktOMUJKMDAwMTQ4uK+inAZIia2inAZQAFjYBGAEcAMiGBoWmAEAoAHYGKgBtwOwAciJBeAFAegFAQ==",
        "@CAIS5gEy4wEKDggCEAggASgAMPT2u7kMGmMKYQiAhK9fEAIaDzg2NDU5MzA1NjYwNzAzOCIUODk0NjA4MDAyMzUxMzgwODQwMTEqECs0NjcxOTAwMTQ4ODczNjMyCktOMUJKMDAwMTQ4uK+inAZIia2inAZQAFjYBGAEcAQibBpqkAICmgIDSU1JogIKMDEvMTUvMjAyMqoCCDExOjAyOjU0sAISuAIkwAIkyAII0ALgGNgCDOACtAboAr8D8AIg+AKsBoAD3wOIA9QYkgMETklTVJgDAaADFaoDBjk4NDc2MLIDBkI4Qjg0Ng==",
        "@CAIS5gEy4wEKDggCEAogASgAMPT2u7kMGmMKYQiAhK9fEAIaDzg2NDU5MzA1NjYwNzAzOCIUODk0NjA4MDAyMzUxMzgwODQwMTEqECs0NjcxOTAwMTQ4ODczNjMyCktOMUJKMDAwMTQ4uK+inAZIia2inAZQAFjYBGAEcAUibBpqkAIMmgIDSU1JogIKMTUvMTUvMjAyMqoCCDEyOjAyOjU0sAISuAIkwAIkyAII0ALMGNgCDOACoAboAtMD8AIg+AKYBoAD8wOIA+gYkgMETklTVJgDAaADFqoDBjk4NDc2MbIDBkI4Qjg0Nw=="
    };

    public TagAlertDataService()
    {
        // When an existing database has a lower schema version, Realm runs MigrationCallback while
        // opening it at version 1.
        var config = new RealmConfiguration()
        {
            SchemaVersion = 1,
        };

        config.MigrationCallback = (migration, oldSchemaVersion) =>
        {
            try
            {
                // Each old-schema row is copied into the new realm with a freshly generated
                // MonitorId. UniqueId, ScanDate and Data are kept, so the new MonitorIds are
                // unrelated to anything stored before.
                foreach (TagAlertNfcDownloadRecord item in migration.OldRealm.All<TagAlertNfcDownloadRecord>())
                {
                    var download = new TagAlertNfcDownloadRecord()
                    {
                        MonitorId = Guid.NewGuid().ToString(),
                        UniqueId = item.UniqueId,
                        ScanDate = item.ScanDate,
                        Data = item.Data,
                    };
                    migration.NewRealm.Add(download);
                }

            }
            catch (Exception ex)
            {
                // A failure is only logged. Rows added before the exception stay in the new realm,
                // and the schema upgrade goes on.
                Console.WriteLine(ex.Message);
            }
        };

        realmConfig = config;
        // This must be set before the first GetInstance call so that the first open, in
        // MigrateOldDate or LoadData, applies version 1 and the callback.
        RealmConfiguration.DefaultConfiguration = realmConfig;
        // The flag is false on a first run and after a conversion in which some row failed. In
        // both cases the conversion runs again, and MigrateOldDate loads the list itself.
        var isMigrated = Preferences.Get("Ismigrated", false);
        if (!isMigrated)
        {
            MigrateOldDate();
        }
        else
        {
            LoadData();
        }
    }

    /// <summary>
    /// Turns each old TagAlertNfcDownloadRecord, whose Data holds a serialized TagAlertNfcDownload,
    /// into a V2 summary row plus a TagAlertDataRecord, then deletes the old rows that converted.
    /// </summary>
    private void MigrateOldDate()
    {
        var results = Realm.GetInstance().All<TagAlertNfcDownloadRecord>();

        var realm = Realm.GetInstance();
        var converted = new List<TagAlertNfcDownloadRecord>();
        bool allConverted = true;
        foreach (var result in results)
        {
            // Deserialization runs before the try block, so only failures in the two writes below
            // mark the run as incomplete.
            TagAlertNfcDownload download = JsonConvert.DeserializeObject<TagAlertNfcDownload>(result.Data);

            try
            {
                // The two rows are written in separate transactions. If the second write fails
                // after the first has committed, the V2 row is kept, but the old row is not queued
                // for removal.
                realm.Write(() =>
                {
                    // TimeDownloaded is stored twice: as ScanDate, which LoadData sorts on, and as
                    // a DateTimeOffset. The offset follows the DateTime's Kind: zero for UTC, the
                    // local offset otherwise.
                    realm.Add(new TagAlertNfcDownloadRecordV2()
                    {
                        MonitorId = download.MonitorId.ToString(),
                        UniqueId = download.UniqueId.ToString(),
                        ScanDate = download.TimeDownloaded,
                        Device_Type = download.Device_Type,
                        IsUploadedToCloud = download.IsUploadedToCloud,
                        OriginatorNotes = download.OriginatorNotes,
                        SerialNumber = download.SerialNumber,
                        IsMultiDrop = download.BLEDevice.IsMultiDrop,
                        RemoteStartEnable = download.BLEDevice.RemoteStartEnable,
                        RemoteConfigEnable = download.BLEDevice.RemoteConfigEnable,
                        DeviceState = (int)download.DeviceState,
                        NumberOfCustomerResets = download.NumberOfCustomerResets,
                        TimeDownloaded = new DateTimeOffset(download.TimeDownloaded),
                        AlarmStatusByte = download.AlarmStatusByte,
                        OperatingState = (int)download.OperatingState,
                        NumberOfDataPoints = (int)download.NumberOfDataPoints,
                        DeviceConfigType = (int)download.DeviceConfig.DeviceType
                    });
                });
                realm.Write(() =>
                {
                    // The full JSON is kept because the summary columns do not carry every field.
                    // LoadData and GetDownloadedRecordDetails deserialize it back.
                    realm.Add(new TagAlertDataRecord()
                    {
                        MonitorId = download.MonitorId.ToString(),
                        UniqueId = download.UniqueId.ToString(),
                        Data = JsonConvert.SerializeObject(download)
                    });
                });
                // Only rows whose two writes both succeeded are collected for deletion.
                converted.Add(result);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                allConverted = false;
            }
        }

        // Only records that converted are removed from the old table; failed ones stay for the next start.
        realm.Write(() =>
        {
            foreach (var item in converted)
                realm.Remove(item);
        });
        // LoadData runs even after partial failure, so the list shows whatever reached the V2
        // table.
        LoadData();
        // The flag is set only when no row failed. Otherwise the next construction repeats the
        // conversion for the remaining old rows.
        if (allConverted)
            Preferences.Set("Ismigrated", true);
    }
    /// <summary>
    /// Downloads that are not from UltraBLE get a new UniqueId on each call, so adding the same
    /// object twice creates two entries. UltraBLE downloads keep their UniqueId and are checked for
    /// duplicates first.
    /// </summary>
    public void AddDownload(TagAlertNfcDownload download, bool isDownloadfromUltraBLE = false)
    {
        if (!isDownloadfromUltraBLE)
            download.UniqueId = Guid.NewGuid();
        // The MonitorId becomes the primary key of both stored rows, so an empty one is replaced
        // with a fresh Guid.
        if (download.MonitorId == Guid.Empty)
        {
            download.MonitorId = Guid.NewGuid();
        }
        download.IsDownload = true;
        // Duplicates are only checked on the UltraBLE path and against a non-empty list. Example:
        // a multi-use device with serial X and 2 resets is still added when X with 1 reset exists.
        // A single-use device with serial X is dropped whenever any X exists.
        if (isDownloadfromUltraBLE && Downloads != null && Downloads.Count > 0)
        {
            TagAlertNfcDownload duplicate;
            if (download.IsMultiUse)
                duplicate = Downloads.FirstOrDefault(x => x.SerialNumber.Equals(download.SerialNumber) && x.NumberOfCustomerResets.Equals(download.NumberOfCustomerResets));
            else
                duplicate = Downloads.FirstOrDefault(x => x.SerialNumber.Equals(download.SerialNumber));

            if (duplicate != null)
                return;
        }

        // The download goes to the front of the list before it is saved. If a write fails, it
        // stays in the list without stored rows until the next reload.
        Downloads.Insert(0, download);

        var realm = Realm.GetInstance();
        try
        {
            realm.Write(() =>
            {
                // The mapping matches MigrateOldDate. NumberOfDataPoints is cast from ulong to
                // int, which in the default unchecked context truncates values above int.MaxValue.
                realm.Add(new TagAlertNfcDownloadRecordV2()
                {
                    MonitorId = download.MonitorId.ToString(),
                    UniqueId = download.UniqueId.ToString(),
                    ScanDate = download.TimeDownloaded,
                    Device_Type = download.Device_Type,
                    IsUploadedToCloud = download.IsUploadedToCloud,
                    OriginatorNotes = download.OriginatorNotes,
                    SerialNumber = download.SerialNumber,
                    IsMultiDrop = download.BLEDevice.IsMultiDrop,
                    RemoteStartEnable = download.BLEDevice.RemoteStartEnable,
                    RemoteConfigEnable = download.BLEDevice.RemoteConfigEnable,
                    DeviceState = (int)download.DeviceState,
                    NumberOfCustomerResets = download.NumberOfCustomerResets,
                    TimeDownloaded = new DateTimeOffset(download.TimeDownloaded),
                    AlarmStatusByte = download.AlarmStatusByte,
                    OperatingState = (int)download.OperatingState,
                    NumberOfDataPoints = (int)download.NumberOfDataPoints,
                    DeviceConfigType = (int)download.DeviceConfig.DeviceType
                });
            });
            // Add without the update flag throws when a row with this MonitorId already exists.
            // The exception is caught below, and LoadData is then skipped.
            realm.Write(() =>
            {
                realm.Add(new TagAlertDataRecord()
                {
                    MonitorId = download.MonitorId.ToString(),
                    UniqueId = download.UniqueId.ToString(),
                    Data = JsonConvert.SerializeObject(download)
                });
            });
            // The reload replaces the inserted object with copies read back from the database and
            // raises PropertyChanged.
            LoadData();
        }
        catch (Exception ex)
        {
            Console.Write(ex.Message);
        }
    }

    /// <summary>
    /// Both upserts run in one write transaction, so an exception in either leaves both rows
    /// unchanged. The in-memory list is neither changed nor reloaded here.
    /// </summary>
    public void UpdateDownload(TagAlertNfcDownload download)
    {
        var realm = Realm.GetInstance();
        try
        {
            realm.Write(() =>
            {
                // Passing true makes Add an upsert keyed on the primary key. DeleteDownload's Find
                // calls use MonitorId as that key, so this replaces the row with the same
                // MonitorId. The TagAlertDataRecord copy is upserted the same way.
                realm.Add(new TagAlertNfcDownloadRecordV2()
                {
                    MonitorId = download.MonitorId.ToString(),
                    UniqueId = download.UniqueId.ToString(),
                    ScanDate = download.TimeDownloaded,
                    Data = JsonConvert.SerializeObject(download),
                    Device_Type = download.Device_Type,
                    IsUploadedToCloud = download.IsUploadedToCloud,
                    OriginatorNotes = download.OriginatorNotes,
                    SerialNumber = download.SerialNumber,
                    IsMultiDrop = download.BLEDevice.IsMultiDrop,
                    RemoteStartEnable = download.BLEDevice.RemoteStartEnable,
                    RemoteConfigEnable = download.BLEDevice.RemoteConfigEnable,
                    DeviceState = (int)download.DeviceState,
                    NumberOfCustomerResets = download.NumberOfCustomerResets,
                    TimeDownloaded = new DateTimeOffset(download.TimeDownloaded),
                    AlarmStatusByte = download.AlarmStatusByte,
                    OperatingState = (int)download.OperatingState,
                    NumberOfDataPoints = (int)download.NumberOfDataPoints,
                    DeviceConfigType = (int)download.DeviceConfig.DeviceType
                }, true);
                realm.Add(new TagAlertDataRecord()
                {
                    MonitorId = download.MonitorId.ToString(),
                    UniqueId = download.UniqueId.ToString(),
                    Data = JsonConvert.SerializeObject(download)
                }, true);
            });
        }
        catch (Exception ex)
        {
            Console.Write(ex.Message);
        }
    }

    /// <summary>
    /// Removes the list entry first. If a database step then throws, the entry is gone from the
    /// list while its stored rows remain.
    /// </summary>
    public void DeleteDownload(TagAlertNfcDownload download)
    {
        try
        {
            Downloads.Remove(download);
            var realm = Realm.GetInstance();
            // Find looks up the primary key and returns null when no row exists, so a download
            // held only in memory deletes nothing here.
            TagAlertNfcDownloadRecordV2 found = realm.Find<TagAlertNfcDownloadRecordV2>(download.MonitorId.ToString());
            if (found != null)
            {
                realm.Write(() =>
                {
                    realm.Remove(found);
                });
            }

            TagAlertDataRecord blerecord = realm.Find<TagAlertDataRecord>(download.MonitorId.ToString());
            if (blerecord != null)
            {
                realm.Write(() =>
                {
                    realm.Remove(blerecord);
                });
            }
        }
        catch (Exception e)
        {
            // The exception's message is not written out.
            Console.WriteLine("------------DeleteDownload------Exception---------------");
        }
    }

    /// <summary>
    /// Matching uses Contains, so "AB1" also matches "XAB12". At most one entry is deleted per
    /// call: the first match in list order, which is newest scan first after LoadData.
    /// </summary>
    public void DeleteDownloadForSerialNumber(string serialNumber, int numberOfCustomerResets = 0, bool isDownloadFromUltraBLE = false)
    {
        TagAlertNfcDownload user = null;
        if (isDownloadFromUltraBLE)
        {
            var answers = Downloads.Where(x => x.SerialNumber.Contains(serialNumber)).ToList();
            if (answers != null && answers.Count > 0)
            {
                // On the UltraBLE path, an exact reset-count match is preferred. Failing that, the
                // first matching entry that is NotStarted or in StartupDelay is taken; otherwise
                // nothing is deleted.
                user = answers.FirstOrDefault(x => x.NumberOfCustomerResets == numberOfCustomerResets);
                if (user == null)
                    user = answers.FirstOrDefault(x => x.OperatingState.Equals(TagAlertOperatingState.NotStarted) || x.OperatingState.Equals(TagAlertOperatingState.StartupDelay));
            }
        }
        else
            user = Downloads.FirstOrDefault(x => x.SerialNumber.Contains(serialNumber));

        if (user != null)
            DeleteDownload(user);
    }

    public void DeleteDownloadForMonitorID(Guid _monitorID)
    {
        // Does nothing when no list entry has this MonitorId.
        var user = Downloads.FirstOrDefault(x => x.MonitorId.Equals(_monitorID));
        if (user != null)
            DeleteDownload(user);
    }

    public void ClearDownloads()
    {
        // Assigning a new list raises PropertyChanged before the tables are emptied.
        Downloads = new List<TagAlertNfcDownload>();
        var realm = Realm.GetInstance();
        realm.Write(() =>
        {
            // The old-format table is cleared too, which leaves nothing for MigrateOldDate to
            // convert later. The three clears are separate transactions with no try block, so a
            // failure propagates to the caller.
            realm.RemoveAll<TagAlertNfcDownloadRecord>();
        });
        realm.Write(() =>
        {
            realm.RemoveAll<TagAlertNfcDownloadRecordV2>();
        });
        realm.Write(() =>
        {
            realm.RemoveAll<TagAlertDataRecord>();
        });
    }

    private void LoadData()
    {
        JsonSerializerSettings settings = new JsonSerializerSettings();
        settings.DateParseHandling = DateParseHandling.None;

        var realm = Realm.GetInstance();
        // Sorting newest ScanDate first gives the list order that the FirstOrDefault lookups
        // elsewhere rely on.
        var results = realm.All<TagAlertNfcDownloadRecordV2>().OrderByDescending(x => x.ScanDate);

        List<TagAlertNfcDownload> result = new List<TagAlertNfcDownload>();
        if (result != null)
        {
            foreach (TagAlertNfcDownloadRecordV2 item in results)
            {
                // Example: a row whose config type is TempTaleUltraBLE is always rebuilt from
                // columns, even when a data record exists. A TagAlertNFC row with a data record is
                // deserialized from the JSON.
                if ((item.DeviceConfigType == (int)DeviceType.TagAlertNFC || item.DeviceConfigType == (int)DeviceType.TempTaleGeoUltra) && realm.Find<TagAlertDataRecord>(item.MonitorId) != null)
                {
                    // For these config types the list entry is rebuilt from the full JSON kept in
                    // TagAlertDataRecord when a matching data record exists.
                    var dataMessage = realm.All<TagAlertDataRecord>().Where(X => X.MonitorId == item.MonitorId.ToString()).FirstOrDefault().Data;
                    // The deserialized object takes its MonitorId and every other field from the
                    // stored JSON.
                    TagAlertNfcDownload data = JsonConvert.DeserializeObject<TagAlertNfcDownload>(dataMessage);
                    result.Add(data);
                }
                else
                {
                    // Other types, and rows without a data record, are rebuilt from the V2 summary columns only. Any field without
                    // a column keeps its default value.
                    var download = new TagAlertNfcDownload
                    {
                        SerialNumber = item.SerialNumber,
                        OriginatorNotes = item.OriginatorNotes,
                        IsUploadedToCloud = item.IsUploadedToCloud,
                        Device_Type = item.Device_Type,
                        DeviceState = (TagAlertOperatingState)item.DeviceState,
                        DeviceConfig = GetDeviceConfig((DeviceType)item.DeviceConfigType),
                        NumberOfCustomerResets = (ushort)item.NumberOfCustomerResets,
                        TimeDownloaded = item.TimeDownloaded.LocalDateTime,
                        AlarmStatusByte = item.AlarmStatusByte,
                        OperatingState = (TagAlertOperatingState)item.OperatingState,
                        NumberOfDataPoints = (ulong)item.NumberOfDataPoints,
                        UniqueId = new Guid(item.UniqueId),
                        BLEDevice = new Models.Bluetooth.BLEDevice
                        {
                            IsMultiDrop = item.IsMultiDrop,
                            RemoteConfigEnable = item.RemoteConfigEnable,
                            RemoteStartEnable = item.RemoteStartEnable
                        }
                    };
                    // The MonitorId is copied only when the new object has none yet and the row
                    // holds a non-empty string.
                    if (download.MonitorId == Guid.Empty && !String.IsNullOrEmpty(item.MonitorId))
                        download.MonitorId = new Guid(item.MonitorId);
                    result.Add(download);
                }

            }
        }

        // A new list instance always passes the setter's check, so listeners are notified on every
        // reload.
        Downloads = new List<TagAlertNfcDownload>(result);

    }

    /// <summary>
    /// The four known types map to their own configuration. Any other value falls back to the
    /// TempTaleUltraBLE configuration.
    /// </summary>
    private DeviceConfig GetDeviceConfig(DeviceType deviceType)
    {
        switch (deviceType)
        {
            case DeviceType.TagAlertNFC: return DataHelpers.GetDeviceConfig(DeviceType.TagAlertNFC);
            case DeviceType.TempTaleGeoUltra: return DataHelpers.GetDeviceConfig(DeviceType.TempTaleGeoUltra);
            case DeviceType.TempTaleGeoUltraBLE: return DataHelpers.GetDeviceConfig(DeviceType.TempTaleGeoUltraBLE);
            case DeviceType.TempTaleUltraBLE: return DataHelpers.GetDeviceConfig(DeviceType.TempTaleUltraBLE);
            default: return DataHelpers.GetDeviceConfig(DeviceType.TempTaleUltraBLE);
        }
    }

    /// <summary>
    /// For each V2 row that still holds JSON in Data, this upserts a data row with the same ids and
    /// JSON. It then refreshes the row's summary columns from that JSON and clears Data. ScanDate
    /// is left as it was.
    /// </summary>
    public void MigrateTo()
    {
        try
        {
            var results = Realm.GetInstance().All<TagAlertNfcDownloadRecordV2>();

            var realm = Realm.GetInstance();
            foreach (var result in results)
            {
                // A row without Data is migrated already, or AddDownload stored it with its data record.
                if (result.Data == null)
                    continue;
                // The data row is upserted, so running this again after a partial run overwrites
                // instead of throwing.
                realm.Write(() =>
                {
                    realm.Add(new TagAlertDataRecord()
                    {
                        MonitorId = result.MonitorId,
                        UniqueId = result.UniqueId,
                        Data = result.Data,
                    }, true);
                });
                // Fetches the same row again by its MonitorId primary key before editing it.
                TagAlertNfcDownloadRecordV2 found = realm.Find<TagAlertNfcDownloadRecordV2>(result.MonitorId.ToString());
                if (found != null)
                {
                    TagAlertNfcDownload download = JsonConvert.DeserializeObject<TagAlertNfcDownload>(result.Data);
                    realm.Write(() =>
                        {
                            // Clearing Data in the same transaction as the column updates means a
                            // row either keeps its JSON or holds refreshed columns.
                            found.Data = null;
                            found.Device_Type = download.Device_Type;
                            found.IsUploadedToCloud = download.IsUploadedToCloud;
                            found.OriginatorNotes = download.OriginatorNotes;
                            found.SerialNumber = download.SerialNumber;
                            found.IsMultiDrop = download.BLEDevice.IsMultiDrop;
                            found.RemoteStartEnable = download.BLEDevice.RemoteStartEnable;
                            found.RemoteConfigEnable = download.BLEDevice.RemoteConfigEnable;
                            found.DeviceState = (int)download.DeviceState;
                            found.NumberOfCustomerResets = download.NumberOfCustomerResets;
                            found.TimeDownloaded = new DateTimeOffset(download.TimeDownloaded);
                            found.AlarmStatusByte = download.AlarmStatusByte;
                            found.OperatingState = (int)download.OperatingState;
                            found.NumberOfDataPoints = (int)download.NumberOfDataPoints;
                            found.DeviceConfigType = (int)download.DeviceConfig.DeviceType;
                        });
                }
            }
            // The flag is set only when the loop finishes. Any exception ends the run silently,
            // keeping the rows already moved and leaving the flag unset.
            Preferences.Set("IsDatabaseTableMigration", true);
        }
        catch (Exception ex)
        {
        }
    }

    public TagAlertNfcDownload GetDownloadedRecordDetails(TagAlertNfcDownload vm)
    {
        // Precondition: Downloads holds an entry with the same serial number and reset count. When
        // that entry's MonitorId has no TagAlertDataRecord, the given download is returned.
        var monitorid = Downloads.Find(X => X.SerialNumber == vm.SerialNumber && X.NumberOfCustomerResets == vm.NumberOfCustomerResets).MonitorId.ToString();
        // The null-conditional yields null when no data row exists, which makes the method return
        // its argument unchanged.
        var dataMessage = Realm.GetInstance().All<TagAlertDataRecord>().Where(X => X.MonitorId == monitorid).FirstOrDefault()?.Data;
        if (dataMessage == null)
            return vm;
        TagAlertNfcDownload data = JsonConvert.DeserializeObject<TagAlertNfcDownload>(dataMessage);
        // When permissions are missing, ApplyExistingPermissions is run on the deserialized copy.
        // That copy is returned, not the argument.
        if (!data.IsPermissionsPresent)
        {
            DataHelpers.ApplyExistingPermissions(data);
        }
        return data;
    }

    public TagAlertNfcDownload GenerateTestData(string type)
    {
        // Cycles 0, 1, 0, 1 across calls: the first three calls use indexes 0, 1 and 0.
        nfcDataIndex++;
        if (nfcDataIndex > 1)
            nfcDataIndex = 0;

        var download = new TagAlertNfcDownload(Convert.FromBase64String(testData[nfcDataIndex]));
        download.TimeDownloaded = DateTime.Now;
        // For an unrecognised type string, the object keeps whatever configuration its byte
        // constructor set.
        switch (type)
        {
            case "TagAlert NFC":
                download.DeviceConfig = DataHelpers.GetDeviceConfig(DeviceType.TagAlertNFC);
                break;
            case "TempTale GEO Ultra":
                download.DeviceConfig = DataHelpers.GetDeviceConfig(DeviceType.TempTaleGeoUltra);
                // The serial ends with the index, so the second call gives "ABCDFE82D1".
                download.SerialNumber = "ABCDFE82D" + nfcDataIndex.ToString();
                download.OriginatorNotes = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Aenean euismod.";
                break;
            case "TempTale Ultra BLE":
                download.DeviceConfig = DataHelpers.GetDeviceConfig(DeviceType.TempTaleUltraBLE);
                download.SerialNumber = "ACFGHE61D" + nfcDataIndex.ToString();
                download.OriginatorNotes = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Aenean euismod bibendum laoreet. Proin gravida dolor sit amet lacus accumsan et viverra justo commodo.";
                break;
            case "TempTale NextGen BLE":
                // new Guid() is Guid.Empty. AddDownload replaces it unless the UltraBLE flag is
                // passed.
                download.UniqueId = new Guid();
                download.DeviceName = "GEOX";
	            download.AlarmStatusByte = 0;
                download.BLEDevice = new BLEDevice();
                download.OriginatorNotes = string.Empty;
                download.IsUploadedToCloud = false;
                download.UploadedTocloudDate = DateTime.MinValue;
                download.NumberOfCustomerResets = 0;
                download.IsDownload = true;
                download.DeviceConfig = DataHelpers.GetDeviceConfig(DeviceType.TempTaleGeoUltraBLE);
                download.BLEDevice.DeviceState = TagAlertOperatingState.Stopped;
                download.DeviceState = TagAlertOperatingState.Stopped;
                download.OperatingState = TagAlertOperatingState.Stopped;
                download.SerialNumber = "KN1BJ00014";
                // The summary is built with an empty Guid and points at the shared protobufList
                // instance, not a copy.
                var bleData = new BLESummaryData(Guid.Empty);
                bleData.ProtobufMessages = protobufList;
                download.BLEData = bleData;
                break;
        }
        return download;
    }

    protected void OnPropertyChanged(string propertyName)
    {
        // The null-conditional call means raising the event with no subscribers does nothing.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
