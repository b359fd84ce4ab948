/*
 * Contract for turning TagAlert download view models into report files: batches, PDF, CSV and TTV.
 * It also builds Syncfusion charts and draws reports onto Syncfusion PDF pages, and sets the
 * culture used for output.
 */
using System.Collections.Generic;
using System.IO;
using Syncfusion.Maui.Charts;
using Syncfusion.Pdf;
using TemptaleApp.Models;

namespace TemptaleApp.Interfaces;

public interface ITagAlertDocumentService
{
    /// <summary>
    /// Type defaults to "0" and includeCOC to false. Both PDF methods repeat these defaults and add
    /// an optional output stream that defaults to null.
    /// </summary>
    List<string> CreateFileBatch(List<TagAlertNfcDownloadViewModel> downloads, string type = "0", bool includeCOC = false, string comment = "");
    List<TagAlertCsvModel> GetCsvModels(TagAlertNfcDownloadViewModel download);
    string CreatePdfFile(TagAlertNfcDownloadViewModel download, string type = "0", bool includeCOC = false, string comment = "", Stream outputStream = null);
    string CreatePdfFiles(List<TagAlertNfcDownloadViewModel> download, string type = "0", bool includeCOC = false, string comment = "", Stream outputStream = null);
    string CreateCsvFile(TagAlertNfcDownloadViewModel download);
    /// <summary>
    /// Unlike the CSV and PDF methods, this method builds the TTV file from the raw
    /// TagAlertNfcDownload rather than from the view model.
    /// </summary>
    string CreateTtvFile(TagAlertNfcDownload download);
    void DrawPdfReport(PdfDocument document, PdfPage page, string comment, TagAlertNfcDownloadViewModel vm);
    /// <summary>
    /// This method takes the raw download, not the view model, whereas DrawPdfReport works from the
    /// view model.
    /// </summary>
    void DrawCOC(PdfDocument document, PdfPage page, TagAlertNfcDownload download);
    void SetChartStream(Stream chartStream);
    void GraphChartInit(TagAlertNfcDownloadViewModel download);
    SfCartesianChart CreateChartStream(TagAlertNfcDownloadViewModel Download);
    void Graph_DualSensor_ChartInit(TagAlertNfcDownloadViewModel download);
    SfCartesianChart CreateGEOXChartStream(TagAlertNfcDownloadViewModel Download);
    void SetCultureInfo();

}
