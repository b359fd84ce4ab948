/*
 * Draws the device-specific bands of a tag alert PDF page: a header band with alarm status,
 * monitor configuration and read details, and a band with recorded data beside summary data. There
 * are separate layouts for TTUltra, GEOX, GEOX dual-sensor and generic tag alert downloads. Each
 * method takes the page, the download view model, a column width and a vertical anchor yPos, draws
 * headings 12 units above yPos, and starts each box at yPos + 3. Text rows are gathered as
 * TableEntry lists and passed to the class's DrawDataTable family of helpers, which lay out the
 * rows. Fonts, the black pen and CultureInfo are read from fields shared with the rest of the
 * partial class.
 */
using DeviceType = TemptaleApp.Models.DeviceType;
using Microsoft.Maui.Devices;
using System.Globalization;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using System.Reflection;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Resources.Resx;
using SPDFDocument = Syncfusion.Pdf.PdfDocument;
using SFont = Syncfusion.Pdf.Graphics.PdfFont;
using PdfSolidBrush = Syncfusion.Pdf.Graphics.PdfSolidBrush;
using PdfBitmap = Syncfusion.Pdf.Graphics.PdfBitmap;
using PdfPage = Syncfusion.Pdf.PdfPage;
using TemptaleApp.Services;
using Microsoft.Maui.ApplicationModel;

namespace TemptaleApp.Services;

/// <summary>
/// Service for generating tag alert PDF documents.
/// </summary>
public partial class TagAlertDocumentService : ITagAlertDocumentService
{
    #region PersonalisationForTags

    /// <summary>
    /// Draws the TTUltra header band as three side-by-side 42-unit-tall boxes: alarm status on the
    /// left, monitor configuration in the middle, and read details spanning a second full column.
    /// With pageColumnWidth 270 the boxes cover x 0–95, 103–270 and 280–550.
    /// </summary>
    private void DrawConfigurationForTTUltra(PdfDocument document, PdfPage page, TagAlertNfcDownloadViewModel vm, float pageColumnWidth,
        float yPos)
    {

        // The status box is one third of a column plus 5; for a column width of 270 that gives 95.
        var xPos = 5f;
        var width = (pageColumnWidth / 3) + 5;

        // Headings sit 12 units above yPos, so they print just above the boxes drawn at yPos + 3.
        page.Graphics.DrawString(Resources.Resx.Resources.AlarmStatus, fontBody, PdfBrushes.Black, new RectangleF(xPos, yPos - 12, width, 20),
            new PdfStringFormat { Alignment = PdfTextAlignment.Left });

        // The alarm icon is optional. AlarmImage is turned into a manifest resource name in the
        // App assembly, and nothing is drawn when no image is set or no resource of that name
        // exists.
        if (vm.Data.AlarmImage != null)
        {
            using (var stream = Assembly.GetAssembly(typeof(App)).GetManifestResourceStream(DataHelpers.GetFullName(vm.Data.AlarmImage)))
            {
                if (stream != null)
                {
                    var image = new PdfBitmap(stream);
                    // The icon is placed right of the box's middle (95 / 2 + 16 = 63.5 for a width
                    // of 95), so it does not cover the status text on the left.
                    page.Graphics.DrawImage(image, new RectangleF(width / 2 + 16, yPos + 5, 30, 30));
                }
            }
        }
        // A Japanese UI culture gets the medium title font and every other culture the large one,
        // so the status text fits the fixed 70 by 40 rectangle.
        page.Graphics.DrawString(vm.MonitorStatusForPDFReport, (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ja" ? fontMediumTitle : fontLargeTitle),
            PdfBrushes.Black, new RectangleF(xPos, yPos + 10, 70, 40), new PdfStringFormat { Alignment = PdfTextAlignment.Left });

        // The box outline is drawn after the content and starts at x 0, while the text starts at x
        // 5.
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(0, yPos + 3, width, 42));

        // The middle box starts 10 units past the status box. Its rectangle is drawn 2 units left
        // of xPos and ends exactly at pageColumnWidth: with width 95, xPos is 105 and the new
        // width is 270 − 103 = 167.
        xPos = width  + 10;
        width = pageColumnWidth - (xPos - 2);
        page.Graphics.DrawString(Resources.Resx.Resources.MonitorConfigurationLabel, fontBody, PdfBrushes.Black,
            new RectangleF(xPos, yPos - 12, width, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(xPos - 2, yPos + 3, width, 42));

        // A startup delay that is not positive is shown as the literal "0 sec" and is not
        // formatted by GetTimeThresholdString.
        var startDelay = vm.Data.StartupDelay > 0 ? DataHelpers.GetTimeThresholdString(vm.Data.StartupDelay, true, false) : "0 sec";
        var configurationTable = new List<TableEntry>
        {
            new TableEntry
            {
                // An empty or null programmer name prints as "--", so the row never shows a blank
                // value.
                Title = Resources.Resx.Resources.ProgrammerLabel + " :",
                Value = (!string.IsNullOrEmpty(vm.Data.ProgrammerName) ? vm.Data.ProgrammerName : "--")
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.StartupDelay + " :",
                Value = startDelay
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.Interval,
                Value = DataHelpers.GetTimeThresholdString(vm.Data.SamplingInterval, true, false)
            }
        };
        // The table starts 2 units inside the box. Its column width is reduced by 5 more than
        // xPos, so left-aligned values stay inside the outline.
        DrawDataTable(document, page, (xPos + 2), yPos + 5, null, configurationTable,
            rowPadding: 0, spacing: false, addingBorder: false, columnWidth: pageColumnWidth - (xPos + 5), alignment: PdfTextAlignment.Left);

        // The read box starts 10 units past the first column's edge and is a full column wide, so
        // the band ends at twice the column width plus 10.
        xPos = pageColumnWidth + 12;
        page.Graphics.DrawString(Resources.Resx.Resources.MonitorReadLabel, fontBody, PdfBrushes.Black,
            new RectangleF(xPos, yPos - 12, pageColumnWidth, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(pageColumnWidth + 10, yPos + 3, pageColumnWidth, 42));

        var timeDownloaded = vm.Data.TimeDownloaded;
        var readConfigurationTable = new List<TableEntry>
        {
            new TableEntry
            {
                // The download time is formatted with the service's CultureInfo, so date order
                // follows the report culture rather than the device.
                Title = Resources.Resx.Resources.OnLabel,
                Value = DataHelpers.DateTimeConvertToDisplayInPDF(timeDownloaded, true, CultureInfo)
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.ByLabel,
                Value = vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) ?
                    Resources.Resx.Resources.TempTaleUltraLabel :
                    DataHelpers.GetDeviceTypeNames(vm.Data.SerialNumber)
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.PdfNoteLabel,
                Value = Resources.Resx.Resources.GMTNoteTT
            }
        };

        // Unlike the configuration table, this call passes no columnWidth, so DrawDataTable uses
        // its own default width for the read table.
        DrawDataTable(document, page, pageColumnWidth + 14, yPos + 5, null, readConfigurationTable,
            rowPadding: 0, spacing: false, addingBorder: false, alignment: PdfTextAlignment.Left);
    }

    /// <summary>
    /// Draws the GEOX header band with the same three-box layout and rows as
    /// DrawConfigurationForTTUltra. The only difference is the alarm icon, which is 32 by 32 at
    /// yPos + 7 instead of 30 by 30 at yPos + 5, so layout changes meant for both devices have to
    /// be made in both methods.
    /// </summary>
    private void DrawConfigurationForGEOX(PdfDocument document, PdfPage page, TagAlertNfcDownloadViewModel vm, float pageColumnWidth,
        float yPos)
    {

        var xPos = 5f;
        var width = (pageColumnWidth / 3) + 5;

        page.Graphics.DrawString(Resources.Resx.Resources.AlarmStatus, fontBody, PdfBrushes.Black, new RectangleF(xPos, yPos - 12, width, 20),
            new PdfStringFormat { Alignment = PdfTextAlignment.Left });

        // The icon is drawn only when AlarmImage is set and resolves to an embedded resource in
        // the App assembly. Otherwise the box shows the status text alone.
        if (vm.Data.AlarmImage != null)
        {
            using (var stream = Assembly.GetAssembly(typeof(App)).GetManifestResourceStream(DataHelpers.GetFullName(vm.Data.AlarmImage)))
            {
                if (stream != null)
                {
                    var image = new PdfBitmap(stream);
                    page.Graphics.DrawImage(image, new RectangleF(width / 2 + 16, yPos + 7, 32, 32));
                }
            }
        }
        // The font depends on the UI culture, not on CultureInfo: only a UI culture named exactly
        // "ja" switches to the medium title font.
        page.Graphics.DrawString(vm.MonitorStatusForPDFReport, (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ja" ? fontMediumTitle : fontLargeTitle),
            PdfBrushes.Black, new RectangleF(xPos, yPos + 10, 70, 40), new PdfStringFormat { Alignment = PdfTextAlignment.Left });

        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(0, yPos + 3, width, 42));

        xPos = width + 10;
        width = pageColumnWidth - (xPos - 2);
        page.Graphics.DrawString(Resources.Resx.Resources.MonitorConfigurationLabel, fontBody, PdfBrushes.Black,
            new RectangleF(xPos, yPos - 12, width, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(xPos - 2, yPos + 3, width, 42));

        // StartupDelay is checked before formatting. Zero or less bypasses GetTimeThresholdString
        // and prints "0 sec".
        var startDelay = vm.Data.StartupDelay > 0 ? DataHelpers.GetTimeThresholdString(vm.Data.StartupDelay, true, false) : "0 sec";
        var configurationTable = new List<TableEntry>
        {
            new TableEntry
            {
                Title = Resources.Resx.Resources.ProgrammerLabel + " :",
                Value = (!string.IsNullOrEmpty(vm.Data.ProgrammerName) ? vm.Data.ProgrammerName : "--")
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.StartupDelay + " :",
                Value = startDelay
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.Interval,
                Value = DataHelpers.GetTimeThresholdString(vm.Data.SamplingInterval, true, false)
            }
        };
        DrawDataTable(document, page, (xPos + 2), yPos + 5, null, configurationTable,
            rowPadding: 0, spacing: false, addingBorder: false, columnWidth: pageColumnWidth - (xPos + 5), alignment: PdfTextAlignment.Left);

        // The read-details box is anchored to pageColumnWidth rather than to the middle box, so
        // changing the status box width does not move it.
        xPos = pageColumnWidth + 12;
        page.Graphics.DrawString(Resources.Resx.Resources.MonitorReadLabel, fontBody, PdfBrushes.Black,
            new RectangleF(xPos, yPos - 12, pageColumnWidth, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(pageColumnWidth + 10, yPos + 3, pageColumnWidth, 42));

        var timeDownloaded = vm.Data.TimeDownloaded;
        var readConfigurationTable = new List<TableEntry>
        {
            new TableEntry
            {
                Title = Resources.Resx.Resources.OnLabel,
                Value = DataHelpers.DateTimeConvertToDisplayInPDF(timeDownloaded, true, CultureInfo)
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.ByLabel,
                Value = vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) ?
                    Resources.Resx.Resources.TempTaleUltraLabel :
                    DataHelpers.GetDeviceTypeNames(vm.Data.SerialNumber)
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.PdfNoteLabel,
                Value = Resources.Resx.Resources.GMTNoteTT
            }
        };
        DrawDataTable(document, page, pageColumnWidth + 14, yPos + 5, null, readConfigurationTable,
            rowPadding: 0, spacing: false, addingBorder: false, alignment: PdfTextAlignment.Left);
    }

    /// <summary>
    /// Draws two titled, bordered tables side by side for a generic tag alert: recorded timing on
    /// the left at x 0, and temperature summary one column plus 10 to the right. Both use right
    /// alignment and 6 units of row padding.
    /// </summary>
    private void DrawRecordedAndSummaryDataForTagAlert(PdfDocument document, PdfPage page, TagAlertNfcDownloadViewModel vm, float pageColumnWidth,
        float yPos)
    {


        var recordedDataTable = new List<TableEntry>
        {
            new TableEntry
            {
                // All time and duration strings come pre-formatted from the view model. This
                // method only chooses which ones to show.
                Title = Resources.Resx.Resources.StartTimeLabel,
                Value = vm.TimeStartedString
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.ReadTimeLabel,
                Value = vm.TimeDownloadedString
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.StopTimeLabel,
                Value = (vm.Data.OperatingState == TagAlertOperatingState.Stopped ? vm.TimeStoppedString : "--")
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.DurationLabel,
                Value = vm.DurationString
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.PdfNoteLabel,
                Value = Resources.Resx.Resources.GMTNote
            }
        };
        // Passing a title and addingBorder true makes DrawDataTable draw its own heading and
        // border, unlike the GEOX and TTUltra variants, which draw these themselves.
        DrawDataTable(document, page, 0, yPos, Resources.Resx.Resources.RecordedDataLabel,
            recordedDataTable,
            rowPadding: 6, spacing: false, addingBorder: true, alignment: PdfTextAlignment.Right);


        var summaryDataTable = new List<TableEntry>
        {
            new TableEntry
            {
                // The first row's label comes from vm.ReadTempLabel, not from the resource file,
                // so its wording is set by the view model.
                Title = vm.ReadTempLabel,
                Value = vm.Sensor1CurrentReadingString
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.AverageTempLabel,
                Value = vm.Sensor1AverageString
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.MinimumTempLabel,
                Value = vm.Sensor1MinimumString
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.MaximumTempLabel,
                Value = vm.Sensor1MaximumString
            },
            new TableEntry
            {
                Title = Resources.Resx.Resources.MeanKineticTempLabel,
                Value = vm.FullTripMKTString
            }
        };
        DrawDataTable(document, page, pageColumnWidth + 10, yPos, Resources.Resx.Resources.SummaryDataLabel, summaryDataTable,
            rowPadding: 6, spacing: false, addingBorder: true, alignment: PdfTextAlignment.Right);
    }

    /// <summary>
    /// Draws the dual-sensor GEOX band: a narrower recorded-data box and a wider summary box with a
    /// second value column for the secondary sensor. Both boxes are 65 units tall, and the two
    /// boxes' contents are drawn only when the primary sensor has converted data points.
    /// </summary>
    private void DrawRecordedAndSummaryDataForGEOXDualSensor(PdfDocument document, PdfPage page, TagAlertNfcDownloadViewModel vm, float pageColumnWidth,
        float yPos)
    {
        // The recorded box is two thirds of a column minus 10. For pageColumnWidth 270 that is 180
        // − 10 = 170.
        var width = (float)(pageColumnWidth - (pageColumnWidth / 3)) - 10;



        page.Graphics.DrawString(Resources.Resx.Resources.RecordedDataLabel, fontBody, PdfBrushes.Black,
            new RectangleF(5, yPos - 12, pageColumnWidth, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(0, yPos + 3, width, 65));

        List<DataPoint> graphDataPoint = null;
        // The first DenaliConfigurations entry picks the primary data series: the internal ambient
        // sensor reads GraphDataPoint, and any other sensor reads ProbeGraphDataPoint.
        if (vm.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
        {
            graphDataPoint = DataHelpers.GetConvertedDataPoints(vm?.Data?.BLEData?.GraphDataPoint, true);
        }
        else
        {
            graphDataPoint = DataHelpers.GetConvertedDataPoints(vm?.Data?.BLEData?.ProbeGraphDataPoint, true);
        }

        // With no converted points, only the heading and the empty box are drawn for recorded
        // data. The same test later skips the summary table.
        if (graphDataPoint.Any())
        {

            var firstPoint = graphDataPoint[0].DateTime;
            var lastPoint = graphDataPoint[graphDataPoint.Count - 1].DateTime;
            var lastOrStopTime = Resources.Resx.Resources.LastPointLabel;
            // For an AlarmStopped or Stopped device, the second row shows the stop time from
            // Data.TimeStopped instead of the last sample's time, and its label changes to match.
            if (vm.DeviceState.Equals(TagAlertOperatingState.AlarmStopped) || vm.DeviceState.Equals(TagAlertOperatingState.Stopped))
            {
                lastOrStopTime = Resources.Resx.Resources.StopTimeLabel;
                lastPoint = vm.Data.TimeStopped;
            }


            var recordedDataTable = new List<TableEntry>
            {
                new TableEntry
                {
                    // Each row packs label and value into Title, separated by two tabs, and leaves
                    // Value unset. This relies on DrawDataTableWithoutSpacing printing Title as
                    // one string.
                    Title = Resources.Resx.Resources.FirstPointLabel + "\t\t" + DataHelpers.DateTimeConvertToDisplayInPDF(firstPoint, false, CultureInfo)
                },
                new TableEntry
                {
                    Title = lastOrStopTime + "\t\t" + DataHelpers.DateTimeConvertToDisplayInPDF(lastPoint, false, CultureInfo)
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.NumberOfPointsLabel + "\t\t" + vm.Data.NumberOfDataPoints.ToString()
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.TripLengthLabel + "\t\t" + DataHelpers.GetTimeThresholdString(
                        (uint)vm.Data.NumberOfDataPoints * (uint)vm.Data.SamplingInterval, false, false)
                },
                new TableEntry
                {
                    Title = "",
                    Value = ""
                }
            };
            // The recorded table is given the box width as its column width and drawn 5 units in
            // from the left edge.
            DrawDataTableWithoutSpacing(document, page, 5, yPos + 5, null, recordedDataTable,
                rowPadding: 0, spacing: false, addingBorder: false, columnWidth: width, alignment: PdfTextAlignment.Left);

        }

        page.Graphics.DrawString(Resources.Resx.Resources.SummaryDataLabel, fontBody, PdfBrushes.Black,
            new RectangleF(width + 14, yPos - 12, pageColumnWidth, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
        // The summary box starts at width + 10 and is one and a third columns plus 10 wide. With
        // pageColumnWidth 270 it spans 180 to 550, the same right edge as the other layouts'
        // second column.
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(width + 10, yPos + 3, pageColumnWidth + (pageColumnWidth / 3) + 10, 65));

        if (graphDataPoint.Any())
        {
            // The last argument is true only for a TempTaleGeoUltraBLE device. The stats supply
            // the times of the low and high extremes and the standard deviation.
            var sensor1Vals = DataHelpers.GetAlarmStats(graphDataPoint, false, (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) ? true : false));

            AlarmStats sensor2Vals = null;
            AlarmStats humiditySensor2Vals = null;
            // Exactly one of sensor2Vals and humiditySensor2Vals is set. Every Value2 below
            // repeats this SECONDARY_SENSOR_INDEX == InternalAmbient test to pick which one to read, so all
            // those tests must stay in step with this branch.
            if (vm.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
            {
                // The two GetAlarmStats calls pass their two boolean flags in opposite order. The
                // ambient series is passed (false, true) and the humidity series (true, false).
                sensor2Vals = DataHelpers.GetAlarmStats(DataHelpers.GetConvertedDataPoints(vm?.Data?.BLEData?.GraphDataPoint, true), false, true);
            }
            else
            {
                humiditySensor2Vals =
                     DataHelpers.GetAlarmStats(DataHelpers.GetConvertedDataPoints(vm?.Data?.BLEData?.HumidityGraphDataPoint, true), true, false);

            }

            // MktActivationEnergy is divided by 1000 before it is shown: 83144 becomes 83.144,
            // printed with a "kj/mol" suffix.
            var activEnergy = (float)(vm.Data?.MktActivationEnergy / 1000.00);

            var summaryDataTable = new List<TableEntry>
            {
                new TableEntry
                {
                    // Each Value's reading text comes from the view model's Sensor1 strings, while
                    // the time after "@" comes from the stats computed here from the converted
                    // points.
                    Title = Resources.Resx.Resources.LowExtremeLabel,
                    Value = vm.Sensor1MinimumString + " @ " + DataHelpers.DateTimeConvertToDisplayInPDF(sensor1Vals.LowExtreme.DateTime, false, CultureInfo),
                    Value2 = (vm.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient ?
                     vm.Sensor2MinimumString + " @ " + DataHelpers.DateTimeConvertToDisplayInPDF(sensor2Vals.LowExtreme.DateTime, false, CultureInfo)
                     : vm.Sensor2MinimumString + " RH @ " + DataHelpers.DateTimeConvertToDisplayInPDF(humiditySensor2Vals.LowExtreme.DateTime, false, CultureInfo))
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.HighExtremeLabel,
                    Value = vm.Sensor1MaximumString + " @ " + DataHelpers.DateTimeConvertToDisplayInPDF(sensor1Vals.HighExtreme.DateTime, false, CultureInfo),
                    Value2 = (vm.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient ?
                    vm.Sensor2MaximumString + " @ " + DataHelpers.DateTimeConvertToDisplayInPDF(sensor2Vals.HighExtreme.DateTime, false, CultureInfo)
                    : vm.Sensor2MaximumString + " RH @ " + DataHelpers.DateTimeConvertToDisplayInPDF(humiditySensor2Vals.HighExtreme.DateTime, false, CultureInfo))
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.MeanStdDeviationLabel,
                    Value = vm.Sensor1AverageString + " ± " + sensor1Vals.StdDeviation,
                    Value2 = (vm.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient ?
                    vm.Sensor2AverageString + " ± " + sensor2Vals.StdDeviation : vm.Sensor2AverageString + " RH ± " + humiditySensor2Vals.StdDeviation)
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.MeanKineticTempLabel,
                    Value = vm.Sensor1MKTVal,
                    Value2 = (vm.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient ?
                    vm.Sensor2MKTVal : "--")
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.ActivationEnergyLabel,
                    Value = $"{activEnergy} kj/mol",
                    Value2 = (vm.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient ?
                    $"{activEnergy} kj/mol" : "--")
                }
            };
            // Draw3DataTable lays out Title, Value and Value2. It starts 4 units inside the
            // summary box, and its column width is set equal to that same x offset.
            Draw3DataTable(document, page, (width + 14), yPos + 5, null, summaryDataTable,
                rowPadding: 0, spacing: false, addingBorder: false, columnWidth: (width + 14), alignment: PdfTextAlignment.Left);

        }
    }

    /// <summary>
    /// Draws the TTUltra recorded and summary band as two equal boxes, each one column wide and 65
    /// tall, from the single GraphDataPoint series. The tables are filled only when that series has
    /// points.
    /// </summary>
    private void DrawRecordedAndSummaryDataForTTUltra(PdfDocument document, PdfPage page, TagAlertNfcDownloadViewModel vm, float pageColumnWidth,
        float yPos)
    {
        page.Graphics.DrawString(Resources.Resx.Resources.RecordedDataLabel, fontBody, PdfBrushes.Black,
            new RectangleF(5, yPos - 12, pageColumnWidth, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(0, yPos + 3, pageColumnWidth, 65));

        // Only the ambient GraphDataPoint series is used here. Probe and humidity series play no
        // part in this layout.
        var graphDataPoints = DataHelpers.GetConvertedDataPoints(vm?.Data?.BLEData?.GraphDataPoint, true);

        if (graphDataPoints.Any())
        {

            var firstPoint = graphDataPoints[0].DateTime;
            var lastPoint = graphDataPoints[graphDataPoints.Count - 1].DateTime;
            var lastOrStopTime = Resources.Resx.Resources.LastPointLabel;
            // As in the dual-sensor layout, a stopped or alarm-stopped device reports its stop
            // time in place of the last sample's time.
            if (vm.DeviceState.Equals(TagAlertOperatingState.AlarmStopped) || vm.DeviceState.Equals(TagAlertOperatingState.Stopped))
            {
                lastOrStopTime = Resources.Resx.Resources.StopTimeLabel;
                lastPoint = vm.Data.TimeStopped;
            }

            var recordedDataTable = new List<TableEntry>
            {
                new TableEntry
                {
                    Title = Resources.Resx.Resources.FirstPointLabel,
                    Value = DataHelpers.DateTimeConvertToDisplayInPDF(firstPoint, false, CultureInfo)
                },
                new TableEntry
                {
                    Title = lastOrStopTime,
                    Value = DataHelpers.DateTimeConvertToDisplayInPDF(lastPoint, false, CultureInfo)
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.NumberOfPointsLabel,
                    Value = vm.Data.NumberOfDataPoints.ToString()
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.TripLengthLabel,
                    Value = DataHelpers.GetTimeThresholdString(
                        (uint)vm.Data.NumberOfDataPoints * (uint)vm.Data.SamplingInterval, false, false)
                },
                new TableEntry
                {
                    Title = "",
                    Value = ""
                }
            };

            // Label and value go in separate Title and Value fields here, so DrawDataTable can
            // align them as two columns.
            DrawDataTable(document, page, 5, yPos + 5, null, recordedDataTable,
                rowPadding: 0, spacing: false, addingBorder: false, alignment: PdfTextAlignment.Left);
        }

        page.Graphics.DrawString(Resources.Resx.Resources.SummaryDataLabel, fontBody, PdfBrushes.Black,
            new RectangleF(pageColumnWidth + 12, yPos - 12, pageColumnWidth, 20), new PdfStringFormat { Alignment = PdfTextAlignment.Left });
        page.Graphics.DrawRectangle(linePenBlack, new RectangleF(pageColumnWidth + 10, yPos + 3, pageColumnWidth, 65));

        if (graphDataPoints.Any())
        {
            // Both flags are false for the single-sensor TTUltra, so these stats differ from the
            // GEOX primary-sensor call only when that device is a TempTaleGeoUltraBLE.
            var sensor1Vals = DataHelpers.GetAlarmStats(graphDataPoints, false, false);
            var activEnergy = (float)(vm.Data?.MktActivationEnergy / 1000.00);

            var summaryDataTable = new List<TableEntry>
            {
                new TableEntry
                {
                    Title = Resources.Resx.Resources.LowExtremeLabel,
                    Value = vm.Sensor1MinimumString + " @ " + DataHelpers.DateTimeConvertToDisplayInPDF(sensor1Vals.LowExtreme.DateTime, false, CultureInfo)
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.HighExtremeLabel,
                    Value = vm.Sensor1MaximumString + " @ " + DataHelpers.DateTimeConvertToDisplayInPDF(sensor1Vals.HighExtreme.DateTime, false, CultureInfo)
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.MeanStdDeviationLabel,
                    Value = vm.Sensor1AverageString + " ± " + sensor1Vals.StdDeviation
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.MeanKineticTemperatureLabel,
                    Value = vm.FullTripMKTString
                },
                new TableEntry
                {
                    Title = Resources.Resx.Resources.ActivationEnergyLabel,
                    Value = $"{activEnergy} kj/mol"
                }
            };

            // The summary table starts 4 units inside the right box, which begins at
            // pageColumnWidth + 10.
            DrawDataTable(document, page, (pageColumnWidth + 14), yPos + 5, null, summaryDataTable,
                rowPadding: 0, spacing: false, addingBorder: false, alignment: PdfTextAlignment.Left);
        }
    }
    #endregion
}
