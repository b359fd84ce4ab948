namespace TemptaleApp.Helpers;

/// <summary>
/// The Bluetooth permission the download list checks before it scans for loggers (Android 12's
/// BLUETOOTH_SCAN and BLUETOOTH_CONNECT), asked through MAUI's Permissions like its own ones.
/// </summary>
public class BLEPermission : Permissions.BasePlatformPermission
{
}
