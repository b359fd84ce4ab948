using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using TemptaleApp.Interfaces;

namespace TemptaleApp.Platforms.Android;

/// <summary>
/// Hands the files to the system share sheet; several files go in one request.
/// </summary>
public class ShareServiceDroid : IShareService
{
    public async Task Show(string title, string message, string[] filePath)
    {
        var files = (filePath ?? new string[0]).Where(p => !string.IsNullOrEmpty(p)).Select(p => new ShareFile(p)).ToList();
        if (files.Count == 0)
            return;
        if (files.Count == 1)
            await Share.Default.RequestAsync(new ShareFileRequest { Title = title, File = files[0] });
        else
            await Share.Default.RequestAsync(new ShareMultipleFilesRequest { Title = title, Files = files });
    }
}
