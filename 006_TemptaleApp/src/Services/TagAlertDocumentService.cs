/*
 * Builds an XML monitor-data document from a TagAlert NFC download and writes it DES-encrypted to
 * the user's documents folder, returning the file's path. CreateTtvFile picks the writer by device
 * type, and CreateUltraBLETTVFile builds the document in stages: the monitor header, sensor
 * readings and mark points, then alarms, certification, mode, disconnect points and shipment tags.
 * Every staged Add looks up the Monitor and Sensor elements that the first stage created, so that
 * stage must run first. The class also holds font, pen, colour, range and chart state, and a
 * culture that SetCultureInfo fills from the user's PDF language.
 */
using DeviceType = TemptaleApp.Models.DeviceType;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using System.Text;
using System.Security.Cryptography;
using Syncfusion.Pdf.Tables;
using Syncfusion.Pdf.Grid;
using TemptaleApp.Models.Bluetooth;
using System.Collections.ObjectModel;
using SkiaSharp;
using System.Data;
using System.Globalization;
using System.Xml.Linq;
using TemptaleApp.Models;
using TemptaleApp.Interfaces;
using TemptaleApp.Helpers;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Charts;

namespace TemptaleApp.Services
{
    public partial class TagAlertDocumentService : ITagAlertDocumentService
    {
        private readonly IFileStorageService FileStorageService;

        private bool initDone;
        private PdfFont font;
        private PdfFont fontBold;
        private PdfFont fontBody;
        private PdfFont fontBodyBold;
        private PdfFont fontTitle;
        private PdfFont fontTitleBold;
        private PdfFont fontSubTitle;
        private PdfFont fontMediumTitle;
        private PdfFont fontLargeTitle;
        private PdfFont fontLargeTitleBold;
        private PdfFont fontFinePrint;
        private PdfCellStyle tableCellStyle;

        private PdfPen linePenGray = new(Syncfusion.Drawing.Color.Gray, 2);
        private PdfPen linePenBlack = new(Syncfusion.Drawing.Color.Black, 1);
        /// <summary>
        /// The series and mark lists start empty rather than null, so callers can add to them or
        /// enumerate them at once.
        /// </summary>
        public List<DataPoint> DataPoints { get; set; } = new List<DataPoint>();
        public List<DataPoint> HumidityDataPoints { get; set; } = new List<DataPoint>();
        public List<DataPoint> ProbeDataPoints { get; set; } = new List<DataPoint>();

        public List<DataPoint> MarkedPoints { get; set; } = new List<DataPoint>();

        public List<List<TextAnnotationPoint>> TextAnnotationPoints { get; set; } = new List<List<TextAnnotationPoint>>();
        public List<List<TextAnnotationPoint>> TextAnnotationPointsY2 { get; set; } = new List<List<TextAnnotationPoint>>();

        private readonly Microsoft.Maui.Graphics.Color IdealRangecolor = Microsoft.Maui.Graphics.Color.FromHex("#99CCFF");   //99CCFF 
        private readonly Microsoft.Maui.Graphics.Color TempRangeColor = Microsoft.Maui.Graphics.Color.FromHex("#008080");   //008080 
        private readonly Microsoft.Maui.Graphics.Color HumidityColor = Microsoft.Maui.Graphics.Color.FromHex("#97005E");   //97005E 
        private readonly Microsoft.Maui.Graphics.Color ProbeColor = Microsoft.Maui.Graphics.Color.FromHex("#00BFBF");  //00BFBF
        private readonly Microsoft.Maui.Graphics.Color AmbientColor = Microsoft.Maui.Graphics.Color.FromHex("#008080");

        /// <summary>
        /// Uses a 12-hour clock with the AM/PM designator and no space before it, so with en-US
        /// 2:05:09 in the afternoon comes out as "02:05:09PM".
        /// </summary>
        string dateFormat = "yyyy-MM-dd hh:mm:sstt";
        private CultureInfo CultureInfo;

        private float IdealRangeLow;
        private float IdealRangeHigh;
        private float Sensor2_IdealRangeLow;
        private float Sensor2_IdealRangeHigh;
        public Stream chartStream { get; set; }


        public NumericalPlotBandCollection StripLineCollection { get; set; }
        public List<ChartAnnotation> ChartAnnotations { get; set; }

        public ObservableCollection<TagAlertAlarmDataViewModel> Alarms { get; set; }

        public NumericalAxis SecondaryY_Axis { get; set; }


        public int ChartMax { get; set; }
        public int ChartMin { get; set; }
        public int Sensor2_ChartMax { get; set; }
        public int Sensor2_ChartMin { get; set; }

        public TagAlertDocumentService(IFileStorageService fileStorageService)
        {
            // Logs the current tick count at the start and end of construction, so the two lines
            // show how long the constructor took.
            Console.WriteLine($"{DateTime.Now.Ticks} DocumentService: Ctor Begin");

            FileStorageService = fileStorageService;
            Console.WriteLine($"{DateTime.Now.Ticks} DocumentService: Ctor End");

        }

        /// <summary>
        /// Sets the current thread's UI culture to the user's PDF language; passing false to the
        /// CultureInfo constructor ignores user overrides of that culture's settings.
        /// </summary>
        public void SetCultureInfo()
        {
            string language = DataHelpers.GetUserPDFLanguage();
            CultureInfo = new CultureInfo(language, false);

            Thread.CurrentThread.CurrentUICulture = CultureInfo;
        }

        /// <summary>
        /// Only TempTaleGeoUltraBLE goes to the GEOX writer; every other device type, including any
        /// type added later, gets the UltraBLE format.
        /// </summary>
        public string CreateTtvFile(TagAlertNfcDownload download)
        {
            if (download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                return CreateGEOXTtvFile(download);

            return CreateUltraBLETTVFile(download);
        }

        public string CreateUltraBLETTVFile(TagAlertNfcDownload download)
        {
            // A fixed en-US culture makes numbers and times use the same separators on any phone
            // locale, so a reading is written as "41.5" and never as "41,5".
            CultureInfo culture = new("en-US", false);

            // Creates the MonitorData root with a single Monitor and a single Sensor 1 (ambient,
            // Fahrenheit); the later Adds find these elements by name. The device type is written
            // as TempTaleUltra, and DownloadTimeZone and DownloadNotes are written with empty
            // values.
            XDocument xDocument = new(
                new XElement("MonitorData",
                new XAttribute("Culture", "en-US"),
                new XElement("Monitor",

                new XAttribute("Trip", download.TripNumber),
                new XAttribute("Serial", download.SerialNumber),
                new XAttribute("ResetCount", download.NumberOfCustomerResets),

                new XAttribute("Type", "TempTaleUltra"),

                                 new XElement("MonitorStopped",
                    new XAttribute("V", download.TimeStopped.DateTimeConvertToSaveFormat())),
                                 new XElement("DownloadedOn",
                    new XAttribute("V", download.TimeDownloaded.DateTimeConvertToSaveFormat())),
                                 new XElement("DownloadTimeZone",
                    new XAttribute("V", "")),
                                 new XElement("DownloadedBy",
                    new XAttribute("V", "TempTale Mobile App")),
                                 new XElement("DownloadNotes",
                    new XAttribute("V", "")),
                                 new XElement("ConfigurationNotes",
                    new XAttribute("V", string.IsNullOrWhiteSpace(download.OriginatorNotes) ? "" : download.OriginatorNotes)),

                             new XElement("Sensors",
                          new XElement("Sensor",
                             new XAttribute("Num", "1"),
                             new XAttribute("Type", "AmbientSensor"),
                             new XAttribute("Units", "Fahrenheit"),

                          new XElement("FirstPointRecorded", new XAttribute("V", download.TimeStarted.DateTimeConvertToSaveFormat())),
                          new XElement("NumberOfPoints", new XAttribute("V", download.BLEData.NumberOfDatapoints)),
                          new XElement("StartupDelay", new XAttribute("V", download.StartupDelay)),
                          new XElement("Interval", new XAttribute("V", download.SamplingInterval)),

                          new XElement("DownloadData",
                             download.BLEData.GraphDataPoint.ConvertAll(
                                datapoint =>
                                {

                                    // Each graph point becomes one D element, in list order,
                                    // holding the value converted by GetCtoF and formatted in
                                    // en-US. NumberOfPoints above is read from
                                    // BLEData.NumberOfDatapoints and is not checked against how
                                    // many D elements are written. The MarkPoints that follow
                                    // store only the sequence numbers of the marked points.
                                    return new XElement(
                                              "D", new XAttribute("V", DataHelpers.GetCtoF((float)datapoint.Value).ToString(culture))
                                              );
                                })),

                          new XElement("MarkPoints", download.BLEData.MarkedDataPoint.ConvertAll(
                             datapoint => new XElement("M", new XAttribute("V", datapoint.Sequence_number.ToString(culture)))))


                 ))
                  )));


            // MultiAlarms is added after DownloadData and MarkPoints, so it comes after them
            // within Sensor. The ideal limits go through the same GetCtoF conversion as the
            // readings. If download.Alarms is null, the null content is ignored and MultiAlarms
            // holds only its attributes.
            xDocument.Root.Element("Monitor").Element("Sensors").Element("Sensor").Add(
                  new XElement("MultiAlarms",
                   new XAttribute("IdealLow", DataHelpers.GetCtoF(download.IdealRangeLow)),
                  new XAttribute("IdealHigh", DataHelpers.GetCtoF(download.IdealRangeHigh)),
                  new XAttribute("IdealEnable", download.IdealRangeEnabled.ToString(culture)),
                  new XAttribute("ActEnergy", download.MktActivationEnergy),
                  download.Alarms?.ConvertAll(
                        alarm =>
                        {
                            // Triggered is true only for the Alarmed and StoppedAlarmed states, so
                            // an alarm that was enabled but never tripped writes false.
                            // TimeTriggered is formatted with en-US like the other values.
                            XElement xElement = new XElement("MultiAlarm",
                                         new XAttribute("AlarmNumber", alarm.AlarmNumber),
                                         new XAttribute("Type", (int)alarm.AlarmType),
                                         new XAttribute("Threshold", alarm.TimeThreshold1),
                                         new XAttribute("Enabled", alarm.AlarmEnabled),
                                         new XAttribute("Triggered", alarm.State == TagAlertAlarmStatus.Alarmed || alarm.State == TagAlertAlarmStatus.StoppedAlarmed),
                                         new XAttribute("TimeTriggered", alarm.TriggeredTime.ToString(culture)));

                            // The alarm type decides which limits are written: high-limit types
                            // leave LowRange empty, low-limit types leave HighRange empty, and
                            // range types fill both. Any type not listed gets no AlarmRanges
                            // element.
                            switch (alarm.AlarmType)
                            {
                                case TagAlertAlarmType.HighTempLimitSingle:
                                case TagAlertAlarmType.HighTempLimitCumulative:
                                case TagAlertAlarmType.MktHighAlarmLimit:
                                case TagAlertAlarmType.HighDegreeMinuteSingle:
                                case TagAlertAlarmType.HighDegreeMinuteCumulative:
                                    xElement.Add(
                                             new XElement("AlarmRanges", new XElement("AlarmRange",
                                                 new XAttribute("RangeNumber", 1),
                                                 new XAttribute("LowRange", ""),
                                                 new XAttribute("HighRange", DataHelpers.GetCtoF((float)alarm.HighValue1).ToString(culture)))));
                                    break;
                                case TagAlertAlarmType.LowTempLimitSingle:
                                case TagAlertAlarmType.LowTempLimitCumulative:
                                case TagAlertAlarmType.MktLowAlarmLimit:
                                case TagAlertAlarmType.LowDegreeMinuteSingle:
                                case TagAlertAlarmType.LowDegreeMinuteCumulative:
                                    xElement.Add(
                                           new XElement("AlarmRanges", new XElement("AlarmRange",
                                               new XAttribute("RangeNumber", 1),
                                               new XAttribute("LowRange", DataHelpers.GetCtoF((float)alarm.LowValue1).ToString(culture)),
                                               new XAttribute("HighRange", "")
                                               )));
                                    break;
                                case TagAlertAlarmType.SingleTempRangeSingle:
                                case TagAlertAlarmType.SingleTempRangeCumulative:
                                case TagAlertAlarmType.DualTempRangeSingle:
                                case TagAlertAlarmType.DualTempRangeCumulative:
                                    xElement.Add(
                                             new XElement("AlarmRanges", new XElement("AlarmRange",
                                                 new XAttribute("RangeNumber", 1),
                                                 new XAttribute("LowRange", DataHelpers.GetCtoF((float)alarm.LowValue1).ToString(culture)),
                                                 new XAttribute("HighRange", DataHelpers.GetCtoF((float)alarm.HighValue1).ToString(culture)))));
                                    break;
                            }

                            // Dual-range alarms have already received AlarmRanges with range 1
                            // from the switch, so this lookup finds that element and appends range
                            // 2 to it. For example, a DualTempRangeSingle alarm ends up with
                            // RangeNumber 1 and RangeNumber 2 as siblings.
                            if (alarm.AlarmType == TagAlertAlarmType.DualTempRangeSingle ||
                                alarm.AlarmType == TagAlertAlarmType.DualTempRangeCumulative)
                            {
                                xElement.Element("AlarmRanges").Add(
                                new XElement("AlarmRange",
                                    new XAttribute("RangeNumber", 2),
                                    new XAttribute("LowRange", DataHelpers.GetCtoF((float)alarm.LowValue2).ToString(culture)),
                                    new XAttribute("HighRange", DataHelpers.GetCtoF((float)alarm.HighValue2).ToString(culture))));
                            }

                            return xElement;
                        })));




            // The arguments to Add are all built before Add runs, so if any of them throws,
            // nothing from this block has been added. XAttribute throws on a null value, so a null
            // ProgrammerName or TesterName, for example, sends control to the catch.
            try
            {
                // DateValidated joins TestDate and TestTime with a space, and a null part becomes
                // empty, so two nulls give " " before conversion. NistDataName with chamber 3,
                // ProbeSerialNumber "A1" and ThermometerSerialNumber "T9" reads "NIST Chamber# 3
                // Logger Name: A1 Probe T9". The three StandardReading, Tolerance and TestResult
                // entries come from the Ultra sensor 1 to 3 values, in that order.
                xDocument.Root.Element("Monitor").Add(
                  new XElement("ProgrammerName", new XAttribute("V", download.ProgrammerName)),
                  new XElement("MonitorCertification", new XAttribute("Enabled", download.CocEnabled),
                  new XElement("Sensors",
                   new XElement("Sensor",
                      new XAttribute("number", "1"),
                      new XAttribute("SensorType", "AmbientSensor"),
                      new XAttribute("TesterName", download.TesterName),
                      new XAttribute("DateValidated", String.Concat((download.TestDate?.ToString(culture)), " ", (download.TestTime?.ToString(culture))).DateTimeConvertToSaveFormatFromString()),
                      new XAttribute("NistDataName", string.Format("NIST Chamber# {0} Logger Name: {1} Probe {2}", download.ChamberNumber, download.ProbeSerialNumber, download.ThermometerSerialNumber)),
                      new XAttribute("Passed", Convert.ToBoolean(download.Sensor1PassFail)),

                      new XElement("StandardReading",
                    new XAttribute("Point1", download.UltraSensor1StandardValue.ToString(culture)),
                    new XAttribute("Point2", download.UltraSensor2StandardValue.ToString(culture)),
                    new XAttribute("Point3", download.UltraSensor3StandardValue.ToString(culture))),


                      new XElement("Tolerance",
                    new XAttribute("Point1", download.UltraSensor1PublishedTolerance.ToString(culture)),
                    new XAttribute("Point2", download.UltraSensor2PublishedTolerance.ToString(culture)),
                    new XAttribute("Point3", download.UltraSensor3PublishedTolerance.ToString(culture))),

                      new XElement("TestResult",
                      new XAttribute("Point", 1),
                      new XAttribute("Reading", download.UltraSensor1MonitorValue.ToString(culture)), //Actual monitor temperature
                      new XAttribute("Variance", download.UltraSensor1ResultingTolerance.ToString(culture))),

                      new XElement("TestResult",
                      new XAttribute("Point", 2),
                      new XAttribute("Reading", download.UltraSensor2MonitorValue.ToString(culture)),
                      new XAttribute("Variance", download.UltraSensor2ResultingTolerance.ToString(culture))),

                      new XElement("TestResult",
                      new XAttribute("Point", 3),
                      new XAttribute("Reading", download.UltraSensor3MonitorValue.ToString(culture)),
                      new XAttribute("Variance", download.UltraSensor3ResultingTolerance.ToString(culture)))

                      ))
                      )
                      );
            }
            catch (Exception e)
            {
                // The fallback keeps the same element names as the full block, but with an empty
                // programmer name and certification disabled and without sensor details.
                xDocument.Root.Element("Monitor").Add(
                 new XElement("ProgrammerName", new XAttribute("V", "")),
                 new XElement("MonitorCertification", new XAttribute("Enabled", false))
                 );
            }
            
            // MonitorMode is always MultiAlarm and is appended after whichever certification block
            // was written.
            xDocument.Root.Element("Monitor").Add(
                new XElement("MonitorMode", new XAttribute("V", "MultiAlarm"))
            );

            // DisconnectPoints is always written as an empty element, after MultiAlarms within
            // Sensor.
            xDocument.Root.Element("Monitor").Element("Sensors").Element("Sensor").Add(
                 new XElement("DisconnectPoints")
                 );



            // Shipment is a sibling of Monitor under the root. Its enabled flag uses the default
            // bool ToString, giving "True" or "False".
            xDocument.Root.Add(
                new XElement("Shipment",
                new XAttribute("ShipmentInfoEnabled", download.ShipmentTagsEnabled.ToString()),
                new XElement("ShipmentTags")));

            // With null ShipmentTags, the ShipmentTags element stays empty but is still present.
            if (download.ShipmentTags != null)
            {
                foreach (var item in download.ShipmentTags)
                {
                    // Each value is wrapped in literal double quotes, and a blank or
                    // whitespace-only value becomes just the two quote characters. For example, a
                    // label "Box" is written as "\"Box\"", and a label "  " is written as "\"\"".
                    // FlexTagType is always quoted, even when it is blank.
                    xDocument.Root.Element("Shipment").Element("ShipmentTags").Add(
                        new XElement("ShipmentTag",
                        new XElement("Label", item.Label.ToString().Trim().Length == 0 ? "\"\"" : "\"" + item.Label.ToString() + "\""),
                        new XElement("Value", item.LabelValue.ToString().Trim().Length == 0 ? "\"\"" : "\"" + item.LabelValue.ToString() + "\""),
                        new XElement("TagDefId", item.TagDefinition.ToString().Trim().Length == 0 ? "\"\"" : "\"" + item.TagDefinition.ToString() + "\""),
                        new XElement("LOVPossibleValueId", item.PossibleValueId.ToString().Trim().Length == 0 ? "\"\"" : "\"" + item.PossibleValueId.ToString() + "\""),
                        new XElement("FlexTagType", "\"" + item.FlexTagType.ToString() + "\"")
                        ));

                }
            }


            // FileMode.Create below overwrites any existing file with this name in the documents
            // folder.
            string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), download.TtvFileName);

            try
            {
                MemoryStream memoryStream = new MemoryStream();
                // The write chain is StreamWriter, then CryptoStream, then FileStream, so the XML
                // text is encoded by the writer, encrypted, and only then reaches the file.
                FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);

                DESCryptoServiceProvider des;
                des = new DESCryptoServiceProvider();
                // DES takes an 8-byte key and an 8-byte IV, so the ASCII bytes of these strings
                // must be exactly eight long or the setters throw. The reader of this file has to
                // use the same key and IV to decrypt it.
                des.Key = ASCIIEncoding.ASCII.GetBytes("KEY_HERE");
                des.IV = ASCIIEncoding.ASCII.GetBytes("KEY_HERE");
                ICryptoTransform desencrypt = des.CreateEncryptor();
                CryptoStream cs = new CryptoStream(fs, desencrypt, CryptoStreamMode.Write);
                StreamWriter sw = new StreamWriter(cs);
                StringBuilder sb = new StringBuilder();
                // XDocument.ToString omits the XML declaration and indents the output, so the
                // encrypted text starts directly with the MonitorData element.
                sb.Append(xDocument.ToString().Trim());
                sw.Write(sb.ToString());
                // The flush moves the writer's buffered text into the CryptoStream before it
                // closes. Closing the CryptoStream then writes the final padded block; without
                // that step the file would lack its last block and would not decrypt.
                sw.Flush();
                cs.Close();
                sw.Close();
                fs.Close();
            }
            catch (DirectoryNotFoundException d)
            {
                throw;
            }
            catch (Exception e)
            {
                throw;
            }

            // Returns the full path in the documents folder, not just TtvFileName.
            return filePath;
        }

    }

    

}
