using System;
using Realms;

namespace TemptaleApp.Models;

/// <summary>
/// The first storage form of a download: its whole JSON under a MonitorId. Only read, to move
/// old data to the two records below.
/// </summary>
public class TagAlertNfcDownloadRecord : RealmObject
{
    [PrimaryKey]
    public string MonitorId { get; set; }
    public string UniqueId { get; set; }
    public DateTimeOffset ScanDate { get; set; }
    public string Data { get; set; }
}

/// <summary>
/// The summary row of a download, the columns the list needs without reading the JSON.
/// </summary>
public class TagAlertNfcDownloadRecordV2 : RealmObject
{
    [PrimaryKey]
    public string MonitorId { get; set; }
    public string UniqueId { get; set; }
    public DateTimeOffset ScanDate { get; set; }
    public string Data { get; set; }
    public string Device_Type { get; set; }
    public bool IsUploadedToCloud { get; set; }
    public string OriginatorNotes { get; set; }
    public string SerialNumber { get; set; }
    public bool IsMultiDrop { get; set; }
    public bool RemoteStartEnable { get; set; }
    public bool RemoteConfigEnable { get; set; }
    public int DeviceState { get; set; }
    public int NumberOfCustomerResets { get; set; }
    public DateTimeOffset TimeDownloaded { get; set; }
    public byte AlarmStatusByte { get; set; }
    public int OperatingState { get; set; }
    public int NumberOfDataPoints { get; set; }
    public int DeviceConfigType { get; set; }
}

/// <summary>
/// The whole download as JSON, under the same MonitorId as its summary row.
/// </summary>
public class TagAlertDataRecord : RealmObject
{
    [PrimaryKey]
    public string MonitorId { get; set; }
    public string UniqueId { get; set; }
    public string Data { get; set; }
}
