namespace TemptaleApp.Models;

/// <summary>
/// Enum for the TagAlertAlarmType.
/// </summary>
public enum TagAlertAlarmType
{
    /// <summary>
    /// Values are explicit and contiguous from 0 to 23; DISABLED is 0, so an unset field means no
    /// alarms.
    /// </summary>
    DISABLED = 0, // Alarms disabled
    HighTempLimitSingle = 1, // High temperature limit, single excursion
    HighTempLimitCumulative = 2, // High temperature limit, cumulative over period
    LowTempLimitSingle = 3, // Low temperature limit, single excursion
    LowTempLimitCumulative = 4, // Low temperature limit, cumulative over period
    SingleTempRangeSingle = 5, // Single temperature range, single excursion
    SingleTempRangeCumulative = 6, // Single temperature range, cumulative over period
    DualTempRangeSingle = 7, // Dual temperature range, single excursions
    DualTempRangeCumulative = 8, // Dual temperature range, cumulative over period
    TimeOnly = 9, // No temperature alarm limits set
    MktHighAlarmLimit = 10, // MKT high alarm limit
    MktLowAlarmLimit = 11, // MKT low alarm limit
    HighDegreeMinuteSingle = 12, // High degree minute limit, single excursion
    HighDegreeMinuteCumulative = 13, // High degree minute limit, cumulative over period
    LowDegreeMinuteSingle = 14, // Low degree minute limit, single excursion
    LowDegreeMinuteCumulative = 15, // Low degree minute limit, cumulative over period
    SingleTempProbeRangeCumulative = 16,
    DualTempProbeRangeSingle = 17,
    DualTempProbeRangeCumulative = 18,
    MKTHighProbeAlarm = 19,
    /// <summary>
    /// The humidity values follow the temperature pattern: high then low, each single then
    /// cumulative.
    /// </summary>
    HighHumidityLimitSingle = 20,
    HighHumidityLimitCumulative = 21,
    LowHumidityLimitSingle = 22,
    LowHumidityLimitCumulative = 23,
    // The GEO-X (DenaliNextGen) alarm kinds, numbered after the TagAlert ones.
    OutOfTemperatureRange = 24,
    MeanKineticTemperature = 25,
    KineticTemperature = 26,
    DailyMKT = 27,
    AboveHumidity = 28,
    BelowHumidity = 29,
    IntoHumidityRange = 30,
    OutOfHumidityRange = 31
}
