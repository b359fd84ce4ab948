// Stand-in for Realms.RealmConfiguration (Realm package): where the records are kept, their schema
// version and the migration run when a file of an older version is opened.
using System;
using System.IO;

namespace Realms
{
	public class RealmConfiguration
	{
		public const string DefaultRealmName = "default.realm";

		static RealmConfiguration defaultConfiguration;

		public RealmConfiguration(string optionalPath = null)
		{
			if (string.IsNullOrEmpty(optionalPath))
				DatabasePath = Path.Combine(DefaultDirectory, DefaultRealmName);
			else
				DatabasePath = Path.IsPathRooted(optionalPath) ? optionalPath : Path.Combine(DefaultDirectory, optionalPath);
		}

		/// <summary>The configuration of Realm.GetInstance() without one.</summary>
		public static RealmConfiguration DefaultConfiguration
		{
			get => defaultConfiguration ??= new RealmConfiguration();
			set => defaultConfiguration = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>The file the records are kept in (JSON).</summary>
		public string DatabasePath { get; }

		public ulong SchemaVersion { get; set; }

		public MigrationCallbackDelegate MigrationCallback { get; set; }

		/// <summary>The app's data folder with Realm's "Documents" folder in it, as the Realm SDK uses;
		/// where MAUI's FileSystem has no platform (a plain test), the user's local application data.</summary>
		static string DefaultDirectory
		{
			get
			{
				string appData;
				try
				{
					appData = Microsoft.Maui.Storage.FileSystem.Current.AppDataDirectory;
				}
				catch (NotImplementedException)
				{
					appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
				}
				return Path.Combine(appData, "Documents");
			}
		}
	}
}
