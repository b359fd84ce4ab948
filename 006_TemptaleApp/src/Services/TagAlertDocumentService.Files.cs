using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using DeviceType = TemptaleApp.Models.DeviceType;
using PointF = Syncfusion.Drawing.PointF;

namespace TemptaleApp.Services;

/// <summary>
/// The files of an export: the PDF report (one download or several in one document), the CSV of
/// a download and its rows, the GEO-X TTV file, and the table helpers the report pieces draw with.
/// Files go to the documents folder under the download's file names.
/// </summary>
public partial class TagAlertDocumentService : ITagAlertDocumentService
{
    static string DocumentsFolder => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

    #region batches and PDF files

    /// <summary>
    /// Writes the files of each download for the export type ("pdf", "coc", "csv" or "ttv"; "0"
    /// and anything else give the PDF) and gives their paths, in the downloads' order.
    /// </summary>
    public List<string> CreateFileBatch(List<TagAlertNfcDownloadViewModel> downloads, string type = "0", bool includeCOC = false, string comment = "")
    {
        var files = new List<string>();
        foreach (var download in downloads ?? new List<TagAlertNfcDownloadViewModel>())
        {
            switch (type)
            {
                case "ttv":
                    files.Add(CreateTtvFile(download.Data));
                    break;
                case "csv":
                    files.Add(CreateCsvFile(download));
                    break;
                default:
                    files.Add(CreatePdfFile(download, type, includeCOC, comment));
                    break;
            }
        }
        return files;
    }

    /// <summary>
    /// The PDF of one download: written to outputStream when one is given, else to its file. Gives
    /// the file's path (the name it would have when written to a stream).
    /// </summary>
    public string CreatePdfFile(TagAlertNfcDownloadViewModel download, string type = "0", bool includeCOC = false, string comment = "", Stream outputStream = null)
    {
        var fileName = type == "coc" ? download.Data.CocFileName : download.Data.PdfFileName;
        return WritePdf(new List<TagAlertNfcDownloadViewModel> { download }, fileName, type, includeCOC, comment, outputStream);
    }

    /// <summary>
    /// One PDF holding the reports of all the downloads, one after the other; named after the
    /// first.
    /// </summary>
    public string CreatePdfFiles(List<TagAlertNfcDownloadViewModel> download, string type = "0", bool includeCOC = false, string comment = "", Stream outputStream = null)
    {
        if (download == null || download.Count == 0)
            return null;
        return WritePdf(download, download[0].Data.PdfFileName, type, includeCOC, comment, outputStream);
    }

    string WritePdf(List<TagAlertNfcDownloadViewModel> downloads, string fileName, string type, bool includeCOC, string comment, Stream outputStream)
    {
        if (CultureInfo == null)
            SetCultureInfo();

        var path = Path.Combine(DocumentsFolder, fileName);
        using (var document = new PdfDocument())
        {
            foreach (var vm in downloads)
            {
                // "coc" exports only the certificate; a PDF adds it when asked and the monitor has one.
                if (type != "coc")
                    DrawPdfReport(document, document.Pages.Add(), comment ?? string.Empty, vm);
                if (type == "coc" || (includeCOC && vm.Data.CocEnabled))
                    DrawCOC(document, document.Pages.Add(), vm.Data);
            }

            if (outputStream != null)
            {
                document.Save(outputStream);
            }
            else
            {
                Directory.CreateDirectory(DocumentsFolder);
                using var file = new FileStream(path, FileMode.Create, FileAccess.Write);
                document.Save(file);
            }
            document.Close(true);
        }
        return path;
    }
    #endregion

    #region CSV

    /// <summary>
    /// One row per configured alarm (one row without alarm cells when none is), each carrying the
    /// trip's figures in the user's unit.
    /// </summary>
    public List<TagAlertCsvModel> GetCsvModels(TagAlertNfcDownloadViewModel download)
    {
        var data = download.Data;
        // The user's PDF language, as the PDF has it (not whatever culture the thread has until a PDF is made).
        if (CultureInfo == null)
            SetCultureInfo();
        var culture = CultureInfo;
        string Time(DateTime time) => time == DateTime.MinValue ? "--" : DataHelpers.DateTimeConvertToDisplayInPDF(time, false, culture);
        string Span(long seconds) => DataHelpers.GetTimeThresholdString(seconds, true);

        TagAlertCsvModel TripRow() => new TagAlertCsvModel
        {
            Mode = data.IsMultiUse ? "Multi use" : "Single use",
            StartupDelay = Span(data.StartupDelay),
            Interval = Span(data.SamplingInterval),
            TimeStarted = Time(data.TimeStarted),
            TimeDownloaded = Time(data.TimeDownloaded),
            ReadTemp = DataHelpers.GetConvertedTemperature(data.Sensor1CurrentReading),
            TimeStopped = Time(data.TimeStopped),
            TimeZone = TimeZoneInfo.Local.GetUtcOffset(data.TimeDownloaded == DateTime.MinValue ? DateTime.Now : data.TimeDownloaded).ToString(@"hh\:mm"),
            Duration = Span((long)data.NumberOfDataPoints * data.SamplingInterval),
            AverageTemp = DataHelpers.GetConvertedTemperature(data.Sensor1Average),
            MinimumTemp = DataHelpers.GetConvertedTemperature(data.Sensor1Minimum),
            MaximumTemp = DataHelpers.GetConvertedTemperature(data.Sensor1Maximum),
            MKT = DataHelpers.GetConvertedTemperature(data.FullTripMKT),
        };

        var rows = new List<TagAlertCsvModel>();
        foreach (var alarm in data.ConfiguredAlarms ?? new List<TagAlertAlarmData>())
        {
            var row = TripRow();
            bool triggered = alarm.State == TagAlertAlarmStatus.Alarmed || alarm.State == TagAlertAlarmStatus.StoppedAlarmed;
            bool below = alarm.AlarmType.ToString().StartsWith("Low", StringComparison.Ordinal) || alarm.AlarmType == TagAlertAlarmType.BelowHumidity;
            string total = Span(alarm.TotalCount1 * data.SamplingInterval);
            string events = alarm.NumberOfEvents1.ToString(culture);
            string longest = Span(alarm.LongestTimeLimit1 * data.SamplingInterval);

            row.AlarmNumber = alarm.AlarmNumber.ToString(culture);
            row.LimitsThresholds = DataHelpers.GetConfigString(data, alarm, true);
            row.AlarmStatus = triggered ? "Alarm" : "OK";
            // The details' time remaining (TagAlertAlarmDataViewModel's rule by alarm type) for an alarm not triggered.
            row.TimeRemaining = triggered ? Span(Math.Max(0, ((long)alarm.TimeThreshold1 - alarm.TotalCount1) * data.SamplingInterval)) : new TagAlertAlarmDataViewModel(alarm, data).Data2;
            row.Triggered = triggered ? Time(alarm.TriggeredTime) : "--";
            row.TriggeredTemp = triggered ? DataHelpers.GetConvertedTemperature(alarm.TriggeredTemp) : "--";
            row.TotalTimeAbove = below ? "--" : total;
            row.NumberEventsAbove = below ? "--" : events;
            row.LongestTimeAbove = below ? "--" : longest;
            row.TotalTimeBelow = below ? total : "--";
            row.NumberEventsBelow = below ? events : "--";
            row.LongestTimeBelow = below ? longest : "--";
            rows.Add(row);
        }
        if (rows.Count == 0)
            rows.Add(TripRow());
        return rows;
    }

    /// <summary>Writes the CSV (a header line, then the rows of GetCsvModels) and gives its path.</summary>
    public string CreateCsvFile(TagAlertNfcDownloadViewModel download)
    {
        var builder = new StringBuilder();
        builder.AppendLine(string.Join(",", TagAlertCsvModel.Columns));
        foreach (var row in GetCsvModels(download))
            builder.AppendLine(string.Join(",", row.Cells().Select(CsvCell)));

        Directory.CreateDirectory(DocumentsFolder);
        var path = Path.Combine(DocumentsFolder, download.Data.CsvFileName);
        File.WriteAllText(path, builder.ToString(), new UTF8Encoding(true));
        return path;
    }

    static string CsvCell(string value)
    {
        value ??= string.Empty;
        return value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
    }
    #endregion

    #region GEO-X TTV

    /// <summary>
    /// The TTV file of a GEO-X download: each sensor's readings (°F), the marks and the alarms,
    /// written as the Ultra's TTV is.
    /// </summary>
    public string CreateGEOXTtvFile(TagAlertNfcDownload download)
    {
        CultureInfo culture = new("en-US", false);
        var bleData = download.BLEData ?? new BLESummaryData(download.UniqueId);

        XElement Sensor(int number, string type, string units, List<DataPoint> points, bool fahrenheit) =>
            new XElement("Sensor",
                new XAttribute("Num", number),
                new XAttribute("Type", type),
                new XAttribute("Units", units),
                new XElement("FirstPointRecorded", new XAttribute("V", (points.Count > 0 ? points[0].DateTime : download.TimeStarted).DateTimeConvertToSaveFormat())),
                new XElement("NumberOfPoints", new XAttribute("V", points.Count)),
                new XElement("StartupDelay", new XAttribute("V", download.StartupDelay)),
                new XElement("Interval", new XAttribute("V", download.SamplingInterval)),
                new XElement("DownloadData", points.ConvertAll(p => new XElement("D",
                    new XAttribute("V", (fahrenheit ? DataHelpers.GetCtoF((float)p.Value) : (float)p.Value).ToString(culture))))));

        var sensors = new XElement("Sensors");
        int sensorNumber = 1;
        if (bleData.GraphDataPoint.Count > 0)
            sensors.Add(Sensor(sensorNumber++, "AmbientSensor", "Fahrenheit", bleData.GraphDataPoint, true));
        if (bleData.ProbeGraphDataPoint.Count > 0)
            sensors.Add(Sensor(sensorNumber++, "ProbeSensor", "Fahrenheit", bleData.ProbeGraphDataPoint, true));
        if (bleData.HumidityGraphDataPoint.Count > 0)
            sensors.Add(Sensor(sensorNumber++, "HumiditySensor", "Percent", bleData.HumidityGraphDataPoint, false));

        var alarms = new XElement("MultiAlarms",
            new XAttribute("IdealLow", DataHelpers.GetCtoF(download.IdealRangeLow)),
            new XAttribute("IdealHigh", DataHelpers.GetCtoF(download.IdealRangeHigh)),
            new XAttribute("IdealEnable", download.IdealRangeEnabled.ToString(culture)),
            new XAttribute("ActEnergy", download.MktActivationEnergy),
            (download.Alarms ?? new List<TagAlertAlarmData>()).ConvertAll(alarm => new XElement("MultiAlarm",
                new XAttribute("AlarmNumber", alarm.AlarmNumber),
                new XAttribute("Type", (int)alarm.AlarmType),
                new XAttribute("Threshold", alarm.TimeThreshold1),
                new XAttribute("Enabled", alarm.AlarmEnabled),
                new XAttribute("Triggered", alarm.State == TagAlertAlarmStatus.Alarmed || alarm.State == TagAlertAlarmStatus.StoppedAlarmed),
                new XAttribute("TimeTriggered", alarm.TriggeredTime.ToString(culture)),
                new XElement("AlarmRanges", new XElement("AlarmRange",
                    new XAttribute("RangeNumber", 1),
                    new XAttribute("LowRange", DataHelpers.GetCtoF(alarm.LowValue1).ToString(culture)),
                    new XAttribute("HighRange", DataHelpers.GetCtoF(alarm.HighValue1).ToString(culture)))))));

        XDocument xDocument = new(
            new XElement("MonitorData",
                new XAttribute("Culture", "en-US"),
                new XElement("Monitor",
                    new XAttribute("Trip", download.TripNumber),
                    new XAttribute("Serial", download.SerialNumber),
                    new XAttribute("ResetCount", download.NumberOfCustomerResets),
                    new XAttribute("Type", "TempTaleGeoX"),
                    new XElement("MonitorStopped", new XAttribute("V", download.TimeStopped.DateTimeConvertToSaveFormat())),
                    new XElement("DownloadedOn", new XAttribute("V", download.TimeDownloaded.DateTimeConvertToSaveFormat())),
                    new XElement("DownloadedBy", new XAttribute("V", "TempTale Mobile App")),
                    new XElement("ConfigurationNotes", new XAttribute("V", download.OriginatorNotes ?? string.Empty)),
                    new XElement("MarkPoints", bleData.MarkedDataPoint.ConvertAll(p => new XElement("M", new XAttribute("V", p.Sequence_number.ToString(culture))))),
                    sensors,
                    alarms)));

        string filePath = Path.Combine(DocumentsFolder, download.TtvFileName);
        Directory.CreateDirectory(DocumentsFolder);
        // Written as the Ultra's TTV is: the XML through the same DES transform.
        using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
        using (var des = DES.Create())
        {
            des.Key = Encoding.ASCII.GetBytes("KEY_HERE");
            des.IV = Encoding.ASCII.GetBytes("KEY_HERE");
            using var cs = new CryptoStream(fs, des.CreateEncryptor(), CryptoStreamMode.Write);
            using var sw = new StreamWriter(cs);
            sw.Write(xDocument.ToString().Trim());
        }
        return filePath;
    }
    #endregion

    #region table helpers

    private string DateTimeConvertToSaveFormat(DateTime time) => time.DateTimeConvertToSaveFormat();

    /// <summary>
    /// A two-column table of titles and values. rowPadding pads inside the frame; spacing puts
    /// 2 pt between cells; addingBorder frames it; columnWidth is the table's width (half the page
    /// when -1); alignment is the values' alignment.
    /// </summary>
    PdfLayoutResult DrawDataTable(PdfDocument document, PdfPage page, float x, float y, string title = null, List<TableEntry> entries = null,
        int rowPadding = 6, bool spacing = true, bool addingBorder = true, PdfTextAlignment alignment = PdfTextAlignment.Right, float columnWidth = -1)
    {
        return DrawTable(page, x, y, title, entries, rowPadding, spacing, addingBorder, columnWidth, alignment, 2);
    }

    PdfLayoutResult DrawDataTable(PdfDocument document, PdfPage page, float x, float y, string title, List<TableEntry> entries, int padding, PdfTextAlignment textAlignment)
    {
        return DrawTable(page, x, y, title, entries, padding, false, false, -1, textAlignment, 2);
    }

    /// <summary>One column: each entry's title (which already holds its value) on its own line.</summary>
    PdfLayoutResult DrawDataTableWithoutSpacing(PdfDocument document, PdfPage page, float x, float y, string title = null, List<TableEntry> entries = null,
        int rowPadding = 0, bool spacing = false, bool addingBorder = false, float columnWidth = -1, PdfTextAlignment alignment = PdfTextAlignment.Left)
    {
        return DrawTable(page, x, y, title, entries, rowPadding, spacing, addingBorder, columnWidth, alignment, 1);
    }

    /// <summary>Three columns: title, first sensor's value, second sensor's value.</summary>
    PdfLayoutResult Draw3DataTable(PdfDocument document, PdfPage page, float x, float y, string title = null, List<TableEntry> entries = null,
        int rowPadding = 0, bool spacing = false, bool addingBorder = false, float columnWidth = -1, PdfTextAlignment alignment = PdfTextAlignment.Left)
    {
        return DrawTable(page, x, y, title, entries, rowPadding, spacing, addingBorder, columnWidth, alignment, 3);
    }

    /// <summary>Two columns of equal width, values aligned left, no frame.</summary>
    PdfLayoutResult DrawDataTableEqually(PdfDocument document, PdfPage page, float x, float y, string title = null, List<TableEntry> entries = null)
    {
        return DrawTable(page, x, y, title, entries, 0, false, false, -1, PdfTextAlignment.Left, 2);
    }

    PdfLayoutResult DrawTable(PdfPage page, float x, float y, string title, List<TableEntry> entries, int padding, bool spacing,
        bool border, float width, PdfTextAlignment alignment, int columns)
    {
        if (!initDone)
            Setup();
        entries ??= new List<TableEntry>();
        float tableWidth = width < 0 ? (page.GetClientSize().Width / 2) - 5 : width;

        if (border)
            page.Graphics.DrawRectangle(linePenGray, new RectangleF(x, y, tableWidth, (entries.Count + 1) * 14));
        if (!string.IsNullOrWhiteSpace(title))
            page.Graphics.DrawString(title, fontBold, PdfBrushes.Black, new PointF(x + padding, y + padding));

        var table = new PdfLightTable();
        table.Style.DefaultStyle = tableCellStyle;
        table.Style.CellSpacing = spacing ? 2 : 0;
        table.DataSourceType = PdfLightTableDataSourceType.TableDirect;
        float columnWidth = (tableWidth - padding * 2) / columns;
        for (int i = 0; i < columns; i++)
            table.Columns.Add(new PdfColumn { Width = columnWidth, StringFormat = new PdfStringFormat { Alignment = i == 0 ? PdfTextAlignment.Left : alignment } });

        foreach (var entry in entries)
        {
            if (columns == 1)
                table.Rows.Add(new object[] { entry.Title ?? string.Empty });
            else if (columns == 2)
                table.Rows.Add(new object[] { entry.Title ?? string.Empty, entry.Value ?? string.Empty });
            else
                table.Rows.Add(new object[] { entry.Title ?? string.Empty, entry.Value ?? string.Empty, entry.Value2 ?? string.Empty });
        }

        float top = string.IsNullOrWhiteSpace(title) ? y + padding : y + padding + 10;
        return table.Draw(page, new PointF(x + padding, top));
    }

    /// <summary>The GEO-X alarm summary: the same table as the Rennerex loggers'.</summary>
    private float DrawAlarmSummaryForGEOX(PdfDocument document, PdfPage page, TagAlertNfcDownloadViewModel vm, float pageColumnWidth, float yPos)
    {
        return DrawAlarmSummaryForRENSARIX(document, page, vm, pageColumnWidth, yPos);
    }
    #endregion
}
