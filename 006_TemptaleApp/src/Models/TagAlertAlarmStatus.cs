namespace TemptaleApp.Models;

/// <summary>
/// Enum for the TagAlertAlarmStatus.
/// </summary>
public enum TagAlertAlarmStatus
{
    /// <summary>
    /// Each stopped state is its running state plus one: OK 2 to 3, Alarmed 4 to 5.
    /// </summary>
    NotStarted = 0,
    StartupDelay = 1,
    OK = 2,
    StoppedOK = 3,
    Alarmed = 4,
    StoppedAlarmed = 5,
    // States of a GEO-X alarm before its statistics say more: enabled but not triggered, or off.
    NotTriggered = 6,
    NoAlarm = 7
}
