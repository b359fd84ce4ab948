namespace TemptaleApp.Models.Bluetooth;


/// <summary>Alarm reporting statistic data model.</summary>
public class AlarmStats
{
    /// <summary>Gets or sets the low extreme.</summary>
    /// <value>The low extreme.</value>
    public DataPoint LowExtreme { get; set; }

    /// <summary>Gets or sets the high extreme.</summary>
    /// <value>The high extreme.</value>
    public DataPoint HighExtreme { get; set; }

    /// <summary>Gets or sets the standard deviation.</summary>
    /// <value>The standard deviation.</value>
    public string StdDeviation { get; set; }
}
