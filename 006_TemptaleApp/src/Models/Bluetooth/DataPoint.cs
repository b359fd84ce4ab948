using System;

namespace TemptaleApp.Models.Bluetooth;

/// <summary>
/// One reading of a sensor: its sequence number, time and value.
/// </summary>
public class DataPoint
{
    public int Sequence_number { get; set; }
    public DateTime DateTime { get; set; }
    public double Value { get; set; }
}
