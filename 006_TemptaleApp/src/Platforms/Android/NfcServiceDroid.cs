using System;
using System.Threading.Tasks;
using global::Android.Nfc;
using Microsoft.Maui.ApplicationModel;
using TemptaleApp.Interfaces;

namespace TemptaleApp.Platforms.Android;

/// <summary>
/// NFC through the phone's adapter: tags reach MainActivity.OnNewIntent while listening
/// (foreground dispatch on the current activity). The alert and download texts are iOS's; on
/// Android the error texts are kept for the caller.
/// </summary>
public class NfcServiceDroid : INfcService
{
    public string IncompatibleNFCMessage { get; private set; }
    public string DownloadErrorMessage { get; private set; }
    public bool IsListening { get; private set; }

    static NfcAdapter Adapter => Platform.CurrentActivity == null ? null : NfcAdapter.GetDefaultAdapter(Platform.CurrentActivity);

    public bool IsAvailableAsync()
    {
        return Adapter != null;
    }

    public Task<bool> IsEnabledAsync()
    {
        return Task.FromResult(Adapter?.IsEnabled ?? false);
    }

    public Task StartListeningAsync(string alertMessage = "", string downloadMessage = "", bool silent = false, bool multipleScanMode = false)
    {
        var adapter = Adapter;
        if (adapter != null && adapter.IsEnabled)
        {
            adapter.EnableForegroundDispatch(Platform.CurrentActivity, null, null, null);
            IsListening = true;
        }
        return Task.CompletedTask;
    }

    public void StopListeningAsync()
    {
        var adapter = Adapter;
        if (adapter != null && IsListening)
            adapter.DisableForegroundDispatch(Platform.CurrentActivity);
        IsListening = false;
    }

    public void InitErrorMessages(String _incompatibleNFCMessage, String _downloadErrorMessage)
    {
        IncompatibleNFCMessage = _incompatibleNFCMessage;
        DownloadErrorMessage = _downloadErrorMessage;
    }
}
