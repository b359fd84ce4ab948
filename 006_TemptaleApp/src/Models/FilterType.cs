namespace TemptaleApp.Models;

/// <summary>
/// Enum for the FilterType.
/// </summary>
public enum FilterType
{
    /// <summary>
    /// Ok is 0, so an unset filter reads as Ok.
    /// </summary>
    Ok = 0,
    Alarmed = 1,
    Running = 2,
    Stopped = 3,
    StartupDelay = 4,
    NotStarted = 5,
    Reset = 6
}
