/*
 * Device operating states. The first values are 0 and the powers of two 1, 2, 4, 8 and 16, and the
 * later ones run consecutively from 17 to 24.
 */
namespace TemptaleApp.Models.TagAlert;

public enum TagAlertOperatingState
{
    Unknown = 0,
    Stopped = 1,
    Running = 2,
    NotStarted = 4,
    StartupDelay = 8,
    Unconfigured = 16,
    AlarmRunning = 17,
    AlarmStopped = 18,
    Uploaded = 19,
    WaitingToUpload = 20,
    Alarmed = 21,
    Delayed = 22,
    Paused = 23,
    LogFull = 24,
    /// <summary>
    /// These two are aliases, so they share the values 17 and 18 with AlarmRunning and AlarmStopped
    /// and compare equal to them.
    /// </summary>
    EmbeddedAlarmTripped = AlarmRunning,
    EmbeddedAlarmTrippedStopped = AlarmStopped,
}
