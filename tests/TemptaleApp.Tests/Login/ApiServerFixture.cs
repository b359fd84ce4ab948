using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Maui.Headless;
using Newtonsoft.Json.Linq;
using TemptaleApp;

namespace TemptaleApp.Tests.Login;

/// <summary>
/// The server stand-in (stubs/ApiServer, as built beside this test project) run as a process on
/// 127.0.0.1 with a free port, a data folder of its own and an accounts file of the test's:
/// the stand-in's test account, and a second one whose stored preference is Fahrenheit.
/// Stopped and its folder removed when the tests are done.
/// </summary>
public sealed class ApiServerFixture : IDisposable
{
    public const string User = "test.user@example.com", Password = "Test#2024";
    public const string FahrenheitUser = "f.user@example.com", FahrenheitPassword = "Fahr#2024";

    readonly Process process;
    readonly string folder = Path.Combine(Path.GetTempPath(), "temptale-api-" + Guid.NewGuid().ToString("N"));

    /// <summary>The base URL, with the slash, as the app's settings give it.</summary>
    public string BaseUrl { get; }

    public ApiServerFixture()
    {
        Directory.CreateDirectory(folder);
        var root = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(root.FullName, "TemptaleApp.slnx")))
            root = root.Parent ?? throw new DirectoryNotFoundException("The repository root is not above " + AppContext.BaseDirectory);
        var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
        var server = Path.Combine(root.FullName, "stubs", "ApiServer", "bin", configuration, "net10.0", "ApiServer.dll");

        var accounts = JObject.Parse(File.ReadAllText(Path.Combine(root.FullName, "stubs", "ApiServer", "accounts.json")));
        var fahrenheit = (JObject)accounts["accounts"][0].DeepClone();
        fahrenheit["username"] = fahrenheit["email"] = FahrenheitUser;
        fahrenheit["password"] = FahrenheitPassword;
        fahrenheit["userID"] = 1002;
        fahrenheit["givenName"] = "Fay";
        fahrenheit["preferences"] = new JObject { ["temperatureUnitTypeId"] = 1 };
        ((JArray)accounts["accounts"]).Add(fahrenheit);
        var accountsFile = Path.Combine(folder, "accounts.json");
        File.WriteAllText(accountsFile, accounts.ToString());

        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
        foreach (var arg in new[] { server, "--urls", "http://127.0.0.1:0", "--data", Path.Combine(folder, "data"), "--accounts", accountsFile })
            start.ArgumentList.Add(arg);
        process = Process.Start(start);
        process.ErrorDataReceived += (s, e) => { };
        process.BeginErrorReadLine();
        var listening = Task.Run(() =>
        {
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null)
            {
                var match = Regex.Match(line, @"Now listening on: (http://127\.0\.0\.1:\d+)");
                if (match.Success)
                    return match.Groups[1].Value;
            }
            return null;
        });
        if (!listening.Wait(TimeSpan.FromSeconds(30)) || listening.Result == null)
        {
            Dispose();
            throw new InvalidOperationException("The server stand-in did not start: " + server);
        }
        BaseUrl = listening.Result + "/";
        // The rest of its output is read and dropped, so that it never blocks on a full pipe.
        Task.Run(() => process.StandardOutput.ReadToEnd());
    }

    /// <summary>The app's settings file with its base URLs pointed at this server.</summary>
    public void PointAppAtServer()
    {
        using var stream = typeof(App).Assembly.GetManifestResourceStream("TemptaleApp.appsettings.json");
        var settings = JObject.Parse(new StreamReader(stream).ReadToEnd());
        settings["AzureBackendUrl"] = settings["AzureBackendQAUrl"] = BaseUrl;
        settings["CSSPublicUploadUrl"] = settings["CSSPublicUploadTestUrl"] = BaseUrl + "api/uploads/css";
        Core.Config.Load(settings.ToString());
    }

    /// <summary>The app's own settings again.</summary>
    public static void RestoreAppSettings() => Core.Config.Init(typeof(App).Assembly, "TemptaleApp");

    public void Dispose()
    {
        try
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit(5000);
            }
        }
        catch (InvalidOperationException)
        {
        }
        process.Dispose();
        if (Directory.Exists(folder))
            Directory.Delete(folder, recursive: true);
    }

    /// <summary>Runs an async call of the app on its main thread until it is done.</summary>
    public static T OnMainThread<T>(Func<Task<T>> call)
    {
        Task<T> task = null;
        AndroidHost.Run(() => task = call());
        AndroidHost.Looper.RunUntil(() => task.IsCompleted, TimeSpan.FromSeconds(20));
        return task.GetAwaiter().GetResult();
    }

    public static void OnMainThread(Func<Task> call) => OnMainThread(async () => { await call(); return true; });
}
