/*
 * Contract over a List of TagAlert downloads. It adds, updates and deletes entries by object,
 * serial number or monitor ID, clears them, builds test data by type, looks up a stored record's
 * details and runs a migration.
 */
using System.Collections.Generic;
using TemptaleApp.Models;

namespace TemptaleApp.Interfaces;

public interface ITagAlertDataService
{
    public List<TagAlertNfcDownload> Downloads { get; set; }

    void AddDownload(TagAlertNfcDownload download, bool isDownloadfromUltraBLE = false);
    void UpdateDownload(TagAlertNfcDownload download);
    void DeleteDownload(TagAlertNfcDownload download);
    /// <summary>
    /// The reset count defaults to 0 and the UltraBLE flag to false, which mirrors the flag that
    /// AddDownload takes.
    /// </summary>
    void DeleteDownloadForSerialNumber(string serialNumber, int numberOfCustomerResets = 0, bool isDownloadFromUltraBLE = false);
    void DeleteDownloadForMonitorID(System.Guid monitorID);
    void ClearDownloads();
    public TagAlertNfcDownload GenerateTestData(string type);
    TagAlertNfcDownload GetDownloadedRecordDetails(TagAlertNfcDownload vm);
    void MigrateTo();
}
