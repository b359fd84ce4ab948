/*
 * Kinds of BLE command; Idle = 0 is the enum's default value.
 */
namespace TemptaleApp.Models.Bluetooth;

public enum BLECommandType
{
    Idle = 0,
    Start,
    Stop,
    Download,
    GetConfiguration,
    ShoulderTap,
    ShoulderTapDownload,
    Reset,
    SetConfiguration,
	MarkEvents,
}
