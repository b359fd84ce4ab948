namespace TemptaleApp.Interfaces;

/// <summary>
/// Synchronous check, so a slow implementation blocks the calling thread.
/// </summary>
public interface IRootDetectionService
{
    /// <summary>
    /// Method that indicates whether the device is rooted or jailbroken.
    /// </summary>
    /// <returns>True if Device is Rooted or Jail Broken. Otherwise, it returns false </returns>
    bool IsDeviceRooted();
}
