/*
 * Describes one CSV row of a download as 25 text cells and exposes the header names and the row's
 * values as two parallel arrays, so a writer can put Columns on the first line and the Cells() of
 * each alarm row under it.
 */
namespace TemptaleApp.Models;

/// <summary>
/// One row of a download's CSV: one alarm with its counts, and the trip's figures repeated on
/// every row. Every cell is the text written to the file.
/// </summary>
public class TagAlertCsvModel
{
    /// <summary>
    /// Every cell is a string that whoever fills the row has already formatted; this class does no
    /// conversion and no escaping.
    /// </summary>
    public string AlarmNumber { get; set; }
    public string LimitsThresholds { get; set; }
    public string AlarmStatus { get; set; }
    public string TimeRemaining { get; set; }
    public string Triggered { get; set; }
    public string TriggeredTemp { get; set; }
    public string TotalTimeAbove { get; set; }
    public string NumberEventsAbove { get; set; }
    public string LongestTimeAbove { get; set; }
    public string TotalTimeBelow { get; set; }
    public string NumberEventsBelow { get; set; }
    public string LongestTimeBelow { get; set; }
    public string Mode { get; set; }
    public string StartupDelay { get; set; }
    public string Interval { get; set; }
    public string TimeStarted { get; set; }
    public string TimeDownloaded { get; set; }
    public string ReadTemp { get; set; }
    public string TimeStopped { get; set; }
    public string TimeZone { get; set; }
    public string Duration { get; set; }
    public string AverageTemp { get; set; }
    public string MinimumTemp { get; set; }
    public string MaximumTemp { get; set; }
    /// <summary>
    /// Columns is built with nameof on these properties, so renaming a property also renames its
    /// CSV header.
    /// </summary>
    public string MKT { get; set; }

    /// <summary>The column names, in the order the cells are written.</summary>
    public static readonly string[] Columns =
    {
        nameof(AlarmNumber), nameof(LimitsThresholds), nameof(AlarmStatus), nameof(TimeRemaining), nameof(Triggered),
        nameof(TriggeredTemp), nameof(TotalTimeAbove), nameof(NumberEventsAbove), nameof(LongestTimeAbove),
        nameof(TotalTimeBelow), nameof(NumberEventsBelow), nameof(LongestTimeBelow), nameof(Mode), nameof(StartupDelay),
        nameof(Interval), nameof(TimeStarted), nameof(TimeDownloaded), nameof(ReadTemp), nameof(TimeStopped),
        nameof(TimeZone), nameof(Duration), nameof(AverageTemp), nameof(MinimumTemp), nameof(MaximumTemp), nameof(MKT),
    };

    /// <summary>
    /// Returns the cells in exactly the order of Columns; adding or moving a property means
    /// changing both arrays together, or values land under the wrong header. A cell that was never
    /// set comes out as null.
    /// </summary>
    public string[] Cells() => new[]
    {
        AlarmNumber, LimitsThresholds, AlarmStatus, TimeRemaining, Triggered, TriggeredTemp, TotalTimeAbove,
        NumberEventsAbove, LongestTimeAbove, TotalTimeBelow, NumberEventsBelow, LongestTimeBelow, Mode, StartupDelay,
        Interval, TimeStarted, TimeDownloaded, ReadTemp, TimeStopped, TimeZone, Duration, AverageTemp, MinimumTemp,
        MaximumTemp, MKT,
    };
}
