/*
 * Draws two sections of the tag or alarm PDF onto a page: a titled alarm summary table and a boxed
 * notes block. Each method takes the current vertical position and returns the advanced one, so
 * the caller can chain sections down the page. Both rely on the class's shared fonts, black line
 * pen and table cell style.
 */
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;
using System.Globalization;
using System.Data;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;

namespace TemptaleApp.Services
{
    /// <summary>
    /// Service is responsible for Download Tag or Alarm data as a PDF
    /// </summary>
    public partial class TagAlertDocumentService : ITagAlertDocumentService
    {
        /// <summary>
        /// Will draw alert summary table
        /// </summary>
        /// <returns></returns>
        private float DrawAlarmSummaryForRENSARIX(PdfDocument document, PdfPage page, TagAlertNfcDownloadViewModel vm, float pageColumnWidth, float yPos)
        {
            // The section starts 85 points lower; the heading is then drawn 12 points above this
            // position and the table 4 points below it.
            yPos += 85;

            PdfLightTable table = new PdfLightTable();
            DataTable pdfData = new DataTable();

            // Rows must give values in this column order; the ideal-range row supplies only five
            // values, so its Triggered and Status cells stay empty.
            pdfData.Columns.Add(Resources.Resx.Resources.Alarm);
            pdfData.Columns.Add(Resources.Resx.Resources.AlarmSettings);
            pdfData.Columns.Add(Resources.Resx.Resources.ThresholdType);
            pdfData.Columns.Add(Resources.Resx.Resources.TotalTime);
            pdfData.Columns.Add(Resources.Resx.Resources.NumberOfEvents);
            pdfData.Columns.Add(Resources.Resx.Resources.Triggered);
            pdfData.Columns.Add(Resources.Resx.Resources.StatusLabel);

            if (vm.Data.IdealRangeEnabled)
            {
                // Bounds are shown as ">=low <=high" after temperature conversion.
                var idealRanges = $">={DataHelpers.GetConvertedTemperature(vm.Data.IdealRangeLow, false, false)} <={DataHelpers.GetConvertedTemperature(vm.Data.IdealRangeHigh, false, false)}";

                pdfData.Rows.Add(
                    Resources.Resx.Resources.IdealRangeLabel,
                    idealRanges,
                    Resources.Resx.Resources.Unlimited, DataHelpers.GetTimeThresholdForPDF(0, false), 0);
            }

            // A null list makes the null-conditional comparison false, so no alarm rows are added.
            if (vm.Data.ConfiguredAlarms?.Count > 0)
                for (int ndxAlarms = 0; ndxAlarms < vm.Data.ConfiguredAlarms.Count; ndxAlarms++)
                {
                    TagAlertAlarmDataViewModel record = new(vm.Data.ConfiguredAlarms[ndxAlarms], vm.Data, true);
                    AlarmSummaryData sum = DataHelpers.GetAlarmSummaryData(vm.Data, record.Data, CultureInfo);
                    pdfData.Rows.Add(sum.Alarm, sum.AlarmSetting, sum.ThresholdType, sum.TotalTime, sum.NumberOfEvents, sum.Triggered, sum.Status);
                }

            table.Style.DefaultStyle = tableCellStyle;
            table.AllowRowBreakAcrossPages = false;
            table.DataSource = pdfData;
            PdfStringFormat format = new PdfStringFormat(PdfTextAlignment.Center);
            // Column 4 holds the number of events, so only that column is centred.
            table.Columns[4].StringFormat = format;
            table.Style.ShowHeader = true;
            table.Style.CellSpacing = 2;

            // The fixed widths add up to 580 points and must follow the column order above.
            table.Columns[0].Width = 50; table.Columns[1].Width = 155; table.Columns[2].Width = 70; table.Columns[3].Width = 55; table.Columns[4].Width = 70; table.Columns[5].Width = 98; table.Columns[6].Width = 82;

            // With no rows, no heading or table is drawn, and pulling back 20 makes the net
            // advance 65 instead of 85.
            if (pdfData.Rows.Count > 0)
            {
                page.Graphics.DrawString(Resources.Resx.Resources.AlarmSummary, fontBody, PdfBrushes.Black, new Syncfusion.Drawing.RectangleF(5, yPos - 12, pageColumnWidth, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
                var layout = table.Draw(page, new Syncfusion.Drawing.PointF(5, yPos + 4));
                // The frame rectangle starts 1 point above the table and is 5 points taller than
                // it, and yPos moves by that same height.
                var bound = layout.Bounds.Height + 5;

                page.Graphics.DrawRectangle(linePenBlack, new Syncfusion.Drawing.RectangleF
                    (0, yPos + 3, page.GetClientSize().Width, bound)); //alert summary rectangle
                yPos += bound;
            }
            else yPos -= 20;

            return yPos;
        }

        private float DrawCommonNotesForPDF(PdfPage page, string title, string description, float yPos, bool isTitleOutside)
        {
            // With the title outside, it sits above a 40-point box and yPos advances 60 in total.
            // Otherwise a 60-point box holds a bold title, and the advance is 75, ending 10 points
            // above the box bottom.
            if (isTitleOutside)
            {
                yPos += 20;
                page.Graphics.DrawString(title, fontBody, PdfBrushes.Black, new Syncfusion.Drawing.PointF(5, yPos - 12));
                page.Graphics.DrawRectangle(linePenBlack, new Syncfusion.Drawing.RectangleF(0, yPos + 3, page.GetClientSize().Width, 40));
                // A null description becomes empty and embedded null characters are removed before
                // the text is laid out inside the box.
                page.Graphics.DrawString((description ?? "").Replace("\0", ""), font, PdfBrushes.Black,
                                    new Syncfusion.Drawing.RectangleF(6, yPos + 8, page.GetClientSize().Width - 10, 40));
                yPos += 40;
            }
            else
            {
                yPos += 25;
                page.Graphics.DrawRectangle(linePenBlack, new Syncfusion.Drawing.RectangleF(0, yPos, page.GetClientSize().Width, 60));
                page.Graphics.DrawString(title, fontBold, PdfBrushes.Black, new Syncfusion.Drawing.PointF(5, yPos + 10));
                page.Graphics.DrawString((description ?? "").Replace("\0", ""), font, PdfBrushes.Black,
                                    new Syncfusion.Drawing.RectangleF(5, yPos + 20, page.GetClientSize().Width - 10, 50));
                yPos += 50;
            }

            return yPos;
        }
    }
}
