/*
 * Holds all that is known about one monitor download, either set property by property by its
 * callers or parsed from a raw TagAlert payload by the byte[] constructor. That constructor reads
 * fixed offsets through small bounds-checked helpers, turns hundredths into degrees, and derives
 * the operating state, each alarm's status and the alarm bit mask from one state byte, leaving
 * fields it can't reach at their defaults. Everything else is plain properties stored as JSON,
 * plus JsonIgnore'd values computed from them: the card action, sort key, remaining startup delay,
 * export file names and the Ultra calibration values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using TemptaleApp.Helpers;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.NFC;
using TemptaleApp.Models.TagAlert;

namespace TemptaleApp.Models;

/// <summary>
/// One download of a monitor: what a TagAlert NFC tag, a Denali NFC tag or a BLE logger gave,
/// with the permissions and upload state the app keeps beside it. Stored whole as JSON.
/// The byte[] constructor parses the payload of a TagAlert tag's second NDEF record; its
/// layout is described in the README ("TagAlert NFC payload").
/// </summary>
public class TagAlertNfcDownload
{
    /// <summary>Number of alarm slots a TagAlert tag carries.</summary>
    public const int TagAlertAlarmCount = 6;

    /// <summary>
    /// Used for JSON deserialization and by callers that set the properties themselves; Payload
    /// stays null here, so the private reading helpers only work on an instance built from bytes.
    /// </summary>
    public TagAlertNfcDownload()
    {
    }

    /// <summary>
    /// Parses a TagAlert payload (little-endian). Fields whose bytes the payload doesn't reach
    /// keep their defaults.
    /// </summary>
    public TagAlertNfcDownload(byte[] payload)
    {
        // A null payload becomes an empty array, so every field below reads as zero, empty or
        // DateTime.MinValue instead of throwing.
        Payload = payload ?? Array.Empty<byte>();

        // Records how many bytes the tag gave, which decides how many of the offsets below could
        // be reached.
        TotalDataLength = Payload.Length;
        NumberOfDataPoints = U32(0x107);
        TimeStarted = Time(0xF7);
        TimeStopped = Time(0x103);
        // Temperatures are stored as signed hundredths of a degree: a raw -1850 becomes -18.5.
        Sensor1CurrentReading = I16(0x10B) / 100f;
        // The same two bytes as the current reading, kept raw in hundredths and not divided.
        Sensor1LastDataPointTaken = I16(0x10B);
        Sensor1Average = I16(0x10D) / 100f;
        Sensor1Minimum = I16(0x113) / 100f;
        Sensor1Maximum = I16(0x115) / 100f;
        FullTripMKT = I16(0x11F) / 100f;

        // Read once and used four times below: for OperatingState, for each alarm's State, for the
        // 0x80 fallback of AlarmStatusByte and for DeviceState.
        byte state = U8(0x137);
        SerialNumber = Ascii(0x13B, 10);
        TimeConfigured = Time(0x147);
        SamplingInterval = U16(0x14D);
        // Read from 16 bits, so the delay can be at most 65535 seconds.
        StartupDelay = (uint)U16(0x14F);

        ProgrammerName = Ascii(0x1CF, 22);
        Sensor1StandardValue = I16(0x1F8) / 100f;
        Sensor1ResultingTolerance = I16(0x1FA) / 100f;
        Sensor1MonitorValue = I16(0x1FC) / 100f;
        Sensor1PublishedTolerance = I16(0x1FE) / 10f;
        // The chamber field is text; only its trailing digits are kept as the number.
        ChamberNumber = ChamberNumberOf(Ascii(0x200, 11));
        TestDate = Ascii(0x20C, 10);
        Sensor1PassFail = U8(0x219);
        ThermometerSerialNumber = Ascii(0x21B, 8);
        ProbeSerialNumber = Ascii(0x223, 20);
        TestTime = Ascii(0x237, 8);
        // The certificate of calibration counts as present whenever the payload holds a non-empty
        // thermometer serial number.
        CocEnabled = !string.IsNullOrEmpty(ThermometerSerialNumber);

        // State byte: 0 not started, 1 startup delay, 2 running, 3 stopped, 4 running with an
        // alarm, 5 stopped with an alarm (TagAlertAlarmStatus's numbering).
        bool started = state >= 2;
        // State bytes above 5 give Unknown here, while started above still counts them as started
        // because it only tests >= 2.
        OperatingState = state switch
        {
            0 => TagAlertOperatingState.NotStarted,
            1 => TagAlertOperatingState.StartupDelay,
            2 or 4 => TagAlertOperatingState.Running,
            3 or 5 => TagAlertOperatingState.Stopped,
            _ => TagAlertOperatingState.Unknown,
        };

        // Six alarms are always added, even for a short payload; bytes past the end read as zero.
        Alarms = new List<TagAlertAlarmData>();
        for (int i = 0; i < TagAlertAlarmCount; i++)
        {
            // Each alarm's configuration is an 18-byte block starting at 0x160: for alarm 3 (i =
            // 2) the block starts at 0x184, its type is at 0x185, high limit 0x186, low limit
            // 0x188 and threshold 0x18A. Its counters come from separate tables of 4-byte entries
            // indexed by i.
            int config = 0x160 + 18 * i;
            var alarm = new TagAlertAlarmData
            {
                AlarmNumber = i + 1,
                AlarmType = (TagAlertAlarmType)U8(config + 1),
                HighValue1 = I16(config + 2) / 100f,
                LowValue1 = I16(config + 4) / 100f,
                TimeThreshold1 = (uint)U16(config + 6),
                TotalCount1 = U32(0x0F + 4 * i),
                RemainingTriggerCount1 = U32(0x27 + 4 * i),
                NumberOfEvents1 = U32(0x3B + 4 * i),
                LongestTimeLimit1 = U32(0x53 + 4 * i),
                TriggeredTime = Time(0xCF + 4 * i),
                TriggeredTemp = I16(0xE7 + 2 * i) / 100f,
            };
            // Whether an alarm is enabled depends only on its type byte; no separate enable flag
            // is read.
            alarm.AlarmEnabled = alarm.AlarmType != TagAlertAlarmType.DISABLED;
            // Triggered means enabled with a non-zero raw trigger time; the raw seconds are read
            // again because TriggeredTime has already turned zero into DateTime.MinValue.
            bool triggered = alarm.AlarmEnabled && U32(0xCF + 4 * i) != 0;
            // Before the monitor has started, every alarm shows StartupDelay or NotStarted
            // whatever its data says; once started, it is Alarmed or OK.
            alarm.State = !started ? (state == 1 ? TagAlertAlarmStatus.StartupDelay : TagAlertAlarmStatus.NotStarted)
                : triggered ? TagAlertAlarmStatus.Alarmed : TagAlertAlarmStatus.OK;
            // Bit i marks alarm i + 1 as triggered: if alarms 1 and 3 triggered, the byte is 0b101
            // = 5.
            if (triggered)
                AlarmStatusByte |= (byte)(1 << i);
            Alarms.Add(alarm);
        }
        // A state byte of 4 or more with no triggered alarm still gets a non-zero byte, so
        // AlarmStatusSort puts the monitor first; 0x80 lies outside the six alarm bits.
        if (state >= 4 && AlarmStatusByte == 0)
            AlarmStatusByte = 0x80;

        // DeviceState keeps the alarm distinction that OperatingState drops: 4 gives AlarmRunning,
        // 5 gives AlarmStopped, and any other byte gives the same value as OperatingState.
        DeviceState = state == 4 ? TagAlertOperatingState.AlarmRunning : state == 5 ? TagAlertOperatingState.AlarmStopped : OperatingState;
    }

    #region payload reading
    /// <summary>
    /// Only used while parsing; JsonIgnore keeps the raw bytes out of the stored JSON.
    /// </summary>
    [JsonIgnore]
    byte[] Payload { get; }

    /// <summary>
    /// Each reader returns zero when its bytes would run past the end, which is how a short payload
    /// leaves the later fields at their defaults.
    /// </summary>
    byte U8(int offset) => offset < Payload.Length ? Payload[offset] : (byte)0;
    /// <summary>
    /// The check is offset + 2 &lt;= Length: with a payload of length 0x10C, I16(0x10B) would need
    /// byte 0x10C, so it returns 0.
    /// </summary>
    short I16(int offset) => offset + 2 <= Payload.Length ? BitConverter.ToInt16(Payload, offset) : (short)0;
    int U16(int offset) => offset + 2 <= Payload.Length ? BitConverter.ToUInt16(Payload, offset) : 0;
    uint U32(int offset) => offset + 4 <= Payload.Length ? BitConverter.ToUInt32(Payload, offset) : 0;
    DateTime Time(int offset)
    {
        // Zero seconds means the time was never set and becomes DateTime.MinValue, which
        // StartupDelayRemainingTime tests for; any other value goes through TimeUtilities as
        // seconds.
        uint seconds = U32(offset);
        return seconds == 0 ? DateTime.MinValue : TimeUtilities.SecondsToDateTimeLocal(seconds);
    }
    /// <summary>The number a chamber text ("Chamber# 11") ends with; 0 without one.</summary>
    static uint ChamberNumberOf(string text)
    {
        // Keeps the run of digits at the end of the text: "Chamber# 11" gives "11" and so 11. Text
        // that ends in a non-digit, or has more digits than a uint can hold, gives 0.
        var digits = new string(text.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
        return uint.TryParse(digits, out var number) ? number : 0;
    }
    string Ascii(int offset, int length)
    {
        // An offset past the end gives an empty string and never null, so ChamberNumberOf and the
        // CocEnabled check always get a string.
        if (offset >= Payload.Length)
            return string.Empty;
        // The field is clipped to the payload, then cut at the first zero byte inside it, and the
        // result is trimmed: bytes 'A','B',0,'C' in a 4-byte field give "AB".
        length = Math.Min(length, Payload.Length - offset);
        int end = Array.IndexOf(Payload, (byte)0, offset, length);
        return Encoding.ASCII.GetString(Payload, offset, (end < 0 ? offset + length : end) - offset).Trim();
    }
    #endregion

    public int TotalDataLength { get; set; }

    #region identity and state
    public Guid UniqueId { get; set; }
    public Guid MonitorId { get; set; }
    /// <summary>
    /// Defaults to empty and not null, so with no serial FileBaseName starts with "_".
    /// </summary>
    public string SerialNumber { get; set; } = string.Empty;
    public string DeviceName { get; set; }
    public string Device_Type { get; set; }
    public Device_Type DeviceSpecificType { get; set; }
    /// <summary>
    /// Starts as a new DeviceConfig with no DisplayName, so it is not null unless a caller sets it
    /// to null.
    /// </summary>
    public DeviceConfig DeviceConfig { get; set; } = new DeviceConfig();
    public TagAlertOperatingState OperatingState { get; set; }
    public TagAlertOperatingState DeviceState { get; set; }
    /// <summary>
    /// Read by ActionBarState: a logging monitor whose state has changed offers Update instead of
    /// Stop.
    /// </summary>
    public bool DeviceStateChanged { get; set; }
    /// <summary>
    /// Bits 0 to 5 are triggered TagAlert alarms and 0x80 is the parser's fallback; AlarmStatusSort
    /// only compares it with zero.
    /// </summary>
    public byte AlarmStatusByte { get; set; }
    public string AlarmImage { get; set; }
    /// <summary>
    /// What the card's action does, from the monitor's state: a monitor not downloaded yet is
    /// downloaded (one not started yet is opened to be started; an unconfigured one has no
    /// action); a downloaded one still logging is opened to be stopped, or to be updated when its
    /// state changed since; any other downloaded one is opened to be exported.
    /// </summary>
    [JsonIgnore]
    public ActionBarType ActionBarState
    {
        get
        {
            // StartupDelay counts as logging here, so a downloaded monitor still in its delay is
            // offered Stop or Update.
            bool logging = OperatingState == TagAlertOperatingState.Running || OperatingState == TagAlertOperatingState.AlarmRunning || OperatingState == TagAlertOperatingState.StartupDelay;
            // Checked before IsDownload, so a monitor that has not started gets Start whether it
            // was downloaded or not.
            if (OperatingState == TagAlertOperatingState.NotStarted)
                return ActionBarType.Start;
            // For a monitor not downloaded, Unconfigured and Unknown give no action and every
            // other state gives Download.
            if (!IsDownload)
                return OperatingState == TagAlertOperatingState.Unconfigured || OperatingState == TagAlertOperatingState.Unknown ? ActionBarType.None : ActionBarType.Download;
            if (logging)
                return DeviceStateChanged ? ActionBarType.Update : ActionBarType.Stop;
            // A downloaded monitor that is not logging, e.g. Stopped, AlarmStopped or
            // Unconfigured, gives Export.
            return ActionBarType.Export;
        }
    }
    /// <summary>
    /// Starts as an empty BLEDevice, so IsMultiUse and IsMultiDrop stay false until its flags are
    /// set; their null checks cover a caller setting it to null.
    /// </summary>
    public BLEDevice BLEDevice { get; set; } = new BLEDevice();
    public BLESummaryData BLEData { get; set; }
    public RennerexNFCTagModal TagData { get; set; }
    public ushort NumberOfCustomerResets { get; set; }
    public uint TripNumber { get; set; }

    /// <summary>Alarmed monitors sort first.</summary>
    [JsonIgnore]
    public int AlarmStatusSort => AlarmStatusByte > 0 ? 0 : 1;

    /// <summary>A logger that can be started remotely is reused trip after trip.</summary>
    [JsonIgnore]
    public bool IsMultiUse => BLEDevice != null && BLEDevice.RemoteStartEnable;

    [JsonIgnore]
    public bool IsMultiDrop => BLEDevice != null && BLEDevice.IsMultiDrop;
    #endregion

    #region times
    /// <summary>
    /// When the times come from the parser, any time the tag leaves at zero is DateTime.MinValue.
    /// </summary>
    public DateTime TimeConfigured { get; set; }
    public DateTime TimeStarted { get; set; }
    public DateTime TimeStopped { get; set; }
    public DateTime TimeDownloaded { get; set; }
    public DateTime UploadedTocloudDate { get; set; }

    /// <summary>Sampling interval in seconds.</summary>
    public int SamplingInterval { get; set; }

    /// <summary>Startup delay in seconds.</summary>
    public uint StartupDelay { get; set; }

    /// <summary>
    /// Seconds of the startup delay still to run, counted from the configuration time; 0 once it
    /// has run out.
    /// </summary>
    [JsonIgnore]
    public int StartupDelayRemainingTime
    {
        get
        {
            // With no known configuration time, the full delay is returned.
            if (TimeConfigured == DateTime.MinValue)
                return (int)StartupDelay;
            // Example: a StartupDelay of 600 configured 240 s ago gives 360; configured 900 s ago,
            // Math.Max turns -300 into 0.
            var elapsed = (DateTime.Now - TimeConfigured).TotalSeconds;
            return (int)Math.Max(0, StartupDelay - elapsed);
        }
    }

    /// <summary>
    /// The parser fills this from a 32-bit field, although the property holds 64 bits.
    /// </summary>
    public ulong NumberOfDataPoints { get; set; }
    #endregion

    #region readings (degrees Celsius)
    public float Sensor1CurrentReading { get; set; }
    public short Sensor1LastDataPointTaken { get; set; }
    public float Sensor1Average { get; set; }
    public float Sensor1Minimum { get; set; }
    public float Sensor1Maximum { get; set; }
    public float FullTripMKT { get; set; }
    public uint MktActivationEnergy { get; set; }
    public bool IdealRangeEnabled { get; set; }
    public float IdealRangeHigh { get; set; }
    public float IdealRangeLow { get; set; }
    #endregion

    #region alarms
    /// <summary>
    /// Null until the monitor's alarms are read (a Bluetooth monitor found nearby has none yet;
    /// its list entry computes no statistics until its configuration arrives).
    /// </summary>
    public List<TagAlertAlarmData> Alarms { get; set; }

    /// <summary>The alarms that are switched on.</summary>
    [JsonIgnore]
    public List<TagAlertAlarmData> ConfiguredAlarms => Alarms?.Where(a => a.AlarmEnabled && a.AlarmType != TagAlertAlarmType.DISABLED).ToList();
    #endregion

    #region notes and shipment
    public string OriginatorNotes { get; set; }
    public string Notes { get; set; }
    public bool ShipmentTagsEnabled { get; set; }
    /// <summary>
    /// Starts empty and not null.
    /// </summary>
    public List<ShipmentTagData> ShipmentTags { get; set; } = new List<ShipmentTagData>();
    public string ProgrammerName { get; set; }
    #endregion

    #region certificate of calibration (NIST)
    public bool CocEnabled { get; set; }
    public uint ChamberNumber { get; set; }
    public string TestDate { get; set; }
    public string TestTime { get; set; }
    public string TesterName { get; set; }
    public string ThermometerSerialNumber { get; set; }
    public string ProbeSerialNumber { get; set; }
    public byte Sensor1PassFail { get; set; }
    /// <summary>
    /// Any non-zero byte reads as Pass; only 0 gives Fail.
    /// </summary>
    [JsonIgnore]
    public string Sensor1PassFailString => Sensor1PassFail != 0 ? "Pass" : "Fail";
    public float Sensor1MonitorValue { get; set; }
    public float Sensor1StandardValue { get; set; }
    public float Sensor1ResultingTolerance { get; set; }
    public float Sensor1PublishedTolerance { get; set; }

    public uint Sensor2_ChamberNumber { get; set; }
    public string Sensor2_TestDate { get; set; }
    public string Sensor2_TestTime { get; set; }
    public string Sensor2_TesterName { get; set; }
    public string Sensor2_ThermometerSerialNumber { get; set; }
    public string Sensor2_ProbeSerialNumber { get; set; }
    public byte Sensor2PassFail { get; set; }

    // The Ultra loggers send their calibration points in tenths of a degree Fahrenheit.
    public short UltraSensor1MonitorValueInt { get; set; }
    public short UltraSensor1StandardValueInt { get; set; }
    public ushort UltraSensor1ResultingToleranceInt { get; set; }
    public ushort UltraSensor1PublishedToleranceInt { get; set; }
    public short UltraSensor2MonitorValueInt { get; set; }
    public short UltraSensor2StandardValueInt { get; set; }
    public ushort UltraSensor2ResultingToleranceInt { get; set; }
    public ushort UltraSensor2PublishedToleranceInt { get; set; }
    public short UltraSensor3MonitorValueInt { get; set; }
    public short UltraSensor3StandardValueInt { get; set; }
    public ushort UltraSensor3ResultingToleranceInt { get; set; }
    public ushort UltraSensor3PublishedToleranceInt { get; set; }
    public short Sensor2_UltraSensor1MonitorValueInt { get; set; }
    public short Sensor2_UltraSensor1StandardValueInt { get; set; }
    public ushort Sensor2_UltraSensor1ResultingToleranceInt { get; set; }
    public ushort Sensor2_UltraSensor1PublishedToleranceInt { get; set; }
    public short Sensor2_UltraSensor2MonitorValueInt { get; set; }
    public short Sensor2_UltraSensor2StandardValueInt { get; set; }
    public ushort Sensor2_UltraSensor2ResultingToleranceInt { get; set; }
    public ushort Sensor2_UltraSensor2PublishedToleranceInt { get; set; }
    public short Sensor2_UltraSensor3MonitorValueInt { get; set; }
    public short Sensor2_UltraSensor3StandardValueInt { get; set; }
    public ushort Sensor2_UltraSensor3ResultingToleranceInt { get; set; }
    public ushort Sensor2_UltraSensor3PublishedToleranceInt { get; set; }

    /// <summary>
    /// Each of these divides its Int field by ten when read: a raw 356 gives 35.6 and a raw -40
    /// gives -4.0. None of them is stored.
    /// </summary>
    [JsonIgnore] public float UltraSensor1MonitorValue => UltraSensor1MonitorValueInt / 10f;
    [JsonIgnore] public float UltraSensor1StandardValue => UltraSensor1StandardValueInt / 10f;
    [JsonIgnore] public float UltraSensor1ResultingTolerance => UltraSensor1ResultingToleranceInt / 10f;
    [JsonIgnore] public float UltraSensor1PublishedTolerance => UltraSensor1PublishedToleranceInt / 10f;
    [JsonIgnore] public float UltraSensor2MonitorValue => UltraSensor2MonitorValueInt / 10f;
    [JsonIgnore] public float UltraSensor2StandardValue => UltraSensor2StandardValueInt / 10f;
    [JsonIgnore] public float UltraSensor2ResultingTolerance => UltraSensor2ResultingToleranceInt / 10f;
    [JsonIgnore] public float UltraSensor2PublishedTolerance => UltraSensor2PublishedToleranceInt / 10f;
    [JsonIgnore] public float UltraSensor3MonitorValue => UltraSensor3MonitorValueInt / 10f;
    [JsonIgnore] public float UltraSensor3StandardValue => UltraSensor3StandardValueInt / 10f;
    [JsonIgnore] public float UltraSensor3ResultingTolerance => UltraSensor3ResultingToleranceInt / 10f;
    [JsonIgnore] public float UltraSensor3PublishedTolerance => UltraSensor3PublishedToleranceInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor1MonitorValue => Sensor2_UltraSensor1MonitorValueInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor1StandardValue => Sensor2_UltraSensor1StandardValueInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor1ResultingTolerance => Sensor2_UltraSensor1ResultingToleranceInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor1PublishedTolerance => Sensor2_UltraSensor1PublishedToleranceInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor2MonitorValue => Sensor2_UltraSensor2MonitorValueInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor2StandardValue => Sensor2_UltraSensor2StandardValueInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor2ResultingTolerance => Sensor2_UltraSensor2ResultingToleranceInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor2PublishedTolerance => Sensor2_UltraSensor2PublishedToleranceInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor3MonitorValue => Sensor2_UltraSensor3MonitorValueInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor3StandardValue => Sensor2_UltraSensor3StandardValueInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor3ResultingTolerance => Sensor2_UltraSensor3ResultingToleranceInt / 10f;
    [JsonIgnore] public float Sensor2_UltraSensor3PublishedTolerance => Sensor2_UltraSensor3PublishedToleranceInt / 10f;
    #endregion

    #region files
    [JsonIgnore] public string PdfFileName => FileBaseName + ".pdf";
    [JsonIgnore] public string CsvFileName => FileBaseName + ".csv";
    [JsonIgnore] public string TtvFileName => FileBaseName + ".ttv";
    [JsonIgnore] public string CocFileName => FileBaseName + "_COC.pdf";
    /// <summary>
    /// The serial number, an underscore, then TimeDownloaded as yyyyMMdd_HHmmss, so two downloads
    /// of one monitor get different names only when their download times differ by at least a
    /// second; the four export names differ only in their suffix.
    /// </summary>
    string FileBaseName => $"{SerialNumber}_{TimeDownloaded:yyyyMMdd_HHmmss}";
    #endregion

    #region permissions and upload
    /// <summary>
    /// ActionBarState tests this to tell a downloaded monitor from one that has only been seen.
    /// </summary>
    public bool IsDownload { get; set; }
    public bool IsUploadedToCloud { get; set; }
    public bool IsUIUpdateWhileUpload { get; set; }
    public bool IsQueueActionFailedMonitors { get; set; }
    /// <summary>
    /// Until permissions are fetched the six flags below are false, yet IsMonitorHasNoPermission
    /// still returns false, because it requires this flag.
    /// </summary>
    public bool IsPermissionsPresent { get; set; }
    public bool isDisplayAlarmStatusEnabled { get; set; }
    public bool isDownloadAndUploadMonitorDataEnabled { get; set; }
    public bool isExportPdfAndTtvEnabled { get; set; }
    public bool isStartMonitorEnabled { get; set; }
    public bool isStopAndResetMonitorEnabled { get; set; }
    public bool isViewDetailsAndSensorGraphEnabled { get; set; }

    /// <summary>
    /// Permissions were fetched for this monitor and none of them allows anything.
    /// </summary>
    public bool IsMonitorHasNoPermission()
    {
        // Example: with permissions fetched and only isExportPdfAndTtvEnabled true, this gives
        // false; with all six false, it gives true.
        return IsPermissionsPresent && !isDisplayAlarmStatusEnabled && !isDownloadAndUploadMonitorDataEnabled
            && !isExportPdfAndTtvEnabled && !isStartMonitorEnabled && !isStopAndResetMonitorEnabled
            && !isViewDetailsAndSensorGraphEnabled;
    }
    #endregion
}

/// <summary>
/// One shipment detail (a label and its value) a logger was configured with.
/// </summary>
public class ShipmentTagData
{
    public string Label { get; set; }
    public string LabelValue { get; set; }
    public string TagDefinition { get; set; }
    public string PossibleValueId { get; set; }
    public uint FlexTagType { get; set; }
}
