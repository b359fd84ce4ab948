namespace TemptaleApp.Models;

/// <summary>
/// The GEO-X sensor channels a download asks for. From Android 14 on the logger is asked for
/// the binary ("CPN") form of each channel, which has its own number (SensorType's numbering).
/// </summary>
public enum SensorIndex
{
    External1 = 1,
    Internal1 = 2,
    External4 = 6,
    External3 = 12,
    ReferenceSensor = 13,
    External1CPN = 14,
    InternalCPN = 15,
    External4CPN = 16,
    ExternalCPN = 17,
}

/// <summary>The sensors a GEO-X logger can be configured with (PRIMARY/SECONDARY_SENSOR_INDEX).</summary>
public enum DenaliSensors
{
    None = 0,
    InternalAmbient = 2,
    InternalHumidity = 6,
    ExternalInput1 = 12,
}

/// <summary>The four alarm slots of a GEO-X logger (ALARM_INDEX): two per sensor.</summary>
public enum DenaliAlarms
{
    Sensor1_AL1 = 0,
    Sensor1_AL2 = 1,
    Sensor2_AL1 = 2,
    Sensor2_AL2 = 3,
}
