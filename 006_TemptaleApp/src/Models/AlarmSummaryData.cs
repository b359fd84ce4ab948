namespace TemptaleApp.Models;

/// <summary>One row of the PDF's alarm summary, every cell as the text it shows.</summary>
public class AlarmSummaryData
{
    public string Alarm { get; set; }
    public string AlarmSetting { get; set; }
    public string ThresholdType { get; set; }
    public string TotalTime { get; set; }
    public string NumberOfEvents { get; set; }
    public string Triggered { get; set; }
    public string Status { get; set; }
}
