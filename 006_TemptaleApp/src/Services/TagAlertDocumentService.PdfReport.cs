/*
 * Lays out a one-page PDF report for a downloaded device record using Syncfusion drawing calls.
 * DrawPdfReport is the entry point. It loads fonts through Setup on first use, then draws the
 * logo, a title chosen by device type, the serial or trip line and an optional shipment tag block.
 * Next it hands off to per-device configuration, recorded-data, alarm-summary and notes sections,
 * and draws a footer last. A running vertical position, yPos, passes through these sections; some
 * section drawers return the updated value and others are followed by fixed advances. Fonts, pens,
 * the table cell style and the initDone flag are instance fields that every drawing method reads.
 */
using PointF = Syncfusion.Drawing.PointF;
using DeviceType = TemptaleApp.Models.DeviceType;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Helpers;
using TemptaleApp.Resources.Resx;
using CommunityToolkit.Mvvm.Messaging;
using Newtonsoft.Json.Linq;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;
using System.Reflection;
using static TemptaleApp.Helpers.DataHelpers;
using PdfColor = Syncfusion.Drawing.Color;
using Path = System.IO.Path;
using PdfCellStyle = Syncfusion.Pdf.Tables.PdfCellStyle;
using PdfGrid = Syncfusion.Pdf.Grid.PdfGrid;
using PdfMargins = Syncfusion.Pdf.PdfMargins;
using PdfRow = Syncfusion.Pdf.Grid.PdfGridRow;

namespace TemptaleApp.Services;
public partial class TagAlertDocumentService : ITagAlertDocumentService
{
    #region TABLE FUNCTIONS

    /// <summary>
    /// Draws an optional frame and bold title, then a two-column label/value table of the entries,
    /// and returns the table's layout result. Each column is (w - 2*padding) / 2, where w is width,
    /// or the half-page column width when width is negative. For example, a client width of 515
    /// gives a column width of 252.5, so with padding 6 each table column is 120.25 points wide.
    /// </summary>
    PdfLayoutResult DrawDataTable(PdfDocument document, PdfPage page, float x, float y, string title, List<TableEntry> data, int padding = 6, bool border = true, bool frame = true, float width = -1, PdfTextAlignment valueAlignment = PdfTextAlignment.Right)
    {
        // Half the client width minus 5 lets two such columns, the right one starting at this
        // value plus 10, fill the page with a 10-point gutter between them.
        var pageColumnWidth = (page.GetClientSize().Width / 2) - 5;

        if (frame)
        {
            // The frame always uses the half-page column width and allows 14 points per row plus
            // one row for the title, so 3 entries give a height of 56.
            page.Graphics.DrawRectangle(linePenGray, new RectangleF(x, y, pageColumnWidth, (data.Count + 1) * 14));
        }

        if (!String.IsNullOrWhiteSpace(title))
        {
            page.Graphics.DrawString(title, fontBold, PdfBrushes.Black, new PointF(x + padding, y + padding));
        }

        PdfLightTable pdfLightTable = new PdfLightTable();

        // tableCellStyle is built in Setup, which DrawPdfReport runs before any section drawing.
        pdfLightTable.Style.DefaultStyle = tableCellStyle;
        // With TableDirect the rows come only from the Rows.Add calls below, not from a bound data
        // source.
        pdfLightTable.DataSourceType = PdfLightTableDataSourceType.TableDirect;
        pdfLightTable.Columns.Add(new PdfColumn() { Width = (((width < 0) ? pageColumnWidth : width) - (padding * 2)) / 2 });
        pdfLightTable.Columns.Add(new PdfColumn() { Width = (((width < 0) ? pageColumnWidth : width) - (padding * 2)) / 2, StringFormat = new PdfStringFormat { Alignment = valueAlignment } });

        // Both handlers have empty bodies, so these subscriptions leave cell layout unchanged.
        pdfLightTable.BeginCellLayout += new BeginCellLayoutEventHandler(pdfLightTable_BeginCellLayout);
        pdfLightTable.EndCellLayout += new EndCellLayoutEventHandler(pdfLightTable_EndCellLayout);

        foreach (TableEntry item in data)
        {
            pdfLightTable.Rows.Add(new object[] { item.Title, item.Value });
        }

        // A title pushes the table 10 points lower so the rows start below the title text.
        float tableTop = String.IsNullOrWhiteSpace(title) ? y + padding : y + padding + 10;

        // The table starts at x + padding and at the adjusted top, so callers that want rows at a
        // given y pass y - padding.
        PdfLayoutResult drawResult = pdfLightTable.Draw(page, new PointF(x + padding, tableTop));

        return drawResult;
    }

    void pdfLightTable_EndCellLayout(object sender, EndCellLayoutEventArgs args)
    {
    }

    void pdfLightTable_BeginCellLayout(object sender, BeginCellLayoutEventArgs args)
    {
    }

    #endregion

    #region UTILS

    /// <summary>
    /// Returns the local zone's offset for the given date as a sign and four digits, for example
    /// "-0500" or "+0530". The sign is added by hand because a custom TimeSpan format prints hours
    /// and minutes without one.
    /// </summary>
    private string GetFormattedUtcOffset(DateTime datetime)
    {
        TimeSpan offset = TimeZoneInfo.Local.GetUtcOffset(datetime);
        var prefix = offset < TimeSpan.Zero ? "-" : "+";
        return prefix + offset.ToString(@"hhmm");
    }

    /// <summary>
    /// Loads the embedded Arial Unicode font and builds every font size from 7 to 20 points, plus
    /// the shared table cell style. It then sets initDone so DrawPdfReport does this only once per
    /// instance. There is no await, so the async void body runs to completion before DrawPdfReport
    /// continues. The same stream object is passed to every font constructor.
    /// </summary>
    private async void Setup()
    {
        Stream fontStream = typeof(App).GetTypeInfo().Assembly.GetManifestResourceStream("TemptaleApp.Resources.Fonts.Arial_Unicode.ttf");

        //Create a new TrueType font
        font = new PdfTrueTypeFont(fontStream, 8);
        fontBold = new PdfTrueTypeFont(fontStream, 8, PdfFontStyle.Bold);

        fontBody = new PdfTrueTypeFont(fontStream, 9);
        fontBodyBold = new PdfTrueTypeFont(fontStream, 9, PdfFontStyle.Bold);

        fontSubTitle = new PdfTrueTypeFont(fontStream, 11);
        fontTitle = new PdfTrueTypeFont(fontStream, 13);
        fontTitleBold = new PdfTrueTypeFont(fontStream, 13, PdfFontStyle.Bold);

        fontMediumTitle = new PdfTrueTypeFont(fontStream, 16);
        fontLargeTitle = new PdfTrueTypeFont(fontStream, 20);
        fontLargeTitleBold = new PdfTrueTypeFont(fontStream, 20, PdfFontStyle.Bold);

        fontFinePrint = new PdfTrueTypeFont(fontStream, 7);

        // A transparent border pen means table cells draw no grid lines.
        tableCellStyle = new PdfCellStyle(font, PdfBrushes.Black, PdfPens.Transparent);

        initDone = true;
    }

    /// <summary>
    /// Shows the Fahrenheit value with one decimal and its Celsius conversion with two, in the form
    /// "x.x°F / y.yy°C".
    /// </summary>
    private static string GetBothTempValuesFromF(float fValue)
    {
        float cValue = GetFtoC(fValue);

        return $"{fValue:F1}°F / {cValue:F2}°C";
    }

    /// <summary>
    /// Both readings are converted before subtracting, and the absolute value makes the result
    /// independent of argument order.
    /// </summary>
    private static string CalculateDiffCFromF(float fValue1, float fValue2)
    {
        float cValue1 = GetFtoC(fValue1);
        float cValue2 = GetFtoC(fValue2);

        float cDiffValue = Math.Abs(cValue1 - cValue2);

        return $"{cDiffValue:F2}°C";
    }

    /// <summary>
    /// The comparison is made in the units of the inputs and is inclusive. For example, 40.0 and
    /// 40.5 with a tolerance of 0.5 gives "Passed".
    /// </summary>
    private static string CalculatePassedFailed(float fValue1, float fValue2, float tol)
    {
        float diffValue = Math.Abs(fValue1 - fValue2);

        return diffValue <= tol ? "Passed" : "Failed";
    }

    /// <summary>
    /// Chooses the report heading from resources by device type. A Geo device is resolved further
    /// from its serial number, and any other type falls back to the TempTale title.
    /// </summary>
    private string GetTitle(TagAlertNfcDownloadViewModel vm)
    {
        switch (vm.Data.DeviceConfig.DeviceType)
        {
            case DeviceType.TagAlertNFC:
                return Resources.Resx.Resources.TagAlertPDFTitle;
            case DeviceType.TempTaleUltraBLE:
                return Resources.Resx.Resources.TempTalePDFTitle;
            case DeviceType.TempTaleGeoUltraBLE:
                return GetSpecificDeviceType(GetDeviceType(vm.Data.SerialNumber));
            default:
                return Resources.Resx.Resources.TempTalePDFTitle;
        }
    }

    /// <summary>
    /// Maps Geo subtypes to their headings, and an unrecognised subtype falls back to the TTGEOX
    /// heading.
    /// </summary>
    private string GetSpecificDeviceType(Device_Type device_Type)
    {
        switch (device_Type)
        {
            case Device_Type.TTGeoX:
                return Resources.Resx.Resources.TTGEOXPDFTitle;
            case Device_Type.TTGeoXE:
                return Resources.Resx.Resources.TTGEOXEPDFTitle;
            case Device_Type.TTGeoXP:
                return Resources.Resx.Resources.TTGEOXPPDFTitle;
            case Device_Type.TTGeoXEP:
                return Resources.Resx.Resources.TTGEOXEPPDFTitle;
            default:
                return Resources.Resx.Resources.TTGEOXPDFTitle;
        }
    }

    #endregion

    /// <summary>
    /// Renders the whole first page. Header, shipment block and footer are shared, and the middle
    /// sections are chosen by device type. Each section is placed at the running yPos, which
    /// advances by fixed amounts or by the values the section drawers return.
    /// </summary>
    public void DrawPdfReport(PdfDocument document, PdfPage page, string comment, TagAlertNfcDownloadViewModel vm)
    {
        // Fonts and the cell style must exist before anything is drawn.
        if (!initDone)
        {
            Setup();
        }

        // Ultra and Geo reports replace the shared linePenBlack field with a 1.5-point gray pen.
        // Because it is a field, the replacement stays in effect for any later report drawn by
        // this instance.
        if (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) || vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
            linePenBlack = new PdfPen(PdfColor.Gray, 1.5f);

        var pageColumnWidth = (page.GetClientSize().Width / 2) - 5;

        // The 64x40 logo goes in the top-left corner and is skipped when the embedded image is not
        // found.
        using (Stream stream = typeof(App).GetTypeInfo().Assembly.GetManifestResourceStream("TemptaleApp.Resources.Images.rennerex_logo.png"))
        {
            if (stream != null)
            {
                page.Graphics.DrawImage(new PdfBitmap(stream), new RectangleF(0, 0, 64, 40));
            }
        }

        var title = GetTitle(vm);

        page.Graphics.DrawString(title, fontTitleBold, PdfBrushes.Black, new RectangleF(0, 10, page.GetClientSize().Width, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Center });

        // NUL characters in the stored serial number are removed before display.
        string serialNumber = vm.Data.SerialNumber.Replace("\0", "");

        var serialText = Resources.Resx.Resources.SerialPDFLabel + " " + serialNumber;

        if (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) || vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
        {
            // A trip number prefix, separated by four spaces, is shown only when the trip number
            // is at least 1.
            if (vm.Data.TripNumber >= 1)
            {
                serialText = $"{Resources.Resx.Resources.TripNumberPDFLabel} {vm.Data.TripNumber}    {serialText}";
            }
        }
        // The rectangle starts at the column width and is 10 points wider than a column, so the
        // right-aligned text ends at the page's right edge.
        page.Graphics.DrawString(serialText, fontSubTitle, PdfBrushes.Black, new RectangleF(pageColumnWidth, 40, pageColumnWidth + 10, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Right });

        // yPos is the vertical cursor that the sections below advance.
        var yPos = 60F;

        // The shipment detail block appears only for TempTaleUltraBLE records that carry shipment
        // tags.
        if (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) && vm.Data.ShipmentTags is not null)
        {
            var tagStart = yPos;

            var shipment = new List<TableEntry>();
            var tagRows = new List<TableEntry>();

            int recordCount = 0;
            // The block height starts at 5 and grows by 12 for each left-column entry: 4 in the
            // loop and 8 after it. Three left entries therefore give 41, and the framed box is 4
            // shorter at 37.
            var shipmentHigh = 5;

            // Non-blank tags alternate between columns: the 1st, 3rd and 5th go left and the 2nd
            // and 4th go right. Tags whose label and value are both empty are skipped and do not
            // affect the alternation, so the right column never has more entries than the left.
            foreach (var tag in vm.Data.ShipmentTags)
            {
                var shipmentLabel = tag.Label.ToString().Trim();
                var shipmentLabelValue = tag.LabelValue.ToString().Trim();

                if (((shipmentLabel.Length > 0) || (shipmentLabelValue.Length > 0)))
                {
                    var tableEntry = new TableEntry { Title = shipmentLabel + " :", Value = shipmentLabelValue };
                    if ((recordCount + 1) % 2 != 0)
                    {
                        shipmentHigh += 4;
                        shipment.Add(tableEntry);
                    }
                    else
                    {
                        tagRows.Add(tableEntry);
                    }

                    recordCount++;
                }
            }

            if (shipment.Count > 0)
            {
                // For three left entries yPos moves from 60 by 8 plus 41 here, then by 5 after the
                // block, ending at 114.
                yPos += 8;
                var padding = 6;

                shipmentHigh += shipment.Count * 8;

                yPos += shipmentHigh;

                // The section caption sits 15 points above the top of the box.
                page.Graphics.DrawString(Resources.Resx.Resources.ShipmentDetailLabel, fontBody, PdfBrushes.Black, new RectangleF(5, tagStart - 15, pageColumnWidth + 10, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });

                page.Graphics.DrawRectangle(linePenBlack, new RectangleF(0, tagStart, page.GetClientSize().Width, shipmentHigh - 4));

                // Passing tagStart minus the padding, with no title, lets DrawDataTable's own
                // padding offset place the rows exactly at tagStart.
                DrawDataTable(document, page, 0, tagStart - padding, null, shipment, padding, false, false, -1, PdfTextAlignment.Left);
                DrawDataTable(document, page, pageColumnWidth + 10, tagStart - padding, null, tagRows, padding, false, false, -1, PdfTextAlignment.Left);
            }
            // This 5-point gap is added even when no tag produced an entry.
            yPos += 5;
        }

        // Each device type has its own configuration, recorded-data, alarm-summary and notes
        // sections. The configuration and recorded-data drawers do not return a position, so yPos
        // advances by a fixed height after the configuration section, and the alarm summary
        // returns the next position.
        switch (vm.Data.DeviceConfig.DeviceType)
        {
            case DeviceType.TagAlertNFC:

                DrawConfigurationForTagAlert(document, page, vm, pageColumnWidth, yPos);
                // The configuration block occupies a fixed height, and its box is 55 points tall
                // starting 5 points above yPos.
                yPos += 60F;
                DrawRecordedAndSummaryDataForTagAlert(document, page, vm, pageColumnWidth, yPos);

                yPos = DrawAlarmSummaryForTagAlert(document, page, vm, pageColumnWidth, yPos);

                // Originator notes are always drawn for TagAlert, while receiver notes are drawn
                // only when the comment is not blank.
                yPos = DrawCommonNotesForPDF(page, Resources.Resx.Resources.OriginatorNotes, vm.Data.OriginatorNotes, yPos, false);

                if (!string.IsNullOrWhiteSpace(comment) && !string.IsNullOrEmpty(comment))
                {
                    DrawCommonNotesForPDF(page, Resources.Resx.Resources.ReceiverNotes, comment, yPos, false);
                }

                break;
            case DeviceType.TempTaleUltraBLE:
                DrawConfigurationForTTUltra(document, page, vm, pageColumnWidth, yPos);
                yPos += 62F;
                DrawRecordedAndSummaryDataForTTUltra(document, page, vm, pageColumnWidth, yPos);

                yPos = DrawAlarmSummaryForTTUltra(document, page, vm, pageColumnWidth, yPos);

                yPos = DrawCommonNotesForPDF(page, Resources.Resx.Resources.ConfigOriginatorNotes, vm.Data.OriginatorNotes, yPos, true);

                if (!string.IsNullOrWhiteSpace(comment) && !string.IsNullOrEmpty(comment))
                {
                    yPos = DrawCommonNotesForPDF(page, Resources.Resx.Resources.ReceiverNotesLabel, comment, yPos, true);
                }

                // The chart image is 500 points tall and starts 20 below yPos. Its frame starts 10
                // below yPos and is 520 tall, leaving a 10-point margin above and below the image.
                if (vm.chartStream is not null)
                {
                    int chartHeight = 500;

                    yPos += 10;

                    page.Graphics.DrawImage(PdfImage.FromStream(vm.chartStream), new RectangleF(0, yPos + 20, page.GetClientSize().Width - 10, chartHeight));
                    page.Graphics.DrawRectangle(linePenBlack, new RectangleF(0, yPos + 10, page.GetClientSize().Width, chartHeight + 20));
                }

                break;
            case DeviceType.TempTaleGeoUltraBLE:
                DrawConfigurationForGEOX(document, page, vm, pageColumnWidth, yPos);
                yPos += 62F;
                // The first Denali configuration decides whether dual-sensor or single-sensor
                // sections are drawn. This branch draws no originator notes.
                if (vm.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX != (int)DenaliSensors.None)
                {
                    DrawRecordedAndSummaryDataForGEOXDualSensor(document, page, vm, pageColumnWidth, yPos);
                    yPos = DrawAlarmSummaryForDualSensor(document, page, vm, pageColumnWidth, yPos);
                }
                else
                {
                    DrawRecordedAndSummaryDataForGEOX(document, page, vm, pageColumnWidth, yPos);

                    yPos = DrawAlarmSummaryForGEOX(document, page, vm, pageColumnWidth, yPos);
                }

                if (!string.IsNullOrWhiteSpace(comment) && !string.IsNullOrEmpty(comment))
                {
                    yPos = DrawCommonNotesForPDF(page, Resources.Resx.Resources.ReceiverNotesLabel, comment, yPos, true);
                }

                if (vm.chartStream is not null)
                {
                    int chartHeight = 500;

                    yPos += 10;

                    // The image is 510 tall. The legend is drawn with chartHeight still at 500, so
                    // its line lands at yPos + 535. Raising chartHeight to 530 then makes the
                    // frame 550 tall, reaching yPos + 560 so it encloses the image and the legend
                    // row.
                    page.Graphics.DrawImage(PdfImage.FromStream(vm.chartStream), new RectangleF(0, yPos + 20, page.GetClientSize().Width - 10, chartHeight + 10));
                    DrawLegend(page, yPos + 15, pageColumnWidth, chartHeight, vm);
                    chartHeight += 30;
                    page.Graphics.DrawRectangle(linePenBlack, new RectangleF(0, yPos + 10, page.GetClientSize().Width, chartHeight + 20));


                }

                break;
            default:
                break;
        }

        // Draw lower text page 1
        page.Graphics.DrawString(Resources.Resx.Resources.PdfCreatedBy, fontFinePrint, PdfBrushes.Black, new RectangleF(0, page.GetClientSize().Height - 10, page.GetClientSize().Width, 10));

        // Draw timestamp bottom right
        page.Graphics.DrawString($"{Resources.Resx.Resources.FileCreated}: {DateTimeConvertToSaveFormat(DateTime.UtcNow)}", fontFinePrint, PdfBrushes.Black, new RectangleF(0, page.GetClientSize().Height - 10, page.GetClientSize().Width, 10), new PdfStringFormat { Alignment = PdfTextAlignment.Right });
    }

    /// <summary>
    /// Draws coloured line swatches with labels below the Geo chart. A primary sensor that is
    /// internal ambient uses RGB (0,128,128), and any other primary uses (0,191,191). With a
    /// secondary sensor, the secondary swatch sits 120 points right of the primary and uses
    /// (151,0,94) for humidity or (0,128,128) for temperature. Without one, only the primary swatch
    /// is drawn, 210 points right of the column width.
    /// </summary>
    void DrawLegend(PdfPage page, float yPos, float pageColumnWidth, int chartHeight, TagAlertNfcDownloadViewModel vm)
    {
        // The legend starts 20 points right of the half-page column width passed in, and the
        // swatches below are offset from that point.
        pageColumnWidth = pageColumnWidth + 20;
        if (vm.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX != (int)DenaliSensors.None)
        {
            if (vm.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
            {
                var primaryTempSeriesPen = new PdfPen(PdfColor.FromArgb(0, 128, 128), 5f);
                var startPointA = new PointF(pageColumnWidth, yPos + chartHeight + 20);
                var endPointA = new PointF(pageColumnWidth + 20, yPos + chartHeight + 20);
                page.Graphics.DrawLine(primaryTempSeriesPen, startPointA, endPointA);
                page.Graphics.DrawString(Resources.Resx.Resources.PrimaryLabel, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 30, yPos + chartHeight + 15, 100, 10));
                page.Graphics.DrawString(Resources.Resx.Resources.AmbientLabel, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 60, yPos + chartHeight + 15, 50, 10));
            }
            else
            {
                var primaryTempSeriesPen = new PdfPen(PdfColor.FromArgb(0, 191, 191), 5f);
                var startPointA = new PointF(pageColumnWidth, yPos + chartHeight + 20);
                var endPointA = new PointF(pageColumnWidth + 20, yPos + chartHeight + 20);
                page.Graphics.DrawLine(primaryTempSeriesPen, startPointA, endPointA);
                page.Graphics.DrawString(Resources.Resx.Resources.PrimaryLabel, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 30, yPos + chartHeight + 15, 100, 10));
                page.Graphics.DrawString(Resources.Resx.Resources.ProbeLabel, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 60, yPos + chartHeight + 15, 50, 10));
            }

            if (vm.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalHumidity)
            {
                var strokeThicknessPen = new PdfPen(PdfColor.FromArgb(151, 0, 94), 5f);
                var startPoint = new PointF(pageColumnWidth + 120, yPos + chartHeight + 20);
                var endPoint = new PointF(pageColumnWidth + 140, yPos + chartHeight + 20);
                page.Graphics.DrawLine(strokeThicknessPen, startPoint, endPoint);
                page.Graphics.DrawString(Resources.Resx.Resources.SecondaryLabel, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 150, yPos + chartHeight + 15, 100, 10));
                page.Graphics.DrawString(Resources.Resx.Resources.HumidityLabel, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 190, yPos + chartHeight + 15, 50, 10));
            }
            else
            {
                var primaryTempSeriesPen = new PdfPen(PdfColor.FromArgb(0, 128, 128), 5f);
                var startPointA = new PointF(pageColumnWidth + 120, yPos + chartHeight + 20);
                var endPointA = new PointF(pageColumnWidth + 140, yPos + chartHeight + 20);
                page.Graphics.DrawLine(primaryTempSeriesPen, startPointA, endPointA);
                page.Graphics.DrawString(Resources.Resx.Resources.SecondaryLabel, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 150, yPos + chartHeight + 15, 100, 10));
                page.Graphics.DrawString(Resources.Resx.Resources.Temperature, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 190, yPos + chartHeight + 15, 50, 10));
            }
        }
        else
        {
            // A single-sensor legend is pushed 70 points further right, and the swatch below adds
            // 120 more.
            pageColumnWidth = pageColumnWidth + 70;
            var primaryTempSeriesPen = new PdfPen(vm.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient ? PdfColor.FromArgb(0, 128, 128) : PdfColor.FromArgb(0, 191, 191), 5f);
            var startPointA = new PointF(pageColumnWidth + 120, yPos + chartHeight + 20);
            var endPointA = new PointF(pageColumnWidth + 140, yPos + chartHeight + 20);
            page.Graphics.DrawLine(primaryTempSeriesPen, startPointA, endPointA);
            page.Graphics.DrawString(Resources.Resx.Resources.PrimaryLabel, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 150, yPos + chartHeight + 15, 100, 10));
            page.Graphics.DrawString(vm.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient ? Resources.Resx.Resources.AmbientLabel : Resources.Resx.Resources.ProbeLabel, fontFinePrint, PdfBrushes.Black, new RectangleF(pageColumnWidth + 185, yPos + chartHeight + 15, 50, 10));
        }


    }

    /// <summary>
    /// Draws the TagAlert configuration row. The left box holds the alarm icon and status, and the
    /// right column holds a framed configuration table. The table always has three rows, padded
    /// with blank entries, so its frame height stays at (3 + 1) * 14 = 56 whether or not a startup
    /// delay is shown.
    /// </summary>
    private void DrawConfigurationForTagAlert(PdfDocument document, PdfPage page, TagAlertNfcDownloadViewModel vm, float pageColumnWidth, float yPos)
    {
        // Draw rectangle around status with graphics icon
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(0, yPos - 5, pageColumnWidth, 55));

        if (vm.Data.AlarmImage is not null)
        {
            // The alarm image name is turned into a full manifest resource name, and the icon is
            // skipped when no resource matches.
            using (var stream = typeof(App).GetTypeInfo().Assembly.GetManifestResourceStream(DataHelpers.GetFullName(vm.Data.AlarmImage)))
            {
                if (stream != null)
                {
                    page.Graphics.DrawImage(new PdfBitmap(stream), new RectangleF(5, yPos + 5, 40, 40));
                }
            }
        }

        // Draw status string
        page.Graphics.DrawString(Resources.Resx.Resources.StatusLabel, fontBold, PdfBrushes.Black, new RectangleF(50, yPos + 5, pageColumnWidth - 60, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
        // The label and the status value share one rectangle, one left-aligned and one
        // right-aligned, so they sit at opposite ends of the same line.
        page.Graphics.DrawString(vm.SummaryStatusString, font, PdfBrushes.Black, new RectangleF(50, yPos + 5, pageColumnWidth - 60, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Right });

        List<TableEntry> tableEntrys;
        // A startup delay that is zero or negative is left out, and the interval row moves to the
        // top.
        if (vm.Data.StartupDelay <= 0)
        {
            tableEntrys = new List<TableEntry>
              {
                  
                  new TableEntry { Title = Resources.Resx.Resources.Interval, Value = DataHelpers.GetTimeThresholdString(vm.Data.SamplingInterval, true, false) },
                  new TableEntry { Title = " ", Value = " " },
                  new TableEntry { Title = " ", Value = " " }
              };
        }
        else
        {
            tableEntrys = new List<TableEntry>
              {
                  new TableEntry { Title = Resources.Resx.Resources.StartupDelay, Value = DataHelpers.GetTimeThresholdString(vm.Data.StartupDelay, true, false) },
                  new TableEntry { Title = Resources.Resx.Resources.Interval, Value = DataHelpers.GetTimeThresholdString(vm.Data.SamplingInterval, true, false) },
                  new TableEntry { Title = " ", Value = " " }
              };
        }

        List<TableEntry> values = tableEntrys;

        // The table sits in the right column and starts 5 above yPos, matching the top of the left
        // status box. frame is true here, so DrawDataTable draws its outline.
        DrawDataTable(document, page, pageColumnWidth + 10, yPos - 5, Resources.Resx.Resources.Configuration, values, 6, false, true, -1, PdfTextAlignment.Right);
    }

}
