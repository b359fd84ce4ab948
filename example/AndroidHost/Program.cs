// Does Android's part for the app and no more: creates MainApplication, starts MainActivity, then
// delivers the host events of a script, one a line, and after each prints the Shell route, the
// page, and the alerts and popups shown.
//
//   dotnet run --project example/AndroidHost -- [--data DIR] [--fresh] [--pref KEY=VALUE]... [SCRIPT]
//
// Script lines: tap <text or AutomationId> | type <AutomationId or Placeholder> <text> |
// answer <button> (for the next alert) | expect <text> | back | sleep | resume | wait <seconds> |
// download <sample type> | segment <text> | nfc <tag file> | list (the rows of the page's list shown) |
// ble <logger file> | camera <image file> | fingerprint accept|refuse (the script's first lines
// may give it: the reader is then in the phone when the app starts). Quote an argument that has
// spaces ("type \"Email address\" me@example.com"). Lines starting with # are comments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Storage;
using Mopups.Services;
using Plugin.Fingerprint.Abstractions;
using TemptaleApp;

namespace AndroidHostExample;

static class Program
{
    // The device events that hand a file on to a device stand-in (the camera's barcode image).
    static readonly Dictionary<string, Action<string>> deviceEvents = new Dictionary<string, Action<string>> { ["camera"] = ShowToCamera };

    static int dialogsSeen, recordsSeen, errorsSeen;

    static readonly HashSet<object> watchedViewers = new HashSet<object>();

    static int Main(string[] args)
    {
        string script = null;
        bool fresh = false;
        var prefs = new List<(string key, string value)>();
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--data":
                    AndroidHost.DataDirectory = Path.GetFullPath(args[++i]);
                    break;
                case "--fresh":
                    fresh = true;
                    break;
                case "--pref":
                    var pair = args[++i];
                    var eq = pair.IndexOf('=');
                    if (eq <= 0)
                        return Usage("--pref takes KEY=VALUE");
                    prefs.Add((pair.Substring(0, eq), pair.Substring(eq + 1)));
                    break;
                default:
                    if (script != null || args[i].StartsWith("--"))
                        return Usage("unknown argument " + args[i]);
                    script = args[i];
                    break;
            }
        }
        if (fresh && Directory.Exists(AndroidHost.DataDirectory))
            Directory.Delete(AndroidHost.DataDirectory, recursive: true);

        var errors = new List<Exception>();
        AndroidHost.OverlayPages = () => MopupService.Instance.PopupStack;
        AndroidHost.BackHandlers.Add(ClosePopup);

        Console.WriteLine("data folder: " + AndroidHost.DataDirectory);
        // What an earlier session of the app left in its preferences.
        AndroidHost.OnPlatformReady = () =>
        {
            foreach (var (key, value) in prefs)
            {
                if (bool.TryParse(value, out var flag))
                    Preferences.Set(key, flag);
                else
                    Preferences.Set(key, value);
            }
        };
        // The app's own messages for going to and coming back from the background.
        var messages = new List<string>();
        foreach (var name in new[] { "AppMinimised", "AppResumed" })
            MessagingCenter.Subscribe<object>(messages, name, _ => messages.Add(name));
        AndroidHost.OnError = e => errors.Add(e);
        // The script's first fingerprint lines: that reader is in the phone before the app starts.
        var lines = script == null ? new string[0] : File.ReadAllLines(script);
        int number = 0;
        for (; number < lines.Length && (lines[number].Trim() == "" || lines[number].Trim().StartsWith("#") || lines[number].Trim().StartsWith("fingerprint ")); number++)
            if (lines[number].Trim().StartsWith("fingerprint "))
            {
                Deliver(lines[number].Trim());
                Console.WriteLine("> " + lines[number].Trim() + " (before the start)");
            }
        Android.Nfc.NfcAdapter.SetState(true, true); // the phone has an NFC reader, switched on
        AndroidHost.StartApplication<MainApplication>();
        AndroidHost.StartActivity<MainActivity>();
        Print("start", errors, messages);

        if (script == null)
            return 0;
        foreach (var raw in lines.Skip(number))
        {
            number++;
            var line = raw.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
                continue;
            try
            {
                Deliver(line);
            }
            catch (Exception e)
            {
                Console.WriteLine("> " + line);
                Console.WriteLine("  failed (line " + number + "): " + e.Message);
                return 1;
            }
            Print(line, errors, messages);
        }
        return 0;
    }

    static int Usage(string problem)
    {
        Console.Error.WriteLine(problem);
        Console.Error.WriteLine("usage: AndroidHost [--data DIR] [--fresh] [--pref KEY=VALUE]... [SCRIPT]");
        return 2;
    }

    static void Deliver(string line)
    {
        var (verb, rest) = Split(line);
        switch (verb)
        {
            case "tap":
                AndroidHost.Tap(Unquote(rest));
                break;
            case "type":
                var (target, text) = Split(rest);
                AndroidHost.Type(target, Unquote(text));
                break;
            case "answer":
                AndroidHost.Answer(Unquote(rest));
                break;
            case "back":
                if (!AndroidHost.Back())
                    Console.WriteLine("  (the app closed)");
                break;
            case "sleep":
                AndroidHost.Sleep();
                break;
            case "resume":
                AndroidHost.Resume();
                break;
            case "wait":
                var until = DateTime.UtcNow.AddSeconds(double.Parse(rest, System.Globalization.CultureInfo.InvariantCulture));
                AndroidHost.Looper.RunUntil(() => DateTime.UtcNow >= until, until - DateTime.UtcNow + TimeSpan.FromSeconds(1));
                AndroidHost.Settle();
                break;
            case "download":
            case "segment":
                Reports(verb, Unquote(rest));
                break;
            case "expect":
                Expect(Unquote(rest));
                break;
            case "nfc":
                DeliverNfcTag(Path.GetFullPath(Unquote(rest)));
                break;
            case "list":
                PrintList();
                break;
            case "ble":
                // The loggers in range and the adapter's state, from a logger file (format at the top of stubs/Plugin.BLE/CrossBluetoothLE.cs).
                AndroidHost.Run(() => Plugin.BLE.CrossBluetoothLE.LoadLoggers(Path.GetFullPath(Unquote(rest))));
                break;
            case "fingerprint":
                Fingerprint(Unquote(rest));
                break;
            case "camera":
                if (!deviceEvents.TryGetValue(verb, out var deliver))
                    throw new NotSupportedException("the " + verb + " device stand-in is not wired into this host yet");
                deliver(Path.GetFullPath(Unquote(rest)));
                break;
            default:
                throw new NotSupportedException("unknown host event \"" + verb + "\"");
        }
    }

    // The reports' events: "download <sample type>" stores a sample download as
    // TagAlertDataService.GenerateTestData makes it ("TagAlert NFC", "TempTale GEO Ultra", ...), with
    // every permission as a tag read over NFC has, and refreshes the list as the app does;
    // "segment <text>" taps that segment of the segmented control shown (an export's file type).
    static void Reports(string verb, string text)
    {
        AndroidHost.Run(() =>
        {
            if (verb == "download")
            {
                var store = AndroidHost.Application.Services.GetRequiredService<TemptaleApp.Interfaces.ITagAlertDataService>();
                var sample = store.GenerateTestData(text);
                TemptaleApp.Helpers.DataHelpers.UpdateMonitorPermissions(sample, null, true);
                store.AddDownload(sample);
                MessagingCenter.Send<object>(AndroidHost.Application, "RefreshPriorDownloadFlags");
                return;
            }
            var control = AndroidHost.Descendants(AndroidHost.CurrentPage).OfType<Syncfusion.Maui.Buttons.SfSegmentedControl>().First(c => c.IsVisible);
            var index = control.SegmentItems.ToList().FindIndex(item => string.Equals(item.Text, text, StringComparison.OrdinalIgnoreCase));
            control.TapSegment(index);
        });
    }

    // nfc <tag file>: the tag comes into the phone's field (file format in stubs/Mono.Android/App/Nfc.cs).
    // The file's "reader" ("on", "off" or "absent") first sets the phone's NFC reader; a file with
    // no "id" only does that. Android sends the discovery intent to the activity holding the
    // foreground dispatch, and to no one while the reader is off or no activity listens.
    static void DeliverNfcTag(string file)
    {
        using (var document = System.Text.Json.JsonDocument.Parse(File.ReadAllText(file)))
        {
            if (document.RootElement.TryGetProperty("reader", out var reader))
                Android.Nfc.NfcAdapter.SetState(reader.GetString() != "absent", reader.GetString() == "on");
            if (!document.RootElement.TryGetProperty("id", out _))
                return;
        }
        var adapter = Android.Nfc.NfcAdapter.GetDefaultAdapter(AndroidHost.Activity);
        var intent = adapter?.CreateDiscoveryIntent(Android.Nfc.Tag.Load(file));
        if (intent == null || adapter.ForegroundActivity == null)
            HostEssentials.Record("nfc", "the tag is not read: " + (adapter == null ? "the phone has no NFC reader" : intent == null ? "the NFC reader is off" : "no activity listens"));
        else
            AndroidHost.DeliverIntent(intent);
    }

    // list: the rows the page's list shows now, each as the texts of its labels (its item
    // template filled with the item).
    static void PrintList()
    {
        var list = AndroidHost.CurrentPage == null ? null : AndroidHost.Descendants(AndroidHost.CurrentPage).OfType<ItemsView>().FirstOrDefault();
        var items = list?.ItemsSource?.Cast<object>().ToList();
        var rows = new List<Element>();
        foreach (var item in items ?? new List<object>())
        {
            var row = list.ItemTemplate.CreateContent() as Element;
            row.BindingContext = item;
            // A row that its item hides (left out by a search or a filter) is not shown.
            if (!(row is VisualElement shown) || shown.IsVisible)
                rows.Add(row);
        }
        HostEssentials.Record("list", items == null ? "(none on this page)" : rows.Count + " rows");
        foreach (var row in rows)
            HostEssentials.Record("row", string.Join(" | ", AndroidHost.Descendants(row).OfType<Label>().Where(l => l.IsVisible && !string.IsNullOrWhiteSpace(l.Text)).Select(l => l.Text.Trim())));
    }

    // expect <text>: the text is shown on the page or a popup (a label, a button, a field's error
    // or helper text; it and every element above it visible), else the script stops there.
    static void Expect(string text)
    {
        var shown = AndroidHost.Overlays.Cast<Element>().Append(AndroidHost.CurrentPage).Where(root => root != null)
            .SelectMany(AndroidHost.Descendants)
            .Where(e => { for (var up = e; up != null; up = up.Parent) if (up is VisualElement v && !v.IsVisible) return false; return true; })
            .SelectMany(e => new[] { "Text", "AssistiveText" }.Select(name => e.GetType().GetProperty(name)?.GetValue(e) as string));
        if (!shown.Any(t => string.Equals(t?.Trim(), text, StringComparison.OrdinalIgnoreCase)))
            throw new InvalidOperationException("\"" + text + "\" is not shown");
    }

    // Mopups on Android: back goes to the top popup first, and closes it unless it handles back.
    static bool ClosePopup()
    {
        var top = MopupService.Instance.PopupStack.LastOrDefault();
        if (top == null)
            return false;
        if (!top.SendBackButtonPressed())
            MopupService.Instance.PopAsync();
        return true;
    }

    // fingerprint accept|refuse: the phone has a fingerprint reader with a finger enrolled, and the
    // next scan the app asks for is accepted or refused (a scan with no answer left is dismissed).
    static readonly Queue<FingerprintAuthenticationResultStatus> scans = new Queue<FingerprintAuthenticationResultStatus>();

    static void Fingerprint(string answer)
    {
        if (answer != "accept" && answer != "refuse")
            throw new ArgumentException("fingerprint takes accept or refuse");
        scans.Enqueue(answer == "accept" ? FingerprintAuthenticationResultStatus.Succeeded : FingerprintAuthenticationResultStatus.Failed);
        var reader = Plugin.Fingerprint.CrossFingerprint.Reader;
        reader.Availability = FingerprintAvailability.Available;
        reader.PromptAnswer = request =>
        {
            var status = scans.Count > 0 ? scans.Dequeue() : FingerprintAuthenticationResultStatus.Canceled;
            HostEssentials.Record("fingerprint", "\"" + request.Title + "\" -> " + status);
            return status;
        };
    }

    // camera <image file>: the phone's camera sees the image; the camera view of the page shown
    // decodes it with the page's barcode options while its camera runs.
    static void ShowToCamera(string file)
    {
        var view = AndroidHost.CurrentPage == null ? null : AndroidHost.Descendants(AndroidHost.CurrentPage).OfType<Camera.MAUI.CameraView>().FirstOrDefault();
        if (view == null || !view.IsStarted)
        {
            HostEssentials.Record("camera", "the image is not seen: " + (view == null ? "no camera view is shown" : "the camera is off"));
            return;
        }
        ZXing.Result[] read = null;
        AndroidHost.Run(() => read = view.DeliverImageFile(file));
        HostEssentials.Record("camera", (read == null ? "no barcode read" : "read " + string.Join(", ", read.Select(r => r.BarcodeFormat + " \"" + r.Text + "\""))));
    }

    static (string first, string rest) Split(string text)
    {
        text = text.Trim();
        if (text.StartsWith("\""))
        {
            var end = text.IndexOf('"', 1);
            if (end > 0)
                return (text.Substring(1, end - 1), text.Substring(end + 1).Trim());
        }
        var space = text.IndexOf(' ');
        return space < 0 ? (text, "") : (text.Substring(0, space), text.Substring(space + 1).Trim());
    }

    static string Unquote(string text) => text.Length >= 2 && text.StartsWith("\"") && text.EndsWith("\"") ? text.Substring(1, text.Length - 2) : text;

    static void Print(string what, List<Exception> errors, List<string> messages)
    {
        Console.WriteLine("> " + what);
        Console.WriteLine("  route: " + (AndroidHost.CurrentRoute ?? "(no shell)"));
        var page = AndroidHost.CurrentPage;
        Console.WriteLine("  page:  " + (page == null ? "(none)" : page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\"")));
        // A PDF viewer of the page shown: what its loads end with is recorded from now on.
        foreach (var viewer in page == null ? new List<Syncfusion.Maui.PdfViewer.SfPdfViewer>() : AndroidHost.Descendants(page).OfType<Syncfusion.Maui.PdfViewer.SfPdfViewer>().Where(watchedViewers.Add).ToList())
        {
            viewer.DocumentLoaded += (s, e) => HostEssentials.Record("pdf viewer", "DocumentLoaded, " + viewer.PageCount + " pages");
            viewer.DocumentLoadFailed += (s, e) => HostEssentials.Record("pdf viewer", "DocumentLoadFailed: " + e.Message);
        }
        foreach (var popup in AndroidHost.Overlays)
            Console.WriteLine("  popup: " + popup.GetType().Name);
        // A web view shows a package file (Resources/Raw) when the app has one of that name.
        foreach (var web in page == null ? new WebView[0] : AndroidHost.Descendants(page).OfType<WebView>().Where(w => w.IsVisible && w.Source is UrlWebViewSource))
            Console.WriteLine("  web:   " + ((UrlWebViewSource)web.Source).Url + (File.Exists(Path.Combine(AndroidHost.PackageFilesDirectory, Path.GetFileName(((UrlWebViewSource)web.Source).Url))) ? "" : " (no such package file)"));
        if (page != null)
            foreach (var open in AndroidHost.Descendants(page).Where(e => e.GetType().GetProperty("IsOpen")?.GetValue(e) is true))
                Console.WriteLine("  popup: " + open.GetType().Name + (string.IsNullOrEmpty(open.AutomationId) ? "" : " " + open.AutomationId));
        var dialogs = HostDialogs.Shown;
        foreach (var dialog in dialogs.Skip(dialogsSeen))
            Console.WriteLine("  " + dialog);
        dialogsSeen = dialogs.Count;
        var records = HostEssentials.Records;
        foreach (var record in records.Skip(recordsSeen))
            Console.WriteLine("  " + record);
        recordsSeen = records.Count;
        foreach (var message in messages)
            Console.WriteLine("  message: " + message);
        messages.Clear();
        foreach (var error in errors.Skip(errorsSeen))
            Console.WriteLine("  error: " + (Environment.GetEnvironmentVariable("ANDROIDHOST_TRACE") == null ? error.GetType().Name + ": " + error.Message : error.ToString()));
        errorsSeen = errors.Count;
    }
}
