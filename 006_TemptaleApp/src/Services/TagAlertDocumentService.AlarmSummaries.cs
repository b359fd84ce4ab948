/*
 * Draws the alarm and data-summary sections of a tag-alert PDF report with Syncfusion, using the
 * readings and alarm configuration held in a TagAlertNfcDownloadViewModel. Each method is handed
 * the page and a vertical position, draws boxed tables there, and the alarm-summary methods return
 * the next free vertical position so the caller can stack sections. They share the class's fonts,
 * pens, table cell style, CultureInfo and its DrawDataTable helpers. The dual-sensor and TT Ultra
 * summaries both fill a seven-column DataTable with an ideal-range row and one row per configured
 * alarm, then render it as a PdfLightTable.
 */
namespace TemptaleApp.Services;

using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Helpers;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;
using Syncfusion.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;
using System;
using SkiaSharp;
using Microsoft.Maui.Controls;
using Camera.MAUI;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Interfaces;
using TemptaleApp.Models.TagAlert;

public partial class TagAlertDocumentService : ITagAlertDocumentService
{
    /// <summary>
    /// Draws two boxes side by side: recorded data in the left column and summary statistics in the
    /// right, each 65 high starting at yPos + 3, with headings drawn 12 above yPos. It returns
    /// nothing, so the caller has to advance its own vertical position past the boxes.
    /// </summary>
    private void DrawRecordedAndSummaryDataForGEOX(PdfDocument document, PdfPage page, TagAlertNfcDownloadViewModel vm, float pageColumnWidth, float yPos)
    {
        page.Graphics.DrawString(TemptaleApp.Resources.Resx.Resources.RecordedDataLabel, fontBody, PdfBrushes.Black, new Syncfusion.Drawing.RectangleF(5, yPos - 12, pageColumnWidth, 20), new PdfStringFormat() { Alignment = PdfTextAlignment.Left });
        page.Graphics.DrawRectangle(linePenBlack, new Syncfusion.Drawing.RectangleF(0, yPos + 3, pageColumnWidth, 65));
        List<DataPoint> data;
        // Reads the primary sensor from the first configuration entry, so DenaliConfigurations
        // needs at least one entry. Any sensor other than the internal ambient one takes its
        // points from the probe series.
        if (vm.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX != (int)DenaliSensors.InternalAmbient)
        {
            data = DataHelpers.GetConvertedDataPoints(vm?.Data?.BLEData?.ProbeGraphDataPoint!, true);
        }
        else
        {
            data = DataHelpers.GetConvertedDataPoints(vm?.Data?.BLEData?.GraphDataPoint!, true);
        }

        // With no data points both tables are skipped, and only the empty framed boxes and their
        // headings remain on the page.
        if (data.Any())
        {
            // The first and last entries of the converted list are used as the first and last
            // recorded points.
            DateTime firstDataPoint = data[0].DateTime;
            DateTime lastDataPoint = data[data.Count - 1].DateTime;
            string lastPointString = TemptaleApp.Resources.Resx.Resources.LastPointLabel;
            // For a stopped or alarm-stopped device, the last point is replaced by the recorded
            // stop time and shown under the stop-time label.
            if (vm.DeviceState.Equals(TagAlertOperatingState.AlarmStopped) || vm.DeviceState.Equals(TagAlertOperatingState.Stopped))
            {
                lastPointString = TemptaleApp.Resources.Resx.Resources.StopTimeLabel;
                lastDataPoint = vm.Data.TimeStopped;
            }
            // Trip length is the point count times the sampling interval, for example 100 points
            // at an interval of 600 passes 60000 to GetTimeThresholdString. The blank fifth entry
            // gives this table five rows, the same as the summary table on the right.
            var entries = new List<TableEntry>()
                        {
                            new TableEntry() {Title = TemptaleApp.Resources.Resx.Resources.FirstPointLabel, Value = DataHelpers.DateTimeConvertToDisplayInPDF(firstDataPoint, false, CultureInfo) },
                            new TableEntry() {Title = lastPointString, Value = DataHelpers.DateTimeConvertToDisplayInPDF(lastDataPoint, false, CultureInfo) },
                            new TableEntry() {Title = TemptaleApp.Resources.Resx.Resources.NumberOfPointsLabel, Value = vm.Data.NumberOfDataPoints.ToString() },
                            new TableEntry() {Title = TemptaleApp.Resources.Resx.Resources.TripLengthLabel, Value = DataHelpers.GetTimeThresholdString((uint)vm.Data.NumberOfDataPoints * vm.Data.SamplingInterval, false, false) },
                            new TableEntry() {Title = "", Value = "" }
                        };

            // Placed 5 in from the left edge and 2 below the top of the box drawn above.
            DrawDataTable(document, page, 5, yPos + 5, entries: entries);
        }

        // The right column starts at pageColumnWidth + 10, the width of the left box plus a
        // 10-unit gap.
        page.Graphics.DrawString(TemptaleApp.Resources.Resx.Resources.SummaryDataLabel, fontBody, PdfBrushes.Black, new Syncfusion.Drawing.RectangleF(pageColumnWidth + 12, yPos - 12, pageColumnWidth, 20), new PdfStringFormat() { Alignment = PdfTextAlignment.Left });
        page.Graphics.DrawRectangle(linePenBlack, new Syncfusion.Drawing.RectangleF(pageColumnWidth + 10, yPos + 3, pageColumnWidth, 65));
        if (data.Any())
        {
            // Only the timestamps of the extremes and the standard deviation come from these
            // stats. The extreme, mean and MKT values shown beside them are strings already
            // prepared on the view model.
            AlarmStats stats = DataHelpers.GetAlarmStats(data, false, true);

            // The stored activation energy is divided by 1000 before display, so a stored 83144
            // appears as 83.144 kj/mol.
            float mktActivationEnergy = ((float)(uint)vm.Data?.MktActivationEnergy! / 1000)!;

            var summaryEntries = new List<TableEntry>()
                        {
                            new TableEntry() {Title = TemptaleApp.Resources.Resx.Resources.LowExtremeLabel, Value = vm.Sensor1MinimumString + " @ " + DataHelpers.DateTimeConvertToDisplayInPDF(stats.LowExtreme.DateTime, false, CultureInfo) },
                            new TableEntry() {Title = TemptaleApp.Resources.Resx.Resources.HighExtremeLabel, Value = vm.Sensor1MaximumString + " @ " + DataHelpers.DateTimeConvertToDisplayInPDF(stats.HighExtreme.DateTime, false, CultureInfo) },
                            new TableEntry() {Title = TemptaleApp.Resources.Resx.Resources.MeanStdDeviationLabel, Value = vm.Sensor1AverageString + " ± " + stats.StdDeviation },
                            new TableEntry() {Title = TemptaleApp.Resources.Resx.Resources.MeanKineticTemperatureLabel, Value = vm.FullTripMKTString},
                            new TableEntry() {Title = TemptaleApp.Resources.Resx.Resources.ActivationEnergyLabel, Value = $"{mktActivationEnergy} kj/mol"}
                        };
            // The summary uses DrawDataTableEqually, while the recorded-data table uses
            // DrawDataTable.
            DrawDataTableEqually(document, page, pageColumnWidth + 14, yPos + 5, entries: summaryEntries);
        }
    }

    /// <summary>
    /// Lays out each configured alarm as a five-row table in a two-column grid. Alarms 0, 2 and 4
    /// go on the left and 1, 3 and 5 on the right, with a new row starting every 95 units. It then
    /// frames the grid and draws a centre divider and row separators. The returned position is the
    /// last row's start plus 75, or the input plus 75 when no alarms are configured.
    /// </summary>
    private float DrawAlarmSummaryForTagAlert(PdfDocument document,
                                PdfPage page,
                                TagAlertNfcDownloadViewModel vm, float pageColumnWidth, float yPos)
    {
        float xAlarmPos = 0;

        float maxSizeHeight = 0, maxSizeHeightRow1 = 0, maxSizeHeightRow2 = 0;

        // A null ConfiguredAlarms list counts as zero alarms, and then nothing is drawn.
        int configCount = vm.Data.ConfiguredAlarms?.Count ?? 0;
        if (configCount > 0) //this indicates alarms where configured, so display them accordingly
        {
            float numberRows = configCount / 2f;

            // The frame top is fixed at 90 below the incoming position, just above the first row,
            // which is drawn at yPos + 95.
            float rectanglePosition = yPos + 90;

            // Holds the number of grid rows, which is configCount / 2 rounded up. Five alarms give
            // 2.5 and then 3 rows, while four alarms give exactly 2.
            maxSizeHeightRow1 = configCount % 2 == 0 ? (int)numberRows : (int)numberRows + 1;

            for (int alarmIndex = 0; alarmIndex < configCount; alarmIndex++)
            {
                // Alarms at even zero-based indexes start a new row at the left edge and push yPos
                // down 95. The alarm after each one shares that row in the right column.
                if (((alarmIndex + 1) % 2) != 0)
                {
                    xAlarmPos = 0;
                    yPos = yPos + 95;
                }
                else
                {
                    xAlarmPos = pageColumnWidth + 10;
                }

                // Each configured alarm is wrapped in a TagAlertAlarmDataViewModel, which supplies
                // the five title/value pairs placed in the table below.
                var alarm = new TagAlertAlarmDataViewModel(vm.Data.ConfiguredAlarms[alarmIndex], vm.Data, true);

                var entries = new List<TableEntry>()
                    {
                        new TableEntry() {Title = alarm.Title1, Value = alarm.Data1, TitleBold = true },
                        new TableEntry() {Title = alarm.Title2, Value = alarm.Data2 },
                        new TableEntry() {Title = alarm.Title3, Value = alarm.Data3 },
                        new TableEntry() {Title = alarm.Title4, Value = alarm.Data4 },
                        new TableEntry() {Title = alarm.Title5, Value = alarm.Data5 },
                    };

                // The first row holds the alarm's main title in bold, and the cell text is
                // right-aligned.
                var layout = DrawDataTable(document, page, xAlarmPos, yPos, null, entries, 6, textAlignment: PdfTextAlignment.Right);

                if (layout.Bounds.Height > maxSizeHeight)
                {
                    maxSizeHeight = layout.Bounds.Height;
                }

                //validate max Size Height for odd rows
                if (((alarmIndex + 1) % 2) != 0) //odd
                {
                    if (maxSizeHeightRow2 < layout.Bounds.Height)
                    {
                        maxSizeHeightRow2 = layout.Bounds.Height;
                    }
                }
            }

            // The frame spans the full client width and is 95 high per row. Three rows, for
            // example, give a frame 285 high.
            page.Graphics.DrawRectangle(linePenBlack, new Syncfusion.Drawing.RectangleF(0,
                rectanglePosition, page.GetClientSize().Width,
                (maxSizeHeightRow1 * 95)));

            page.Graphics.DrawString(TemptaleApp.Resources.Resx.Resources.AlarmsLabel, fontBodyBold, PdfBrushes.Black, new Syncfusion.Drawing.PointF(5.0f, rectanglePosition));

            // A vertical gray line at the page centre separates the left and right alarm columns
            // for the whole frame height.
            page.Graphics.DrawLine(linePenGray, new Syncfusion.Drawing.PointF((page.GetClientSize().Width / 2),
                rectanglePosition),
            new Syncfusion.Drawing.PointF((page.GetClientSize().Width / 2), (rectanglePosition +
                (maxSizeHeightRow1 * 95))));

            // Horizontal separators are drawn 90 units apart from the frame top, one once a second
            // row exists and another once a third does. Alarms beyond the sixth get no further
            // separator.
            if (configCount > 2)
            {
                rectanglePosition = rectanglePosition + 90;
                page.Graphics.DrawLine(linePenGray, new Syncfusion.Drawing.PointF(5.0f, rectanglePosition),
                    new Syncfusion.Drawing.PointF(page.GetClientSize().Width - 5, rectanglePosition));
            }
            if (configCount > 4)
            {
                rectanglePosition = rectanglePosition + 90;
                page.Graphics.DrawLine(linePenGray, new Syncfusion.Drawing.PointF(5.0f, rectanglePosition),
                    new Syncfusion.Drawing.PointF(page.GetClientSize().Width - 5, rectanglePosition));
            }

        }


        // yPos has already been moved down by 95 per row inside the loop, so three alarms return
        // the original position plus 190 + 75.
        yPos += 75;
        return yPos;
    }


    /// <summary>
    /// Builds a seven-column table with two groups. The first is a temperature ideal-range row
    /// followed by the first two configured alarms. After a blank row comes a second ideal-range
    /// row for the second sensor, then every remaining alarm. It draws the table under a heading,
    /// frames it and returns the position below the frame.
    /// </summary>
    private float DrawAlarmSummaryForDualSensor(PdfDocument document,
                                PdfPage page,
                                TagAlertNfcDownloadViewModel vm, float pageColumnWidth, float yPos)
    {
        // Moves 85 down before drawing; the heading sits 12 above this new position.
        yPos += 85;
        PdfLightTable alarmSummaryTable = new PdfLightTable();
        DataTable alarmSummaryDataTable = new DataTable();
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.Alarm);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.AlarmSettings);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.ThresholdType);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.TotalTime);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.NumberOfEvents);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.Triggered);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.StatusLabel);

        // These limit strings stay empty when the matching alarm is not enabled, so an ideal range
        // can come out as just the operators, such as ">= <=".
        string highAlarm = string.Empty;
        string lowAlarm = string.Empty;
        string highAlarmHum = string.Empty;
        string lowAlarmHum = string.Empty;


        //For Geo TP, Alarm 0 = High, 1 = Low, 2 = High Humidity, 3 = Low Humidity
        if (vm.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
        {
            // Stored limits are in tenths, so a stored 80 becomes 8.0 before
            // GetConvertedTemperature formats it in the display unit. Sensor1 alarm 1 supplies the
            // high limit and alarm 2 the low limit.
            if (vm.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL1 && X.ALARM_ENABLE))
                highAlarm = TemptaleApp.Helpers.DataHelpers.GetConvertedTemperature(vm.Data.BLEData.DenaliConfigurations.Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL1 && X.ALARM_ENABLE).ALARM_LIMIT1_HIGH / 10f, true);
            if (vm.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL2 && X.ALARM_ENABLE))
                lowAlarm = TemptaleApp.Helpers.DataHelpers.GetConvertedTemperature(vm.Data.BLEData.DenaliConfigurations.Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL2 && X.ALARM_ENABLE).ALARM_LIMIT1_LOW / 10f, true);
            // With the internal ambient sensor primary, the second sensor's limits are divided by
            // 10 and shown with a "% RH" suffix rather than converted as temperatures.
            if (vm.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL1 && X.ALARM_ENABLE))
                highAlarmHum = (vm.Data.BLEData.DenaliConfigurations.Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL1 && X.ALARM_ENABLE).ALARM_LIMIT1_HIGH / 10).ToString() + " % RH";
            if (vm.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL2 && X.ALARM_ENABLE))
                lowAlarmHum = (vm.Data.BLEData.DenaliConfigurations.Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL2 && X.ALARM_ENABLE)?.ALARM_LIMIT1_LOW / 10).ToString() + " % RH";
        }
        // With external input 1 primary, all four limits are converted and shown as temperatures.
        // For any other primary sensor neither branch runs, and all four strings stay empty.
        if (vm.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.ExternalInput1)
        {
            if (vm.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL1 && X.ALARM_ENABLE))
                highAlarm = TemptaleApp.Helpers.DataHelpers.GetConvertedTemperature(vm.Data.BLEData.DenaliConfigurations.Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL1 && X.ALARM_ENABLE).ALARM_LIMIT1_HIGH / 10f, true);
            if (vm.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL2 && X.ALARM_ENABLE))
                lowAlarm = TemptaleApp.Helpers.DataHelpers.GetConvertedTemperature(vm.Data.BLEData.DenaliConfigurations.Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL2 && X.ALARM_ENABLE).ALARM_LIMIT1_LOW / 10f, true);
            if (vm.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL1 && X.ALARM_ENABLE))
                highAlarmHum = TemptaleApp.Helpers.DataHelpers.GetConvertedTemperature(vm.Data.BLEData.DenaliConfigurations.Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL1 && X.ALARM_ENABLE).ALARM_LIMIT1_HIGH / 10f, true);
            if (vm.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL2 && X.ALARM_ENABLE))
                lowAlarmHum = TemptaleApp.Helpers.DataHelpers.GetConvertedTemperature(vm.Data.BLEData.DenaliConfigurations.Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL2 && X.ALARM_ENABLE).ALARM_LIMIT1_LOW / 10f, true);

        }
        //Add 0's alarm data to ideal range addition
        string idealRange = ">=" + lowAlarm + " <=" + highAlarm;
        // The ideal-range row has fixed entries for the remaining columns: unlimited threshold
        // type, a zero total time, zero events, and "--" for triggered and status.
        alarmSummaryDataTable.Rows.Add(TemptaleApp.Resources.Resx.Resources.IdealRangeLabel, idealRange, TemptaleApp.Resources.Resx.Resources.Unlimited, DataHelpers.GetTimeThresholdForPDF(0, false), 0, "--", "--");


        int configCount = vm.Data.ConfiguredAlarms?.Count ?? 0;
        if (configCount > 0)
        {
            // Only indexes 0 and 1 belong to the first group. The Count check lets a single
            // configured alarm fill one row without going past the list.
            for (int alarmIndex = 0; alarmIndex < 2; alarmIndex++)
            {
                if (vm.Data.ConfiguredAlarms.Count > alarmIndex)
                {
                    var alarm = new TagAlertAlarmDataViewModel(vm.Data.ConfiguredAlarms[alarmIndex], vm.Data, true);
                    var alarmSummaryData = DataHelpers.GetAlarmSummaryData(vm.Data, alarm.Data, CultureInfo);
                    alarmSummaryDataTable.Rows.Add(alarmSummaryData.Alarm, alarmSummaryData.AlarmSetting, alarmSummaryData.ThresholdType,
                            alarmSummaryData.TotalTime, alarmSummaryData.NumberOfEvents, alarmSummaryData.Triggered, alarmSummaryData.Status);
                }
            }
        }
        // An all-empty row visually separates the first group from the second.
        alarmSummaryDataTable.Rows.Add("", "", "", "", "", "", "");
        //Add 2's alarm data to ideal range addition
        string idealRangeHumidity = ">=" + lowAlarmHum + " <=" + highAlarmHum;
        alarmSummaryDataTable.Rows.Add(TemptaleApp.Resources.Resx.Resources.IdealRangeLabel, idealRangeHumidity, TemptaleApp.Resources.Resx.Resources.Unlimited, DataHelpers.GetTimeThresholdForPDF(0, false), 0, "--", "--");

        if (configCount > 0)
        {

            // Alarms from index 2 onward form the second group; with two or fewer alarms this loop
            // adds nothing.
            for (int alarmIndex = 2; alarmIndex < vm.Data.ConfiguredAlarms.Count; alarmIndex++)
            {
                var alarm = new TagAlertAlarmDataViewModel(vm.Data.ConfiguredAlarms[alarmIndex], vm.Data, true);
                var alarmSummaryData = DataHelpers.GetAlarmSummaryData(vm.Data, alarm.Data, CultureInfo);
                alarmSummaryDataTable.Rows.Add(alarmSummaryData.Alarm, alarmSummaryData.AlarmSetting, alarmSummaryData.ThresholdType,
                        alarmSummaryData.TotalTime, alarmSummaryData.NumberOfEvents, alarmSummaryData.Triggered, alarmSummaryData.Status);
            }
        }
        // Rows are not allowed to split across pages, so a row that does not fit moves whole
        // rather than being cut in two.
        alarmSummaryTable.Style.DefaultStyle = tableCellStyle;
        alarmSummaryTable.AllowRowBreakAcrossPages = false;

        alarmSummaryTable.DataSource = alarmSummaryDataTable;
        // Column 4 is the event-count column and is centred. The column widths below add up to
        // 570.
        alarmSummaryTable.Columns[4].StringFormat = new PdfStringFormat(PdfTextAlignment.Center);
        alarmSummaryTable.Style.ShowHeader = true;
        alarmSummaryTable.Style.CellSpacing = 2;
        alarmSummaryTable.Columns[0].Width = 60;
        alarmSummaryTable.Columns[1].Width = 105;
        alarmSummaryTable.Columns[2].Width = 80;
        alarmSummaryTable.Columns[3].Width = 65;
        alarmSummaryTable.Columns[4].Width = 70;
        alarmSummaryTable.Columns[5].Width = 108;
        alarmSummaryTable.Columns[6].Width = 82;
        PdfLayoutResult result;
        // Both ideal-range rows and the blank row are always added above, so in this method the
        // table always has rows to draw.
        if (alarmSummaryDataTable.Rows.Count > 0)
        {
            page.Graphics.DrawString(TemptaleApp.Resources.Resx.Resources.AlarmSummary, fontBody, PdfBrushes.Black, new Syncfusion.Drawing.RectangleF(5, yPos - 12, pageColumnWidth, 20), new PdfStringFormat() { Alignment = PdfTextAlignment.Left });
            result = alarmSummaryTable.Draw(page, new Syncfusion.Drawing.PointF(5, yPos + 4));

            // The frame is 5 taller than the drawn table, and yPos moves past it so the next
            // section starts below the frame.
            var rectHeight = result.Bounds.Height + 5;
            page.Graphics.DrawRectangle(linePenBlack, new Syncfusion.Drawing.RectangleF(0, yPos + 3, page.GetClientSize().Width, rectHeight));
            yPos += rectHeight;
        }
        else
        {
            yPos -= 20;
        }
        return yPos;
    }
    /// <summary>
    /// Builds the same seven-column alarm table for the TT Ultra layout. Here the ideal-range row
    /// appears only when the ideal range is enabled, and every configured alarm follows in list
    /// order with no grouping or blank row. It draws the table under two headings, frames it and
    /// returns the position below the frame.
    /// </summary>
    private float DrawAlarmSummaryForTTUltra(PdfDocument document,
                                PdfPage page,
                                TagAlertNfcDownloadViewModel vm, float pageColumnWidth, float yPos)
    {
        // Moves 85 down before drawing, the same offset as the dual-sensor summary.
        yPos += 85;
        PdfLightTable alarmSummaryTable = new PdfLightTable();
        DataTable alarmSummaryDataTable = new DataTable();
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.Alarm);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.AlarmSettings);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.ThresholdType);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.TotalTime);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.NumberOfEvents);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.Triggered);
        alarmSummaryDataTable.Columns.Add(TemptaleApp.Resources.Resx.Resources.StatusLabel);

        //Add idea range data
        if (vm.Data.IdealRangeEnabled)
        {
            // The ideal-range limits come straight from IdealRangeLow and IdealRangeHigh rather
            // than from the alarm configurations. They are converted with both flags false, unlike
            // the tenths-based limits in the dual-sensor method.
            string idealRange = ">=" + TemptaleApp.Helpers.DataHelpers.GetConvertedTemperature(vm.Data.IdealRangeLow, false, false) + " <=" + TemptaleApp.Helpers.DataHelpers.GetConvertedTemperature(vm.Data.IdealRangeHigh, false, false);
            alarmSummaryDataTable.Rows.Add(TemptaleApp.Resources.Resx.Resources.IdealRangeLabel, idealRange, TemptaleApp.Resources.Resx.Resources.Unlimited, DataHelpers.GetTimeThresholdForPDF(0, false), 0, "--", "--");
        }
        int configCount = vm.Data.ConfiguredAlarms?.Count ?? 0;
        // A null or empty alarm list adds no rows. Combined with a disabled ideal range, this
        // leaves the table empty.
        if (configCount > 0)
        {
            for (int alarmIndex = 0; alarmIndex < configCount; alarmIndex++)
            {
                var alarm = new TagAlertAlarmDataViewModel(vm.Data.ConfiguredAlarms[alarmIndex], vm.Data, true);
                var alarmSummaryData = DataHelpers.GetAlarmSummaryData(vm.Data, alarm.Data, CultureInfo);
                alarmSummaryDataTable.Rows.Add(alarmSummaryData.Alarm, alarmSummaryData.AlarmSetting, alarmSummaryData.ThresholdType,
                        alarmSummaryData.TotalTime, alarmSummaryData.NumberOfEvents, alarmSummaryData.Triggered, alarmSummaryData.Status);
            }
        }
        alarmSummaryTable.Style.DefaultStyle = tableCellStyle;
        alarmSummaryTable.AllowRowBreakAcrossPages = false;
        alarmSummaryTable.DataSource = alarmSummaryDataTable;
        // The event-count column is centred. Here the widths give columns 1, 4 and 5 different
        // sizes from the dual-sensor table, but the total is still 570.
        alarmSummaryTable.Columns[4].StringFormat = new PdfStringFormat(PdfTextAlignment.Center);
        alarmSummaryTable.Style.ShowHeader = true;
        alarmSummaryTable.Style.CellSpacing = 2;
        alarmSummaryTable.Columns[0].Width = 60;
        alarmSummaryTable.Columns[1].Width = 85;
        alarmSummaryTable.Columns[2].Width = 80;
        alarmSummaryTable.Columns[3].Width = 65;
        alarmSummaryTable.Columns[4].Width = 80;
        alarmSummaryTable.Columns[5].Width = 118;
        alarmSummaryTable.Columns[6].Width = 82;
        PdfLayoutResult result;
        if (alarmSummaryDataTable.Rows.Count > 0)
        {
            page.Graphics.DrawString(TemptaleApp.Resources.Resx.Resources.AlarmSummary, fontBody, PdfBrushes.Black, new Syncfusion.Drawing.RectangleF(5, yPos - 12, pageColumnWidth, 20), new PdfStringFormat() { Alignment = PdfTextAlignment.Left });
            // A second heading is placed over the right column at the same offset the GEOX summary
            // box uses.
            page.Graphics.DrawString(TemptaleApp.Resources.Resx.Resources.AlarmData, fontBody, PdfBrushes.Black, new Syncfusion.Drawing.RectangleF(pageColumnWidth + 12, yPos - 12, pageColumnWidth, 20), new PdfStringFormat() { Alignment = PdfTextAlignment.Left });
            result = alarmSummaryTable.Draw(page, new Syncfusion.Drawing.PointF(5, yPos + 4));

            // The frame is 5 taller than the drawn table, and the position is advanced past it.
            var rectHeight = result.Bounds.Height + 5;
            page.Graphics.DrawRectangle(linePenBlack, new Syncfusion.Drawing.RectangleF(0, yPos + 3, page.GetClientSize().Width, rectHeight));
            yPos += rectHeight;
        }
        else
        {
            // When there are no rows, nothing is drawn and the position is pulled back 20. The net
            // move from the input is then 65 instead of 85 plus the table height.
            yPos -= 20;
        }
        return yPos;
    }
}
