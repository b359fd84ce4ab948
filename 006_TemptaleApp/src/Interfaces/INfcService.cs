/*
 * Contract for checking NFC availability and state, starting and stopping tag listening, and
 * setting two error messages. IsAvailableAsync returns its bool directly, while IsEnabledAsync
 * returns a task.
 */
using System;
using System.Threading.Tasks;

namespace TemptaleApp.Interfaces;

public interface INfcService
{
    bool IsAvailableAsync();
    Task<bool> IsEnabledAsync();
    Task StartListeningAsync(string alertMessage = "", string downloadMessage = "", bool silent = false, bool multipleScanMode = false);
    void StopListeningAsync();
    void InitErrorMessages(String _incompatibleNFCMessage, String _downloadErrorMessage);
}
