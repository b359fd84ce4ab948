using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace TemptaleApp.Tests.Nfc;

/// <summary>The tag files of these tests (data/, beside this file).</summary>
static class NfcData
{
    public static string File(string name, [CallerFilePath] string here = "") => Path.Combine(Path.GetDirectoryName(here), "data", name);

    /// <summary>The payload of a tag file's NDEF record (hex in the file).</summary>
    public static byte[] NdefPayload(string name, int record)
    {
        using var document = JsonDocument.Parse(System.IO.File.ReadAllText(File(name)));
        return Convert.FromHexString(document.RootElement.GetProperty("ndef").EnumerateArray().ElementAt(record).GetProperty("payload").GetString());
    }
}
