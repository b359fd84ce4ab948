using System;

namespace TemptaleApp.Models;

/// <summary>
/// One alarm of a download: its configuration (type, limits in degrees Celsius or % RH, time
/// threshold in sampling intervals) and what the monitor counted for it.
/// </summary>
public class TagAlertAlarmData
{
    public int AlarmNumber { get; set; }
    public bool AlarmEnabled { get; set; }
    public TagAlertAlarmType AlarmType { get; set; }
    public TagAlertAlarmStatus State { get; set; }

    /// <summary>0 primary temperature, 1 secondary temperature, 2 primary humidity, 3 secondary humidity.</summary>
    public int SensorType { get; set; }

    public float HighValue1 { get; set; }
    public float LowValue1 { get; set; }
    public float HighValue2 { get; set; }
    public float LowValue2 { get; set; }

    public uint TimeThreshold1 { get; set; }

    /// <summary>The unit TimeThreshold1 was given in by the logger, before it is turned into sampling intervals.</summary>
    public TimeThresholdValues TimeThresholdUnit { get; set; }
    public uint TotalCount1 { get; set; }
    public uint LongestTimeLimit1 { get; set; }
    public uint NumberOfEvents1 { get; set; }
    public uint RemainingTriggerCount1 { get; set; }

    public DateTime TriggeredTime { get; set; }
    public float TriggeredTemp { get; set; }
    public float TriggeredProbeTemp { get; set; }
    public float TriggeredHumidity { get; set; }

    /// <summary>
    /// TimeThreshold1 (in TimeThresholdUnit) as a number of sampling intervals, rounded up; the
    /// threshold itself when the interval is not known.
    /// </summary>
    public uint CalculateThresholdValue(int samplingInterval)
    {
        long seconds = TimeThresholdUnit switch
        {
            TimeThresholdValues.Minutes => TimeThreshold1 * 60L,
            TimeThresholdValues.Hours => TimeThreshold1 * 3600L,
            TimeThresholdValues.Days => TimeThreshold1 * 86400L,
            _ => TimeThreshold1,
        };
        if (samplingInterval <= 0)
            return TimeThreshold1;
        return (uint)((seconds + samplingInterval - 1) / samplingInterval);
    }
}
