using System.IO;
using TemptaleApp.Interfaces;

namespace TemptaleApp.Platforms.Android;

/// <summary>
/// A phone counts as rooted when one of the usual su binaries or superuser apps is on it.
/// </summary>
public class RootDetectionService : IRootDetectionService
{
    static readonly string[] RootPaths =
    {
        "/system/app/Superuser.apk", "/sbin/su", "/system/bin/su", "/system/xbin/su", "/data/local/xbin/su",
        "/data/local/bin/su", "/system/sd/xbin/su", "/system/bin/failsafe/su", "/data/local/su", "/su/bin/su",
    };

    public bool IsDeviceRooted()
    {
        foreach (var path in RootPaths)
        {
            if (File.Exists(path))
                return true;
        }
        return false;
    }
}
