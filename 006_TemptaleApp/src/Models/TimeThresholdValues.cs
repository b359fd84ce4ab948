namespace TemptaleApp.Models;

/// <summary>
/// Enum for the TimeThresholdValues.
/// </summary>
public enum TimeThresholdValues
{
	/// <summary>
	/// Implicit values 0 to 3 in ascending unit size; Seconds is the default.
	/// </summary>
	Seconds,
	Minutes,
	Hours,
	Days
}
