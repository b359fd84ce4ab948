using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace TemptaleApp.Tests.Nfc;

/// <summary>The tag files of these tests (data/, beside this file).</summary>
static class NfcData
{
    public static string File(string name, [CallerFilePath] string here = "") => Path.Combine(Path.GetDirectoryName(here), "data", name);

    /// <summary>
    /// The download lists of apps started before in this process are still subscribed to the NFC
    /// messages (their Bluetooth service keeps them alive): they would take the same scan again.
    /// </summary>
    public static void ForgetEarlierSubscribers()
    {
        var subscriptions = (System.Collections.IDictionary)typeof(Microsoft.Maui.Controls.MessagingCenter).GetField("subscriptions", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var nfcMessages = new[] { "NdefRecordsReceived", "NfcTagRecordsReceived", "NfcErrorHandler", "RawTagDataReceived" };
        lock (subscriptions)
            foreach (var key in subscriptions.Keys.Cast<System.Runtime.CompilerServices.ITuple>().Where(k => nfcMessages.Contains(k[0])).ToList())
                subscriptions.Remove(key);
    }

    /// <summary>The payload of a tag file's NDEF record (hex in the file).</summary>
    public static byte[] NdefPayload(string name, int record)
    {
        using var document = JsonDocument.Parse(System.IO.File.ReadAllText(File(name)));
        return Convert.FromHexString(document.RootElement.GetProperty("ndef").EnumerateArray().ElementAt(record).GetProperty("payload").GetString());
    }
}
