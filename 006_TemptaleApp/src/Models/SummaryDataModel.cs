using Microsoft.Maui.Graphics;

namespace TemptaleApp.Models;

/// <summary>One sensor's card in the monitor summary: its name, icon and figures.</summary>
public class SummaryDataModel
{
    public string SummaryDataName { get; set; }
    public string Image { get; set; }
    public Color Color { get; set; }
    public Sensor_Summary_Data_Detail_Model DetailModel { get; set; }
}

/// <summary>The figures of one sensor's card, each with its label.</summary>
public class Sensor_Summary_Data_Detail_Model
{
    public string Sensor_LastRecoreded_Label { get; set; }
    public string Sensor_LastRecoreded_Value { get; set; }
    public string Sensor_Min_Label { get; set; }
    public string Sensor_Min_Value { get; set; }
    public string Sensor_Max_Label { get; set; }
    public string Sensor_Max_Value { get; set; }
    public string Sensor_Avg_Label { get; set; }
    public string Sensor_Avg_Value { get; set; }
    public string Sensor_StdDev_Label { get; set; }
    public string Sensor_StdDev_Value { get; set; }
    public string Sensor_MKT { get; set; }
    public string Sensor_MKT_Value { get; set; }
}
