namespace TemptaleApp.Models;

/// <summary>
/// Enum for the DeviceUploadType.
/// </summary>
public enum DeviceUploadType
{
    /// <summary>
    /// NoUpload is 0, so an unset value means no upload.
    /// </summary>
    NoUpload = 0,
    SWPUpload = 1,
    CSUpload = 2,
};
