/*
 * Sensor codes with gaps in the numbering, running from Light = 1 up to 18. No member equals 0, so
 * the default value names no sensor.
 */
namespace TemptaleApp.Models;

/// <summary>
/// Enum for the SensorType.
/// </summary>
public enum SensorType
{
	Light = 1,
	Ambient = 2,
	Humidity = 6,
	Battery = 7,
	Probe = 12,
	SENSOR_INDEX_MARKED_EVENT = 13,
	INTERNAL_LIGHT_BINARY = 14,
	INTERNAL_TEMP_BINARY = 15,
	HUMIDITY_BINARY = 16,
	EXTERNAL_TEMP_BINARY = 17,
	BATTERY_INTERNAL_BINARY = 18
}
