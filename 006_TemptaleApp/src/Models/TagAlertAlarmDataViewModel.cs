/*
 * A view model that turns one alarm record and the device download it came from into display text:
 * a title and a value for each of five rows, plus an alarm icon and a graph line colour. The
 * constructor sets UseGMT first, then stores Data and Download, then calls UpdateTemps.
 * UpdateTemps computes and stores ConfigString and Data2, because those depend on the time zone
 * setting and on helper conversions. The other Title and Data values are worked out each time they
 * are read. Their setters raise PropertyChanged for every derived property that reads them, so
 * bound views refresh without extra calls.
 */
using System.ComponentModel;
using Microsoft.Maui.Graphics;
using TemptaleApp.Helpers;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Resources.Resx;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace TemptaleApp.Models;

public class TagAlertAlarmDataViewModel : INotifyPropertyChanged
{
    private TagAlertAlarmData data;
    private TagAlertNfcDownload download;
    private bool showAllData;
    private bool showSeparator = true;
    private readonly DateTime gmt = new(1970, 1, 1);
    private bool useCelsius = true;
    private bool useGMT;
    private string image;
    private Color color;
    private bool showOriginatorNotes;
    private bool isIdealRangeEnabled;
    private Color sensorGraphLineColor = Colors.Gray;
    private string data2;
    private string configString;
    private string configStringAscii;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Leaves Data and Download null. Of the derived getters, only AlarmSensorGraphLineColor
    /// handles a null Data, so the others must not be read on an instance built this way.
    /// </summary>
    public TagAlertAlarmDataViewModel()
    {
    }

    public TagAlertAlarmDataViewModel(TagAlertAlarmData data, TagAlertNfcDownload download, bool useGMT = false)
    {
        // UseGMT is set before UpdateTemps runs because Data2 formats the trigger time through
        // AdjustTime with this flag. Changing UseGMT later does not recompute Data2 unless
        // UpdateTemps is called again.
        UseGMT = useGMT;
        Data = data;
        Download = download;
        // ConfigString and Data2 are computed once here. Setting Data afterwards does not refresh
        // them until UpdateTemps is called again.
        UpdateTemps();

        // Alarm numbers count from one, so alarm 1 gets colour index 0 and alarm 3 gets index 2.
        // An AlarmNumber of zero or less keeps the default gray.
        if (Data.AlarmNumber > 0)
            SensorGraphLineColor = DataHelpers.GetSensorGraphLineColor(Data.AlarmNumber - 1);
    }

    public TagAlertAlarmData Data
    {
        get => data;

        set
        {
            // Assigning the same record again returns early and raises no change events.
            if (Equals(data, value)) return;
            data = value;
            // Each of these properties reads Data, so each is announced again when the record
            // changes. Data1 is not listed because it follows ConfigString, which only UpdateTemps
            // rewrites.
            OnPropertyChanged(nameof(AlarmSensorGraphLineColor));
            OnPropertyChanged(nameof(Title1));
            OnPropertyChanged(nameof(Title2));
            OnPropertyChanged(nameof(Title3));
            OnPropertyChanged(nameof(Data3));
            OnPropertyChanged(nameof(Title4));
            OnPropertyChanged(nameof(Data4));
            OnPropertyChanged(nameof(Title5));
            OnPropertyChanged(nameof(Data5));
            OnPropertyChanged(nameof(AlarmImage));
            OnPropertyChanged(nameof(Data));
        }
    }

    /// <summary>
    /// Private, so only the constructor assigns it. Its notifications cover the properties that
    /// read DeviceState, DeviceConfig or SamplingInterval.
    /// </summary>
    private TagAlertNfcDownload Download
    {
        get => download;

        set
        {
            if (Equals(download, value)) return;
            download = value;
            OnPropertyChanged(nameof(Title1));
            OnPropertyChanged(nameof(Title2));
            OnPropertyChanged(nameof(Data3));
            OnPropertyChanged(nameof(Data4));
            OnPropertyChanged(nameof(Data5));
            OnPropertyChanged(nameof(Download));
        }
    }

    /// <summary>
    /// The colon-and-dashes form marks an alarm on a device that has not started. For example,
    /// alarm 2 reads "Alarm 2: --" in place of "Alarm 2:", using the localized word for Alarm.
    /// </summary>
    public string Title1 => Download.DeviceState.Equals(TagAlertOperatingState.NotStarted) ? $"{Resources.Resx.Resources.Alarm} {Data.AlarmNumber}: --" : $"{Resources.Resx.Resources.Alarm} {Data.AlarmNumber}:";
    public string Data1 => ConfigString;
    public string Title2
    {
        get
        {
            // An alarmed state takes precedence over the type switch, so every alarmed type is
            // labelled Triggered.
            if (Data.State == TagAlertAlarmStatus.Alarmed) return $"{Resources.Resx.Resources.Triggered}:";
            switch (Data.AlarmType)
            {
                // An MKT low alarm shows a time remaining only on the GeoUltraBLE device type.
                // Other devices get a single space, which keeps the row present but blank.
                case TagAlertAlarmType.MktLowAlarmLimit:
                    if (Download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                        return $"{Resources.Resx.Resources.TimeRemaining}:";
                    return " ";
                case TagAlertAlarmType.MktHighAlarmLimit:
                    return $" ";
                default:
                    return $"{Resources.Resx.Resources.TimeRemaining}:";
            }
        }
    }

    public string Data2
    {
        get => data2;
        set
        {
            if (string.Equals(data2, value, StringComparison.Ordinal)) return;
            data2 = value;
            OnPropertyChanged(nameof(Data2));
        }
    }

    public string Title3
    {
        get
        {
            // The types fall into three groups: below a limit, above a limit, and inside a range.
            // Title4 and Title5 use the same grouping, so a type moved here should be moved there
            // too. Any type not listed, such as TimeOnly, gets a blank label.
            switch (Data.AlarmType)
            {
                case TagAlertAlarmType.LowTempLimitSingle:
                case TagAlertAlarmType.LowTempLimitCumulative:
                case TagAlertAlarmType.HighDegreeMinuteCumulative:
                case TagAlertAlarmType.LowDegreeMinuteSingle:
                case TagAlertAlarmType.LowHumidityLimitSingle:
                case TagAlertAlarmType.LowHumidityLimitCumulative:
                    return $"{Resources.Resx.Resources.TotalTimeBelowLimit}:";
                case TagAlertAlarmType.HighTempLimitSingle:
                case TagAlertAlarmType.HighTempLimitCumulative:
                case TagAlertAlarmType.MktLowAlarmLimit:
                case TagAlertAlarmType.HighDegreeMinuteSingle:
                case TagAlertAlarmType.HighHumidityLimitSingle:
                case TagAlertAlarmType.HighHumidityLimitCumulative:
                    return $"{Resources.Resx.Resources.TotalTimeAboveLimit}:";
                case TagAlertAlarmType.SingleTempRangeSingle:
                case TagAlertAlarmType.SingleTempRangeCumulative:
                case TagAlertAlarmType.DualTempRangeSingle:
                case TagAlertAlarmType.DualTempRangeCumulative:
                case TagAlertAlarmType.LowDegreeMinuteCumulative:
                case TagAlertAlarmType.SingleTempProbeRangeCumulative:
                case TagAlertAlarmType.DualTempProbeRangeSingle:
                case TagAlertAlarmType.DualTempProbeRangeCumulative:
                    return $"{Resources.Resx.Resources.TotalTimeInsideRange}:";
                default:
                    return " ";
            }
        }
    }

    public string Data3
    {
        get
        {
            switch (Data.AlarmType)
            {
                // These types show no total time. This path returns an empty string, while the
                // blank cases in Data4 and Data5 return a single space.
                case TagAlertAlarmType.TimeOnly:
                case TagAlertAlarmType.MktHighAlarmLimit:
                case TagAlertAlarmType.MKTHighProbeAlarm:
                    return "";
                case TagAlertAlarmType.MktLowAlarmLimit:
                    if (Download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                        return DataHelpers.GetTimeThresholdString(Data.TotalCount1 * Download.SamplingInterval, false, false);
                    return " ";
                default:
                {
                    // A total is only meaningful once the alarm has triggered. Until then, and for
                    // NotStarted, the row shows "--".
                    if (Data.State == TagAlertAlarmStatus.Alarmed)
                        return DataHelpers.GetTimeThresholdString(Data.TotalCount1 * Download.SamplingInterval, false, false);
                    return "--";
                }
            }
        }
    }

    public string Title4
    {
        get
        {
            switch (Data.AlarmType)
            {
                case TagAlertAlarmType.LowTempLimitSingle:
                case TagAlertAlarmType.LowTempLimitCumulative:
                case TagAlertAlarmType.HighDegreeMinuteCumulative:
                case TagAlertAlarmType.LowDegreeMinuteSingle:
                case TagAlertAlarmType.LowHumidityLimitSingle:
                case TagAlertAlarmType.LowHumidityLimitCumulative:
                    return $"{Resources.Resx.Resources.LongestTimeBelowLimit}:";
                case TagAlertAlarmType.HighTempLimitSingle:
                case TagAlertAlarmType.HighTempLimitCumulative:
                case TagAlertAlarmType.MktLowAlarmLimit:
                case TagAlertAlarmType.HighDegreeMinuteSingle:
                case TagAlertAlarmType.HighHumidityLimitSingle:
                case TagAlertAlarmType.HighHumidityLimitCumulative:
                    return $"{Resources.Resx.Resources.LongestTimeAboveLimit}:";
                case TagAlertAlarmType.SingleTempRangeSingle:
                case TagAlertAlarmType.SingleTempRangeCumulative:
                case TagAlertAlarmType.DualTempRangeSingle:
                case TagAlertAlarmType.DualTempRangeCumulative:
                case TagAlertAlarmType.LowDegreeMinuteCumulative:
                case TagAlertAlarmType.SingleTempProbeRangeCumulative:
                case TagAlertAlarmType.DualTempProbeRangeSingle:
                case TagAlertAlarmType.DualTempProbeRangeCumulative:
                    return $"{Resources.Resx.Resources.LongestTimeInsideRange}:";
                default:
                    return " ";
            }
        }
    }

    public string Data4
    {
        get
        {
            switch (Data.AlarmType)
            {
                // MKTHighProbeAlarm is not listed here, unlike in Data3, so it falls to the
                // default branch and shows the longest stretch once alarmed.
                case TagAlertAlarmType.TimeOnly:
                case TagAlertAlarmType.MktHighAlarmLimit:
                    return " ";
                case TagAlertAlarmType.MktLowAlarmLimit:
                    if (Download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                        return DataHelpers.GetTimeThresholdString(Data.LongestTimeLimit1 * Download.SamplingInterval, false, false);
                    return " ";
                default:
                {
                    if (Data.State == TagAlertAlarmStatus.Alarmed)
                        return DataHelpers.GetTimeThresholdString(Data.LongestTimeLimit1 * Download.SamplingInterval, false, false);
                    return "--";
                }
            }
        }
    }

    public string Title5
    {
        get
        {
            switch (Data.AlarmType)
            {
                case TagAlertAlarmType.LowTempLimitSingle:
                case TagAlertAlarmType.LowTempLimitCumulative:
                case TagAlertAlarmType.HighDegreeMinuteCumulative:
                case TagAlertAlarmType.LowDegreeMinuteSingle:
                case TagAlertAlarmType.LowHumidityLimitSingle:
                case TagAlertAlarmType.LowHumidityLimitCumulative:
                    return $"{Resources.Resx.Resources.EventsBelowLimit}:";
                case TagAlertAlarmType.HighTempLimitSingle:
                case TagAlertAlarmType.HighTempLimitCumulative:
                case TagAlertAlarmType.MktLowAlarmLimit:
                case TagAlertAlarmType.HighDegreeMinuteSingle:
                case TagAlertAlarmType.HighHumidityLimitSingle:
                case TagAlertAlarmType.HighHumidityLimitCumulative:
                    return $"{Resources.Resx.Resources.EventsAboveLimit}:";
                case TagAlertAlarmType.SingleTempRangeSingle:
                case TagAlertAlarmType.SingleTempRangeCumulative:
                case TagAlertAlarmType.DualTempRangeSingle:
                case TagAlertAlarmType.DualTempRangeCumulative:
                case TagAlertAlarmType.LowDegreeMinuteCumulative:
                case TagAlertAlarmType.SingleTempProbeRangeCumulative:
                case TagAlertAlarmType.DualTempProbeRangeSingle:
                case TagAlertAlarmType.DualTempProbeRangeCumulative:
                    return $"{Resources.Resx.Resources.EventsInsideRange}:";
                default:
                    return " ";
            }
        }
    }

    public string Data5
    {
        get
        {
            switch (Data.AlarmType)
            {
                case TagAlertAlarmType.TimeOnly:
                case TagAlertAlarmType.MktHighAlarmLimit:
                    return " ";
                case TagAlertAlarmType.MktLowAlarmLimit:
                    if (Download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                    {
                        // On GeoUltraBLE, the MKT low alarm reports its event count only after it
                        // has triggered, matching the default branch. Other devices leave the row
                        // blank.
                        if (Data.State == TagAlertAlarmStatus.Alarmed)
                            return Data.NumberOfEvents1.ToString();
                        return "--";
                    }
                    return " ";
                default:
                {
                    if (Data.State == TagAlertAlarmStatus.Alarmed)
                        return Data.NumberOfEvents1.ToString();
                    return "--";
                }
            }
        }
    }

    public string Image
    {
        get => image;

        set
        {
            if (string.Equals(image, value, StringComparison.Ordinal)) return;
            image = value;
            OnPropertyChanged(nameof(Image));
        }
    }

    public string AlarmImage
    {
        get
        {
            // Checks run in priority order. With the ideal range enabled, the ideal-range icon
            // shows even for an alarmed record. Otherwise the choice is alarmed, then not started,
            // then okay for every remaining state.
            if (IsIdealRangeEnabled) return "ideal_range.png";

            if (Data.State == TagAlertAlarmStatus.Alarmed) return "alarm.png";

            if (Data.State == TagAlertAlarmStatus.NotStarted) return "sleeping.png";

            return "okay.png";
        }
    }

    /// <summary>
    /// Recomputes the two configuration strings, which differ only in the ascii flag passed to the
    /// helper, and the Data2 value text from the current Data, Download and UseGMT. Callers must
    /// invoke it again after any of those change.
    /// </summary>
    public void UpdateTemps()
    {
        ConfigString = DataHelpers.GetConfigString(Download, Data);
        ConfigStringAscii = DataHelpers.GetConfigString(Download, Data, true);

        // Only a running or stopped device has meaningful alarm progress. Any other operating
        // state shows "--".
        if (Download.OperatingState == TagAlertOperatingState.Running || Download.OperatingState == TagAlertOperatingState.Stopped)
        {
            switch (Data.State)
            {
                case TagAlertAlarmStatus.OK:
                    switch (Data.AlarmType)
                    {
                        case TagAlertAlarmType.MktHighAlarmLimit:
                        case TagAlertAlarmType.MktLowAlarmLimit:
                            // MKT alarms have no countdown while OK, so the value is a single
                            // space to match the blank Title2 cases.
                            Data2 = " ";
                            break;
                        case TagAlertAlarmType.HighHumidityLimitCumulative:
                        case TagAlertAlarmType.LowHumidityLimitCumulative:
                            // Remaining time is the threshold minus the samples already counted,
                            // both scaled by the sampling interval. For example, threshold 10,
                            // count 4 and interval 60 give 600 - 240 = 360.
                            Data2 = DataHelpers.GetTimeThresholdString(Data.TimeThreshold1 * Download.SamplingInterval - (Data.TotalCount1 * Download.SamplingInterval), false, false);
                            break;
                        case TagAlertAlarmType.HighTempLimitCumulative:
                        case TagAlertAlarmType.LowTempLimitCumulative:
                        case TagAlertAlarmType.SingleTempRangeCumulative:
                        case TagAlertAlarmType.DualTempRangeCumulative:
                        case TagAlertAlarmType.TimeOnly:
                            Data2 = DataHelpers.GetTimeThresholdString(Data.TimeThreshold1 * Download.SamplingInterval - (Data.TotalCount1 * Download.SamplingInterval), false, false);
                            break;
                        case TagAlertAlarmType.HighDegreeMinuteSingle:
                        case TagAlertAlarmType.LowDegreeMinuteSingle:
                        case TagAlertAlarmType.SingleTempProbeRangeCumulative:
                        case TagAlertAlarmType.DualTempProbeRangeCumulative:
                            // For these types, GeoUltraBLE derives the remaining time from the
                            // threshold and the total count. Other devices use the remaining
                            // trigger count that the record supplies directly.
                            if (Download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                                Data2 = DataHelpers.GetTimeThresholdString(Data.TimeThreshold1 * Download.SamplingInterval - (Data.TotalCount1 * Download.SamplingInterval), false, false);
                            else
                                Data2 = DataHelpers.GetTimeThresholdString(Data.RemainingTriggerCount1 * Download.SamplingInterval, false, false);
                            break;
                        default:
                            // By default, the record's remaining trigger count is used, scaled by
                            // the sampling interval.
                            Data2 = DataHelpers.GetTimeThresholdString(Data.RemainingTriggerCount1 * Download.SamplingInterval, false, false);
                            break;
                    }
                    break;
                case TagAlertAlarmStatus.Alarmed:
                    switch (Data.AlarmType)
                    {
                        case TagAlertAlarmType.HighHumidityLimitSingle:
                        case TagAlertAlarmType.HighHumidityLimitCumulative:
                        case TagAlertAlarmType.LowHumidityLimitSingle:
                        case TagAlertAlarmType.LowHumidityLimitCumulative:
                            // Humidity alarms show the triggering reading as a percentage,
                            // truncated to int before conversion, followed by the adjusted trigger
                            // time. For example, the text takes the form "<percent> @ <time>".
                            Data2 = DataHelpers.ConvertToPercentage((int)Data.TriggeredHumidity, 1) + " @ " + DataHelpers.AdjustTime(Data.TriggeredTime, UseGMT).ToString(DataHelpers.DateTimeFormat());
                            break;
                        case TagAlertAlarmType.TimeOnly:
                            // A time-only alarm has no reading, so only the adjusted trigger time
                            // is shown.
                            Data2 = DataHelpers.AdjustTime(Data.TriggeredTime, UseGMT).ToString(DataHelpers.DateTimeFormat()) ?? "";
                            break;
                        case TagAlertAlarmType.MktLowAlarmLimit:
                        case TagAlertAlarmType.HighDegreeMinuteSingle:
                        case TagAlertAlarmType.HighDegreeMinuteCumulative:
                        case TagAlertAlarmType.LowDegreeMinuteSingle:
                        case TagAlertAlarmType.LowDegreeMinuteCumulative:
                        case TagAlertAlarmType.SingleTempProbeRangeCumulative:
                        case TagAlertAlarmType.DualTempProbeRangeSingle:
                        case TagAlertAlarmType.DualTempProbeRangeCumulative:
                        case TagAlertAlarmType.MKTHighProbeAlarm:
                            // For these probe, degree-minute and MKT types, GeoUltraBLE reports
                            // the probe temperature through GetConvertedTemp. Other devices report
                            // TriggeredTemp through GetConvertedTemperature.
                            if (Download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                                Data2 = DataHelpers.GetConvertedTemp(Data.TriggeredProbeTemp) + " @ " + DataHelpers.AdjustTime(Data.TriggeredTime, UseGMT).ToString(DataHelpers.DateTimeFormat());
                            else
                                Data2 = DataHelpers.GetConvertedTemperature(Data.TriggeredTemp) + " @ " + DataHelpers.AdjustTime(Data.TriggeredTime, UseGMT).ToString(DataHelpers.DateTimeFormat());
                            break;
                        default:
                            // For all other types, GeoUltraBLE uses GetConvertedTemp on the main
                            // temperature. Other devices use GetConvertedTemperature.
                            if (Download.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                                Data2 = DataHelpers.GetConvertedTemp(Data.TriggeredTemp) + " @ " + DataHelpers.AdjustTime(Data.TriggeredTime, UseGMT).ToString(DataHelpers.DateTimeFormat());
                            else
                                Data2 = DataHelpers.GetConvertedTemperature(Data.TriggeredTemp) + " @ " + DataHelpers.AdjustTime(Data.TriggeredTime, UseGMT).ToString(DataHelpers.DateTimeFormat());
                            break;
                    }
                    break;
                default:
                    // Any other alarm state, such as NotStarted on a running device, shows "--".
                    Data2 = $"--";
                    break;
            }
        }
        else
            Data2 = $"--";
    }

    public string ConfigString
    {
        get => configString;

        // Only UpdateTemps writes this. It also raises Data1, because Data1 returns this value and
        // would otherwise not refresh.
        private set
        {
            if (string.Equals(configString, value, StringComparison.Ordinal)) return;
            configString = value;
            OnPropertyChanged(nameof(Data1));
            OnPropertyChanged(nameof(ConfigString));
        }
    }

    public string ConfigStringAscii
    {
        get => configStringAscii;

        private set
        {
            if (string.Equals(configStringAscii, value, StringComparison.Ordinal)) return;
            configStringAscii = value;
            OnPropertyChanged(nameof(ConfigStringAscii));
        }
    }

    public bool ShowAllData
    {
        get => showAllData;

        set
        {
            if (showAllData == value) return;
            showAllData = value;
            OnPropertyChanged(nameof(ShowAllData));
        }
    }

    /// <summary>
    /// Defaults to true, so a separator shows unless a caller turns it off.
    /// </summary>
    public bool ShowSeparator
    {
        get => showSeparator;

        set
        {
            if (showSeparator == value) return;
            showSeparator = value;
            OnPropertyChanged(nameof(ShowSeparator));
        }
    }

    public bool UseCelsius
    {
        get => useCelsius;

        set
        {
            if (useCelsius == value) return;
            useCelsius = value;
            OnPropertyChanged(nameof(UseCelsius));
        }
    }

    public bool UseGMT
    {
        get => useGMT;

        set
        {
            if (useGMT == value) return;
            useGMT = value;
            OnPropertyChanged(nameof(UseGMT));
        }
    }

    public Color Color
    {
        get => color;

        set
        {
            if (Equals(color, value)) return;
            color = value;
            OnPropertyChanged(nameof(Color));
        }
    }

    public bool ShowOriginatorNotes
    {
        get => showOriginatorNotes;

        set
        {
            if (showOriginatorNotes == value) return;
            showOriginatorNotes = value;
            OnPropertyChanged(nameof(ShowOriginatorNotes));
        }
    }

    public bool IsIdealRangeEnabled
    {
        get => isIdealRangeEnabled;

        set
        {
            if (isIdealRangeEnabled == value) return;
            isIdealRangeEnabled = value;
            // AlarmImage checks this flag first, so the icon must be re-announced whenever it
            // changes.
            OnPropertyChanged(nameof(AlarmImage));
            OnPropertyChanged(nameof(IsIdealRangeEnabled));
        }
    }

    public Color SensorGraphLineColor
    {
        get => sensorGraphLineColor;

        set
        {
            if (Equals(sensorGraphLineColor, value)) return;
            sensorGraphLineColor = value;
            // AlarmSensorGraphLineColor is derived from this colour, so both names are raised.
            OnPropertyChanged(nameof(AlarmSensorGraphLineColor));
            OnPropertyChanged(nameof(SensorGraphLineColor));
        }
    }

    public Color AlarmSensorGraphLineColor
    {
        get
        {
            // Without a record, the base colour is returned unchanged, so this getter can be read
            // on an instance made by the parameterless constructor.
            if (Data is null) return SensorGraphLineColor;

            // Blue is exempt from the fade and always returned as is.
            if (SensorGraphLineColor == Colors.Blue) return SensorGraphLineColor;

            switch (Data.AlarmType)
            {
                case TagAlertAlarmType.SingleTempRangeCumulative:
                case TagAlertAlarmType.SingleTempRangeSingle:
                    // Single-range alarms draw the line with its alpha halved. For example, an
                    // opaque colour with alpha 1.0 comes back at alpha 0.5.
                    return SensorGraphLineColor.MultiplyAlpha(0.5f);
                default:
                    return SensorGraphLineColor;
            }
        }
    }

    protected void OnPropertyChanged(string propertyName)
    {
        // The null-conditional call makes this a no-op when nothing has subscribed, as is the case
        // while the constructor runs.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
