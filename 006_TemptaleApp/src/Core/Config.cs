using System;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace TemptaleApp.Core
{
	/// <summary>
	/// The app's settings, read once by Init from the settings file that ships inside the app
	/// assembly (Resources/Raw/appsettings.json, embedded as "&lt;appName&gt;.appsettings.json").
	/// Until Init runs every value is its default (empty strings are null, limits 0).
	/// </summary>
	public static class Config
	{
		/// <summary>
		/// The settings as read from the file; the remote-settings model is reused as its shape.
		/// </summary>
		public static Models.Config.Config Current { get; private set; } = new Models.Config.Config();

		/// <summary>
		/// Loads the settings file embedded in assembly under appName. A missing or unreadable file
		/// leaves the previous values in place and reports why on the console.
		/// </summary>
		public static void Init(Assembly assembly, string appName)
		{
			var resourceName = appName + ".appsettings.json";
			using Stream stream = assembly.GetManifestResourceStream(resourceName);
			if (stream == null)
			{
				Console.WriteLine($"Settings file {resourceName} not found in {assembly.GetName().Name}");
				return;
			}
			using var reader = new StreamReader(stream);
			Load(reader.ReadToEnd());
		}

		/// <summary>
		/// Replaces the settings with those of a JSON text in the settings file's shape.
		/// </summary>
		public static void Load(string json)
		{
			var settings = JsonConvert.DeserializeObject<Models.Config.Config>(json);
			if (settings != null)
				Current = settings;
		}

		public static bool IsProdBuildEnabled => Current.IsProdBuildEnabled;
		public static bool IsChinaBuildEnabled => Current.IsChinaBuildEnabled;
		public static string ProdSubscriptionKey => Current.ProdSubscriptionKey;
		public static string QASubscriptionKey => Current.QASubscriptionKey;
		public static string LoginAuthorizationKey => Current.LoginAuthorizationKey;
		public static int DownloadLimit => Current.DownloadLimit;
		public static int ExportLimit => Current.ExportLimit;
	}
}
