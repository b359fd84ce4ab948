namespace TemptaleApp.Models;

/// <summary>
/// Enum for the ActionBarType.
/// </summary>
public enum ActionBarType
{
    /// <summary>
    /// Values are explicit, so reordering members keeps the numbers stable.
    /// </summary>
    None = 0,
    Download = 1,
    ProgressWheel = 2,
    Stop = 3,
    Start = 4,
    Export = 5,
    Update = 6,
    Delete = 7,
    ViewDetail = 8,
}
