/*
 * Lays out a one-page calibration certificate on a Syncfusion PDF page from one device download.
 * It draws a fixed header, the statement and reference text, the model and serial number, one or
 * two five-column result grids, a generated-by block and a footer. Every block sits at an absolute
 * y offset in points, with labels at x 0 and values at x 95. All blocks below the grids move down
 * by a single extra offset when a second grid is drawn. The method shares fonts, the black line
 * pen and the initDone flag with the rest of this partial class, and it calls Setup first when
 * initDone is false. Which grid rows appear depends on the device type and, for the Geo variant,
 * on the sensor indexes in the first Denali configuration.
 */
using PointF = Syncfusion.Drawing.PointF;
using DeviceType = TemptaleApp.Models.DeviceType;
using System.Reflection;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf;
using TemptaleApp.Models;
using TemptaleApp.Interfaces;
using Syncfusion.Pdf.Grid;
using Syncfusion.Pdf.Interactive;
using TemptaleApp.Helpers;


namespace TemptaleApp.Services;

public partial class TagAlertDocumentService : ITagAlertDocumentService
{

    /// <summary>
    /// Draws straight onto page.Graphics in top-to-bottom order. download.DeviceConfig must not be
    /// null. For the Geo variant, download.BLEData must also be set and hold at least one
    /// DenaliConfigurations entry, because these are dereferenced without checks.
    /// </summary>
    public void DrawCOC(PdfDocument document, PdfPage page, TagAlertNfcDownload download)
    {

        // The fonts and linePenBlack used below are fields, so Setup runs whenever initDone is
        // false, before the first draw call needs them.
        if (!initDone)
            Setup();

        // Client size leaves out the page margins, so x 0 is the left margin and pageWidth is the
        // right edge of the drawable area. All full-width and right-flush elements are placed from
        // these two values.
        var pageWidth = page.GetClientSize().Width;
        var pageHeight = page.GetClientSize().Height;

        // Title block: a name line at y 0, then two heading lines at y 16 and y 38 in the larger
        // title font, all clear of the rule at y 75.
        page.Graphics.DrawString("RENNEREX INC.", fontTitleBold, PdfBrushes.Black, new PointF(
            x: 0,
            y: 0
        ));

        page.Graphics.DrawString("CERTIFICATE OF CALIBRATION", fontLargeTitleBold, PdfBrushes.Black, new PointF(
            x: 0,
            y: 16
        ));

        page.Graphics.DrawString("AND TRACEABILITY", fontLargeTitleBold, PdfBrushes.Black, new PointF(
            x: 0,
            y: 38
        ));


        // The logo is read from the manifest resources of the assembly that contains App, using
        // its full resource name. If that name stops matching, the stream is null and the logo is
        // skipped without any error.
        var executingAssembly = typeof(App).GetTypeInfo().Assembly;
        using (Stream stream = executingAssembly.GetManifestResourceStream("TemptaleApp.Resources.Images.rennerex_logo.png"))
        {
            if (stream != null)
            {
                // Placed in a 104 by 65 box flush with the right edge. On a 515-point client width
                // it spans x 411 to 515 and ends above the rule at y 75.
                page.Graphics.DrawImage(new PdfBitmap(stream), new RectangleF(
                    x: pageWidth - 104,
                    y: 0,
                    width: 104,
                    height: 65
                ));

            }
        }

        // Full-width solid rule under the header. The pen is solid here because this method sets
        // its dash style back to solid before it finishes.
        page.Graphics.DrawLine(linePenBlack, new PointF(
            x: 0,
            y: 75
        ), new PointF(
            x: pageWidth,
            y: 75
        ));

        // The contact line is centred inside a 24-point-high box across the whole width, just
        // below the rule.
        page.Graphics.DrawString("Rennerex Inc. • 100 Example Road • Suite 100 • Sampletown, ST 00000 • USA: 1-800-555-0100 • Int'l: +1-555-555-0199 • An Example Group Company", font, PdfBrushes.Black, new RectangleF(
            x: 0,
            y: 78,
            width: pageWidth,
            height: 24
        ), new PdfStringFormat
        {
            Alignment = PdfTextAlignment.Center
        });

        // Body layout: x is the label column, x1 = 95 is the value column, and lineHeight = 20
        // sizes the wrapped boxes, so lineHeight * 2 gives two lines. y is set to fixed values
        // below rather than advanced, so moving one block does not move the others.
        int x = 0, x1 = 95, y = 100, lineHeight = 20;

        page.Graphics.DrawString("PRODUCT", fontBodyBold, PdfBrushes.Black, new PointF(
            x: x,
            y: y
        ));

        page.Graphics.DrawString("TempTale®", fontBody, PdfBrushes.Black, new PointF(
            x: x1,
            y: y
        ));


        y = 120;

        // Labels are drawn in a box only x1 wide with word wrap, so a long label breaks into two
        // lines inside the label column instead of running into the value text.
        page.Graphics.DrawString("STATEMENT OF CALIBRATION", fontBodyBold, PdfBrushes.Black, new RectangleF(
            x: x,
            y: y,
            width: x1,
            height: lineHeight * 2
        ), new PdfStringFormat
        {
            WordWrap = PdfWordWrapType.Word
        });

        // The value text fills the width to the right of the value column (client width − x1 − x).
        // It word-wraps over at most three 20-point lines.
        page.Graphics.DrawString("Rennerex Inc. certifies that the devices listed below has been thoroughly tested and calibrated in accordance with Rennerex procedures and meets or exceeds the accuracy specifications*.", fontBody, PdfBrushes.Black, new RectangleF(
            x: x1,
            y: y,
            width: page.GetClientSize().Width - x1 - x,
            height: lineHeight * 3
        ), new PdfStringFormat
        {
            WordWrap = PdfWordWrapType.Word
        });

        y = 160;

        // The single asterisk matches the one that ends the statement text above.
        page.Graphics.DrawString("*Specification details for Rennerex products are provided in the published datasheets.", fontFinePrint, PdfBrushes.Black, new PointF(
            x: x1,
            y: y
        ));

        y = 175;

        // The two asterisks tie this label to the fine-print footnote drawn at y 220.
        page.Graphics.DrawString("REFERENCE EQUIPMENT**", fontBodyBold, PdfBrushes.Black, new RectangleF(
            x: x,
            y: y,
            width: x1,
            height: lineHeight * 2
        ), new PdfStringFormat
        {
            WordWrap = PdfWordWrapType.Word
        });

        // The width uses pageWidth, which holds the same client width that the other value boxes
        // read again through GetClientSize.
        page.Graphics.DrawString("Fluke Hart Scientific thermometer model 1502A / Burns Engineering PRT model 3925 or equivalent.", fontBody, PdfBrushes.Black, new RectangleF(
            x: x1,
            y: y,
            width: pageWidth - x1 - x,
            height: lineHeight * 2
        ), new PdfStringFormat
        {
            WordWrap = PdfWordWrapType.Word
        });

        y = 205;

        page.Graphics.DrawString("Temperature Accuracy: ±0.05°C; Calibration Range: -195°C to +232°C", fontBody, PdfBrushes.Black, new PointF(
            x: x1,
            y: y
        ));


        y = 220;

        // The long footnote word-wraps in the value column, inside a box up to five lines (100
        // points) high.
        page.Graphics.DrawString("**Reference equipment calibration is accredited to ISO/IEC 17025 and is traceable through the National Institute of Standards and Technology (NIST), or other National Standards Institutes, to the International System of Units (SI). Calibration certificates for all reference equipment are retained by Rennerex Quality Assurance at our headquarters in Sampletown, USA.", fontFinePrint, PdfBrushes.Black, new RectangleF(
            x: x1,
            y: y,
            width: page.GetClientSize().Width - x1 - x,
            height: lineHeight * 5
        ), new PdfStringFormat
        {
            WordWrap = PdfWordWrapType.Word
        });

        y = 270;

        page.Graphics.DrawString("MODEL", fontBodyBold, PdfBrushes.Black, new PointF(
            x: x,
            y: y
        ));

        // The model name depends on the device type. Ultra gets fixed text. The Geo variant
        // derives its name from the serial number through DataHelpers.GetDeviceTypeNames. Every
        // other type, including TagAlertNFC, falls through to the NFC label.
        if (download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
        {
            page.Graphics.DrawString("TempTale® Ultra", fontBody, PdfBrushes.Black, new PointF(
                x: x1,
                y: y
            ));
        }
        else if (download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
        {
            var deviceType = DataHelpers.GetDeviceTypeNames(download.SerialNumber);
            page.Graphics.DrawString(deviceType, fontBody, PdfBrushes.Black, new PointF(
                x: x1,
                y: y
            ));
        }
        else
        {
            page.Graphics.DrawString("TagAlert® NFC", fontBody, PdfBrushes.Black, new PointF(
                x: x1,
                y: y
            ));
        }

        y = 290;

        page.Graphics.DrawString("SERIAL NUMBER", fontBodyBold, PdfBrushes.Black, new PointF(
            x: x,
            y: y
        ));

        // The serial number from the download is printed as-is in the value column.
        page.Graphics.DrawString(download.SerialNumber, fontBody, PdfBrushes.Black, new PointF(
            x: x1,
            y: y
        ));

        y = 310;

        page.Graphics.DrawString("AS FOUND / AS LEFT RESULTS", fontBodyBold, PdfBrushes.Black, new RectangleF(
            x: x,
            y: y,
            width: x1,
            height: lineHeight * 2
        ), new PdfStringFormat
        {
            WordWrap = PdfWordWrapType.Word
        });

        // The two serial-number texts share one line. The first starts at the value column in the
        // smaller base font.
        page.Graphics.DrawString("Thermometer Serial Number: " + download.ProbeSerialNumber, font, PdfBrushes.Black, new PointF(
            x: x1,
            y: y
        ));

        // The second text starts halfway across the value column: with a 515-point width, 95 +
        // (515 − 95) / 2 = 305.
        page.Graphics.DrawString("Probe Serial Number: " + download.ThermometerSerialNumber, font, PdfBrushes.Black, new PointF(
            x: x1 + (pageWidth - x1) / 2,
            y: y
        ));

        y = 328;


        // The results grid is filled first and then drawn at (x1, 328). Its header row is added
        // explicitly, separate from the data rows.
        PdfGrid pdfGrid = new PdfGrid();

        // Five columns and one header row. Header cell indexes 0–4 and the loop bound below must
        // stay in step with this column count.
        pdfGrid.Columns.Add(5);
        pdfGrid.Headers.Add(1);

        pdfGrid.Headers[0].Cells[0].Value = "TEMPERATURE SET POINT";
        // Only the reading column's header changes with the device type. The Geo variant shows
        // "MONITOR READING" and all others show "INDICATOR READING".
        pdfGrid.Headers[0].Cells[1].Value = download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) ? "MONITOR READING" : "INDICATOR READING";
        pdfGrid.Headers[0].Cells[2].Value = "STANDARD READING";
        pdfGrid.Headers[0].Cells[3].Value = "VARIANCE";
        pdfGrid.Headers[0].Cells[4].Value = "PUBLISHED TOLERANCE";

        // Each column gets its own centred, vertically middled format. Each header cell is set to
        // bold on a gray background. The bound 5 matches Columns.Add(5).
        for (int i = 0; i < 5; i++)
        {
            var columnStringFormat = new PdfStringFormat()
            {
                Alignment = PdfTextAlignment.Center,
                LineAlignment = PdfVerticalAlignment.Middle
            };
            pdfGrid.Columns[i].Format = columnStringFormat;

            pdfGrid.Headers[0].Cells[i].Style.Font = fontBodyBold;
            pdfGrid.Headers[0].Cells[i].Style.BackgroundBrush = PdfBrushes.Gray;
        }

        // An NFC download gives a single row. Its values are already in Celsius and are printed
        // with two decimals. The tolerance cell is prefixed with ± and followed by the pass/fail
        // text stored on the download.
        if (download.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC))
        {
            PdfGridRow row = pdfGrid.Rows.Add();
            row.Cells[0].Value = "1";
            row.Cells[1].Value = $"{download.Sensor1MonitorValue:F2}°C";
            row.Cells[2].Value = $"{download.Sensor1StandardValue:F2}°C";
            row.Cells[3].Value = $"{download.Sensor1ResultingTolerance:F2}°C";
            row.Cells[4].Value = $"±{download.Sensor1PublishedTolerance:F2} {download.Sensor1PassFailString}";

        }
        else if (download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
        {
            // An Ultra download gives three rows, one per set point, all built from Fahrenheit
            // values. The variance cell pairs the stored Fahrenheit tolerance with a Celsius
            // difference from CalculateDiffCFromF. The tolerance cell adds a Celsius equivalent
            // and a result from CalculatePassedFailed.
            var row1 = pdfGrid.Rows.Add();
            row1.Cells[0].Value = "1";
            row1.Cells[1].Value = GetBothTempValuesFromF(download.UltraSensor1MonitorValue);
            row1.Cells[2].Value = GetBothTempValuesFromF(download.UltraSensor1StandardValue);
            row1.Cells[3].Value = $"{download.UltraSensor1ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.UltraSensor1MonitorValue, download.UltraSensor1StandardValue)}";
            // The published tolerance is a span, not a reading, so 32 is added before GetFtoC.
            // With the usual F-to-C formula, a 1.0 °F span gives (33 − 32) × 5/9 = 0.56 °C.
            row1.Cells[4].Value = $"{download.UltraSensor1PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.UltraSensor1PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.UltraSensor1MonitorValue, download.UltraSensor1StandardValue, download.UltraSensor1PublishedTolerance)}";

            var row2 = pdfGrid.Rows.Add();
            row2.Cells[0].Value = "2";
            row2.Cells[1].Value = GetBothTempValuesFromF(download.UltraSensor2MonitorValue);
            row2.Cells[2].Value = GetBothTempValuesFromF(download.UltraSensor2StandardValue);
            row2.Cells[3].Value = $"{download.UltraSensor2ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.UltraSensor2MonitorValue, download.UltraSensor2StandardValue)}";
            row2.Cells[4].Value = $"{download.UltraSensor2PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.UltraSensor2PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.UltraSensor2MonitorValue, download.UltraSensor2StandardValue, download.UltraSensor2PublishedTolerance)}";

            var row3 = pdfGrid.Rows.Add();
            row3.Cells[0].Value = "3";
            row3.Cells[1].Value = GetBothTempValuesFromF(download.UltraSensor3MonitorValue);
            row3.Cells[2].Value = GetBothTempValuesFromF(download.UltraSensor3StandardValue);
            row3.Cells[3].Value = $"{download.UltraSensor3ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.UltraSensor3MonitorValue, download.UltraSensor3StandardValue)}";
            row3.Cells[4].Value = $"{download.UltraSensor3PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.UltraSensor3PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.UltraSensor3MonitorValue, download.UltraSensor3StandardValue, download.UltraSensor3PublishedTolerance)}";
        }

        // This is a separate if, but a device type can match only one of these checks, so at most
        // one set of rows is added. For a type other than the three handled, the grid holds only
        // its header. For Geo, InternalAmbient and ExternalInput1 as the primary index produce
        // identical rows, and any other index leaves the header alone.
        if (download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
        {
            if (download.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
            {
                var row1 = pdfGrid.Rows.Add();
                row1.Cells[0].Value = "1";
                row1.Cells[1].Value = GetBothTempValuesFromF(download.UltraSensor1MonitorValue);
                row1.Cells[2].Value = GetBothTempValuesFromF(download.UltraSensor1StandardValue);
                row1.Cells[3].Value = $"{download.UltraSensor1ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.UltraSensor1MonitorValue, download.UltraSensor1StandardValue)}";
                row1.Cells[4].Value = $"{download.UltraSensor1PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.UltraSensor1PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.UltraSensor1MonitorValue, download.UltraSensor1StandardValue, download.UltraSensor1PublishedTolerance)}";

                var row2 = pdfGrid.Rows.Add();
                row2.Cells[0].Value = "2";
                row2.Cells[1].Value = GetBothTempValuesFromF(download.UltraSensor2MonitorValue);
                row2.Cells[2].Value = GetBothTempValuesFromF(download.UltraSensor2StandardValue);
                row2.Cells[3].Value = $"{download.UltraSensor2ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.UltraSensor2MonitorValue, download.UltraSensor2StandardValue)}";
                row2.Cells[4].Value = $"{download.UltraSensor2PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.UltraSensor2PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.UltraSensor2MonitorValue, download.UltraSensor2StandardValue, download.UltraSensor2PublishedTolerance)}";

                var row3 = pdfGrid.Rows.Add();
                row3.Cells[0].Value = "3";
                row3.Cells[1].Value = GetBothTempValuesFromF(download.UltraSensor3MonitorValue);
                row3.Cells[2].Value = GetBothTempValuesFromF(download.UltraSensor3StandardValue);
                row3.Cells[3].Value = $"{download.UltraSensor3ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.UltraSensor3MonitorValue, download.UltraSensor3StandardValue)}";
                row3.Cells[4].Value = $"{download.UltraSensor3PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.UltraSensor3PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.UltraSensor3MonitorValue, download.UltraSensor3StandardValue, download.UltraSensor3PublishedTolerance)}";
            }
            else if (download.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.ExternalInput1)
            {
                // ExternalInput1 as primary fills the first grid from the same UltraSensor1–3
                // fields as the InternalAmbient case. Any second sensor goes into the separate
                // grid below.
                var row1 = pdfGrid.Rows.Add();
                row1.Cells[0].Value = "1";
                row1.Cells[1].Value = GetBothTempValuesFromF(download.UltraSensor1MonitorValue);
                row1.Cells[2].Value = GetBothTempValuesFromF(download.UltraSensor1StandardValue);
                row1.Cells[3].Value = $"{download.UltraSensor1ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.UltraSensor1MonitorValue, download.UltraSensor1StandardValue)}";
                row1.Cells[4].Value = $"{download.UltraSensor1PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.UltraSensor1PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.UltraSensor1MonitorValue, download.UltraSensor1StandardValue, download.UltraSensor1PublishedTolerance)}";

                var row2 = pdfGrid.Rows.Add();
                row2.Cells[0].Value = "2";
                row2.Cells[1].Value = GetBothTempValuesFromF(download.UltraSensor2MonitorValue);
                row2.Cells[2].Value = GetBothTempValuesFromF(download.UltraSensor2StandardValue);
                row2.Cells[3].Value = $"{download.UltraSensor2ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.UltraSensor2MonitorValue, download.UltraSensor2StandardValue)}";
                row2.Cells[4].Value = $"{download.UltraSensor2PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.UltraSensor2PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.UltraSensor2MonitorValue, download.UltraSensor2StandardValue, download.UltraSensor2PublishedTolerance)}";

                var row3 = pdfGrid.Rows.Add();
                row3.Cells[0].Value = "3";
                row3.Cells[1].Value = GetBothTempValuesFromF(download.UltraSensor3MonitorValue);
                row3.Cells[2].Value = GetBothTempValuesFromF(download.UltraSensor3StandardValue);
                row3.Cells[3].Value = $"{download.UltraSensor3ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.UltraSensor3MonitorValue, download.UltraSensor3StandardValue)}";
                row3.Cells[4].Value = $"{download.UltraSensor3PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.UltraSensor3PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.UltraSensor3MonitorValue, download.UltraSensor3StandardValue, download.UltraSensor3PublishedTolerance)}";
            }
        }

        // The grid's drawn height is not measured. The blocks after it use fixed offsets, which
        // assume a header plus up to three rows fit between y 328 and the note at y 405.
        pdfGrid.Draw(page, new PointF(
            x: x1,
            y: y
        ));

        // A vertical shift added to every y after the results. It stays 0 unless the second grid
        // is drawn.
        var additionalY = 0; // SENS2 Extra Y

        // The second table appears only for the Geo variant when the primary sensor is
        // ExternalInput1 and the secondary is InternalAmbient. It reads the Sensor2_ fields of the
        // download.
        if (download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) && download.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.ExternalInput1 && download.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
        {
            // 328 + 77 = 405 is where the note would otherwise sit. The second serial-number line
            // goes there, and the second grid starts 15 points lower, at 420.
            y = y + 77;

            page.Graphics.DrawString("Thermometer Serial Number: " + download.Sensor2_ProbeSerialNumber, font, PdfBrushes.Black, new PointF(
                x: x1,
                y: y
            ));

            page.Graphics.DrawString("Probe Serial Number: " + download.Sensor2_ThermometerSerialNumber, font, PdfBrushes.Black, new PointF(
                x: x1 + (pageWidth - x1) / 2,
                y: y
            ));

            y = y + 15;

            PdfGrid pdfGrid2 = new PdfGrid();

            pdfGrid2.Columns.Add(5);
            pdfGrid2.Headers.Add(1);

            pdfGrid2.Headers[0].Cells[0].Value = "TEMPERATURE SET POINT";
            // Inside this branch the device type is already known to be Geo, so this header always
            // resolves to "MONITOR READING".
            pdfGrid2.Headers[0].Cells[1].Value = download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) ? "MONITOR READING" : "INDICATOR READING";
            pdfGrid2.Headers[0].Cells[2].Value = "STANDARD READING";
            pdfGrid2.Headers[0].Cells[3].Value = "VARIANCE";
            pdfGrid2.Headers[0].Cells[4].Value = "PUBLISHED TOLERANCE";

            for (int i = 0; i < 5; i++)
            {
                var columnStringFormat = new PdfStringFormat()
                {
                    Alignment = PdfTextAlignment.Center,
                    LineAlignment = PdfVerticalAlignment.Middle
                };
                pdfGrid2.Columns[i].Format = columnStringFormat;

                pdfGrid2.Headers[0].Cells[i].Style.Font = fontBodyBold;
                pdfGrid2.Headers[0].Cells[i].Style.BackgroundBrush = PdfBrushes.Gray;
            }

            // The rows follow the same cell layout and helper calls as the first grid, but use the
            // Sensor2_UltraSensor1–3 values.
            var row1 = pdfGrid2.Rows.Add();
            row1.Cells[0].Value = "1";
            row1.Cells[1].Value = GetBothTempValuesFromF(download.Sensor2_UltraSensor1MonitorValue);
            row1.Cells[2].Value = GetBothTempValuesFromF(download.Sensor2_UltraSensor1StandardValue);
            row1.Cells[3].Value = $"{download.Sensor2_UltraSensor1ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.Sensor2_UltraSensor1MonitorValue, download.Sensor2_UltraSensor1StandardValue)}";
            row1.Cells[4].Value = $"{download.Sensor2_UltraSensor1PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.Sensor2_UltraSensor1PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.Sensor2_UltraSensor1MonitorValue, download.Sensor2_UltraSensor1StandardValue, download.Sensor2_UltraSensor1PublishedTolerance)}";

            var row2 = pdfGrid2.Rows.Add();
            row2.Cells[0].Value = "2";
            row2.Cells[1].Value = GetBothTempValuesFromF(download.Sensor2_UltraSensor2MonitorValue);
            row2.Cells[2].Value = GetBothTempValuesFromF(download.Sensor2_UltraSensor2StandardValue);
            row2.Cells[3].Value = $"{download.Sensor2_UltraSensor2ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.Sensor2_UltraSensor2MonitorValue, download.Sensor2_UltraSensor2StandardValue)}";
            row2.Cells[4].Value = $"{download.Sensor2_UltraSensor2PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.Sensor2_UltraSensor2PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.Sensor2_UltraSensor2MonitorValue, download.Sensor2_UltraSensor2StandardValue, download.Sensor2_UltraSensor2PublishedTolerance)}";

            var row3 = pdfGrid2.Rows.Add();
            row3.Cells[0].Value = "3";
            row3.Cells[1].Value = GetBothTempValuesFromF(download.Sensor2_UltraSensor3MonitorValue);
            row3.Cells[2].Value = GetBothTempValuesFromF(download.Sensor2_UltraSensor3StandardValue);
            row3.Cells[3].Value = $"{download.Sensor2_UltraSensor3ResultingTolerance:F1}°F / {CalculateDiffCFromF(download.Sensor2_UltraSensor3MonitorValue, download.Sensor2_UltraSensor3StandardValue)}";
            row3.Cells[4].Value = $"{download.Sensor2_UltraSensor3PublishedTolerance:F1}°F / {DataHelpers.GetFtoC(download.Sensor2_UltraSensor3PublishedTolerance + 32):F2}°C {CalculatePassedFailed(download.Sensor2_UltraSensor3MonitorValue, download.Sensor2_UltraSensor3StandardValue, download.Sensor2_UltraSensor3PublishedTolerance)}";

            pdfGrid2.Draw(page, new PointF(
                x: x1,
                y: y
            ));

            // 92 = 77 + 15, the distance from the first grid's top to the second grid's top. The
            // note then lands at 497, which is 77 points below the second grid, the same gap it
            // normally keeps below the first.
            additionalY = 92;
        }




        // The rounding note word-wraps across the value-column width in two lines, starting at 405
        // + the shift.
        y = 405 + additionalY;

        page.Graphics.DrawString("Note: The temperature values recorded in this certificate may not absolutely reflect the actual test result values recorded due to the number of significant figures displayed and standard rounding rules applied.", font, PdfBrushes.Black, new RectangleF(
            x: x1,
            y: y,
            width: page.GetClientSize().Width - x1 - x,
            height: lineHeight * 2
        ), new PdfStringFormat
        {
            WordWrap = PdfWordWrapType.Word
        });

        y = 445 + additionalY;

        // linePenBlack is a shared field, so this dash style persists. It is switched to dashed
        // only for this full-width separator and set back to solid before the signature line.
        linePenBlack.DashStyle = PdfDashStyle.Dash;

        page.Graphics.DrawLine(linePenBlack, new PointF(
            x: x,
            y: y
        ), new PointF(
            x: pageWidth,
            y: y
        ));

        y = 450 + additionalY;

        // The generated-by block spans y 450–510 plus the shift: a label, two centred values, a
        // solid line and captions.
        page.Graphics.DrawString("GENERATED BY", fontBodyBold, PdfBrushes.Black, new PointF(
            x: x,
            y: y
        ));

        y = 480 + additionalY;

        // The app text includes the MAUI DeviceInfo.Platform name of the running device. It is
        // centred in the left half of the value area, from x1 to x1 + (pageWidth − x1) / 2.
        page.Graphics.DrawString($"TempTale® Mobile App ({Microsoft.Maui.Devices.DeviceInfo.Platform})", fontBody, PdfBrushes.Black, new RectangleF(
            x: x1,
            y: y,
            width: (pageWidth - x1) / 2,
            height: lineHeight
        ), new PdfStringFormat
        {
            Alignment = PdfTextAlignment.Center
        });

        // The timestamp is taken in UTC at draw time. The pattern gives a two-digit day, the full
        // month name, the year and a 12-hour time with an AM/PM designator. No zone marker is
        // printed.
        DateTime utcTime = DateTime.UtcNow;
        var formattedUTCDateTime = $"{utcTime:dd-MMMM-yyyy hh:mm:ss tt}";

        // The date box starts at 3/4 of (pageWidth − x1) and is half that span wide. With a
        // 515-point width the span is 420, so it starts at x 315.
        page.Graphics.DrawString($"{formattedUTCDateTime}", fontBody, PdfBrushes.Black, new RectangleF(
            x: (pageWidth - x1) / 2 + (pageWidth - x1) / 4,
            y: y,
            width: (pageWidth - x1) / 2,
            height: lineHeight
        ), new PdfStringFormat
        {
            Alignment = PdfTextAlignment.Center
        });

        y = 495 + additionalY;

        // Setting the pen back to solid here keeps the signature line, the footer rule and the
        // next certificate's header rule solid.
        linePenBlack.DashStyle = PdfDashStyle.Solid;

        // The signature line runs from the value column to the right edge, under both the app text
        // and the date.
        page.Graphics.DrawLine(linePenBlack, new PointF(
            x: x1,
            y: y
        ), new PointF(
            x: pageWidth,
            y: y
        ));

        y = 498 + additionalY;

        // The captions use the same boxes as the values above them, so each caption is centred
        // under its value.
        page.Graphics.DrawString("Rennerex Software Application", fontFinePrint, PdfBrushes.Black, new RectangleF(
            x: x1,
            y: y,
            width: (pageWidth - x1) / 2,
            height: lineHeight
        ), new PdfStringFormat
        {
            Alignment = PdfTextAlignment.Center
        });

        page.Graphics.DrawString("Report Generated Date", fontFinePrint, PdfBrushes.Black, new RectangleF(
            x: (pageWidth - x1) / 2 + (pageWidth - x1) / 4,
            y: y,
            width: (pageWidth - x1) / 2,
            height: lineHeight
        ), new PdfStringFormat
        {
            Alignment = PdfTextAlignment.Center
        });

        // The footer rule sits 20 points above the bottom of the client area. The footer texts
        // start 16 points above the bottom.
        page.Graphics.DrawLine(linePenBlack, new PointF(
            x: 0,
            y: pageHeight - 20
        ), new PointF(
            x: pageWidth,
            y: pageHeight - 20
        ));

        page.Graphics.DrawString("CRT-0136 (Rev. C)", font, PdfBrushes.Black, new PointF(
            x: 0,
            y: pageHeight - 16
        ));

        // A full-width, 16-point-high box with right alignment keeps this text on the same line as
        // the left footer text and flush with the right edge.
        page.Graphics.DrawString("EFFECTIVE: 19Apr2023", font, PdfBrushes.Black, new RectangleF(
            x: 0,
            y: pageHeight - 16,
            width: pageWidth,
            height: 16
        ), new PdfStringFormat
        {
            Alignment = PdfTextAlignment.Right
        });

    }
}
