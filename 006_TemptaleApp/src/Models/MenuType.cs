/*
 * Menu and prompt choices, numbered 0 to 19 without gaps. They range from actions such as Download
 * and Stop to answers such as Yes, No and Skip.
 */
namespace TemptaleApp.Models;


/// <summary>
/// Enum for the MenuType.
/// </summary>
public enum MenuType
{
	Download = 0,
	Configuration = 1,
	MultiDelete = 2,
	Delete = 3,
	Stop = 4,
	Reset = 5,
	Update = 6,
	Start = 7,
	Export = 8,
    KeepMonitorRunning = 9,
    StopMonitorAndReset = 10,
    StopMonitor = 11,
    None = 12,
    Yes = 13,
    No = 14,
    Skip = 15,
    DownloadOnly = 16,
    ResetNoStop = 17,
    ResetDeviceHasShutdown = 18,
    StopDevice = 19
}
