using System.IO;
using Newtonsoft.Json.Linq;
using TemptaleApp;
using TemptaleApp.Helpers;
using Xunit;

namespace TemptaleApp.Tests.Login;

/// <summary>
/// AesOperation as the app keeps the user's name, e-mail and credentials: keyed with the settings
/// file's ProdSubscriptionKey.
/// </summary>
public class AesOperationTests
{
    static string SettingsKey()
    {
        using var stream = typeof(App).Assembly.GetManifestResourceStream("TemptaleApp.appsettings.json");
        return (string)JObject.Parse(new StreamReader(stream).ReadToEnd())["ProdSubscriptionKey"];
    }

    [Fact]
    public void RoundTripWithTheSettingsKeyOnly()
    {
        var key = SettingsKey();
        var first = AesOperation.EncryptString(key, "Test User");
        var second = AesOperation.EncryptString(key, "Test User");

        // A fresh IV each time: the same name is never stored twice alike.
        Assert.NotEqual(first, second);
        Assert.Equal("Test User", AesOperation.DecryptString(key, first));
        Assert.Equal("Test User", AesOperation.DecryptString(key, second));
        Assert.NotEqual("Test User", AesOperation.DecryptString("another key", first));
        Assert.Null(AesOperation.DecryptString(key, "not base64!"));
        // Unset preferences stay unset.
        Assert.Null(AesOperation.EncryptString(key, null));
        Assert.Equal("", AesOperation.DecryptString(key, ""));
    }
}
