// Stand-in for the platform side of MAUI Essentials that Android gives a MAUI app (on plain
// net10.0 every Essentials API throws until given an implementation): Preferences and
// SecureStorage kept in files under the app data folder, FileSystem with the app's package files,
// DeviceInfo, DeviceDisplay, AppInfo, Connectivity (this machine's network), Share, Launcher,
// Browser, Email and Vibration (recorded, as nothing else on the host can take them) and
// MainThread (the host's main thread). Installed through Essentials' internal SetDefault /
// SetCurrent, as MAUI's Android Platform.Init does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Microsoft.Maui.Headless
{
	/// <summary>What the app handed to the host's outside world (share sheet, launcher, browser, mail, vibrator, other activities).</summary>
	public sealed class HostRecord
	{
		public string Kind { get; set; }
		public string What { get; set; }

		public override string ToString() => Kind + ": " + What;
	}

	public static class HostEssentials
	{
		static readonly List<HostRecord> records = new List<HostRecord>();

		public static IReadOnlyList<HostRecord> Records
		{
			get { lock (records) return records.ToList(); }
		}

		public static void Record(string kind, string what)
		{
			lock (records)
				records.Add(new HostRecord { Kind = kind, What = what });
		}

		internal static void ResetRecords()
		{
			lock (records)
				records.Clear();
		}

		/// <summary>Installs the implementations into MAUI Essentials.</summary>
		public static void Install(string dataDirectory, string packageFilesDirectory, Version androidVersion, Assembly appAssembly, HeadlessLooper looper)
		{
			var essentials = typeof(Preferences).Assembly;
			Set(essentials, "Microsoft.Maui.Storage.Preferences", "SetDefault", new HostPreferences(Path.Combine(dataDirectory, "shared_prefs")));
			Set(essentials, "Microsoft.Maui.Storage.SecureStorage", "SetDefault", new HostSecureStorage(Path.Combine(dataDirectory, "secure_storage.json")));
			Set(essentials, "Microsoft.Maui.Storage.FileSystem", "SetCurrent", new HostFileSystem(dataDirectory, packageFilesDirectory));
			Set(essentials, "Microsoft.Maui.Devices.DeviceInfo", "SetCurrent", new HostDeviceInfo(androidVersion));
			Set(essentials, "Microsoft.Maui.Devices.DeviceDisplay", "SetCurrent", new HostDeviceDisplay());
			Set(essentials, "Microsoft.Maui.ApplicationModel.AppInfo", "SetCurrent", new HostAppInfo(appAssembly));
			Set(essentials, "Microsoft.Maui.Networking.Connectivity", "SetCurrent", new HostConnectivity());
			Set(essentials, "Microsoft.Maui.ApplicationModel.DataTransfer.Share", "SetDefault", new HostShare());
			Set(essentials, "Microsoft.Maui.ApplicationModel.Launcher", "SetDefault", new HostLauncher());
			Set(essentials, "Microsoft.Maui.ApplicationModel.Browser", "SetDefault", new HostBrowser());
			Set(essentials, "Microsoft.Maui.ApplicationModel.Communication.Email", "SetDefault", new HostEmail());
			Set(essentials, "Microsoft.Maui.Devices.Vibration", "SetDefault", new HostVibration());

			HostPermissions.Reset(Path.Combine(dataDirectory, "permissions.json"));
			HostPermissions.Install();
			// Device.GetNamedSize (NamedSize font sizes) asks the platform's named sizes.
			Microsoft.Maui.Controls.DependencyService.RegisterSingleton<Microsoft.Maui.Controls.Internals.IFontNamedSizeService>(new HostFontNamedSizeService());

			// MainThread keeps its implementation in a private static field: the host's main thread.
			var mainThread = typeof(MainThread);
			var implType = mainThread.GetNestedType("MainThreadImplementation", BindingFlags.NonPublic);
			var field = mainThread.GetField("s_mainThreadImplementation", BindingFlags.NonPublic | BindingFlags.Static);
			if (implType == null || field == null)
				throw new MissingMemberException("MAUI's MainThread has no MainThreadImplementation to set: the MAUI version changed.");
			var impl = Activator.CreateInstance(implType, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null,
				new object[] { new Func<bool>(() => looper.IsMainThread), new Action<Action>(a => looper.Post(_ => a(), null)) }, null);
			field.SetValue(null, impl);
		}

		static void Set(Assembly essentials, string typeName, string method, object implementation)
		{
			var type = essentials.GetType(typeName, throwOnError: true);
			var setter = type.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault(m => m.Name == method && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(implementation));
			if (setter == null)
				throw new MissingMethodException(typeName, method);
			setter.Invoke(null, new[] { implementation });
		}
	}

	/// <summary>Android's SharedPreferences: one file per shared name, written on every change.</summary>
	public sealed class HostPreferences : IPreferences
	{
		const string DefaultName = "preferences";
		readonly string folder;
		readonly object gate = new object();
		readonly Dictionary<string, Dictionary<string, JsonElement>> stores = new Dictionary<string, Dictionary<string, JsonElement>>();

		public HostPreferences(string folder)
		{
			this.folder = folder;
		}

		string FileOf(string sharedName) => Path.Combine(folder, (string.IsNullOrEmpty(sharedName) ? DefaultName : sharedName) + ".json");

		Dictionary<string, JsonElement> Store(string sharedName)
		{
			var name = string.IsNullOrEmpty(sharedName) ? DefaultName : sharedName;
			if (!stores.TryGetValue(name, out var store))
			{
				var file = FileOf(sharedName);
				store = File.Exists(file)
					? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)) ?? new Dictionary<string, JsonElement>()
					: new Dictionary<string, JsonElement>();
				stores[name] = store;
			}
			return store;
		}

		void Save(string sharedName)
		{
			Directory.CreateDirectory(folder);
			File.WriteAllText(FileOf(sharedName), JsonSerializer.Serialize(Store(sharedName), new JsonSerializerOptions { WriteIndented = true }));
		}

		public bool ContainsKey(string key, string sharedName = null)
		{
			lock (gate)
				return Store(sharedName).ContainsKey(key);
		}

		public void Remove(string key, string sharedName = null)
		{
			lock (gate)
			{
				if (Store(sharedName).Remove(key))
					Save(sharedName);
			}
		}

		public void Clear(string sharedName = null)
		{
			lock (gate)
			{
				Store(sharedName).Clear();
				Save(sharedName);
			}
		}

		public void Set<T>(string key, T value, string sharedName = null)
		{
			lock (gate)
			{
				// As on Android, setting null removes the key.
				if (value == null)
				{
					Store(sharedName).Remove(key);
				}
				else
				{
					object stored = value is DateTime date ? date.ToBinary() : value;
					if (!(stored is string || stored is bool || stored is int || stored is long || stored is double || stored is float))
						throw new NotSupportedException("Value of type " + typeof(T).Name + " is not supported by Preferences.");
					Store(sharedName)[key] = JsonSerializer.SerializeToElement(stored, stored.GetType());
				}
				Save(sharedName);
			}
		}

		public T Get<T>(string key, T defaultValue, string sharedName = null)
		{
			lock (gate)
			{
				if (!Store(sharedName).TryGetValue(key, out var element))
					return defaultValue;
				try
				{
					object value;
					var type = typeof(T);
					if (type == typeof(string))
						value = element.ValueKind == JsonValueKind.String ? element.GetString() : element.GetRawText();
					else if (type == typeof(bool))
						value = element.ValueKind == JsonValueKind.String ? bool.Parse(element.GetString()) : element.GetBoolean();
					else if (type == typeof(int))
						value = element.GetInt32();
					else if (type == typeof(long))
						value = element.GetInt64();
					else if (type == typeof(double))
						value = element.GetDouble();
					else if (type == typeof(float))
						value = element.GetSingle();
					else if (type == typeof(DateTime))
						value = DateTime.FromBinary(element.GetInt64());
					else
						throw new NotSupportedException("Value of type " + type.Name + " is not supported by Preferences.");
					return (T)value;
				}
				catch (Exception e) when (e is InvalidOperationException || e is FormatException)
				{
					// Android's SharedPreferences throws a ClassCastException for a key stored as another type.
					throw new InvalidCastException("Preference '" + key + "' is stored as " + element.ValueKind + ", not " + typeof(T).Name + ".", e);
				}
			}
		}
	}

	/// <summary>Android's secure storage, kept here in one file of the app data folder (no keystore on the host).</summary>
	public sealed class HostSecureStorage : ISecureStorage
	{
		/// <summary>
		/// Values are kept as plain JSON text in this one file and loaded again on every call,
		/// where MAUI on Android encrypts them with a key held in the Android keystore.
		/// </summary>
		readonly string file;
		readonly object gate = new object();

		public HostSecureStorage(string file)
		{
			this.file = file;
		}

		Dictionary<string, string> Load() => File.Exists(file)
			? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) ?? new Dictionary<string, string>()
			: new Dictionary<string, string>();

		void Save(Dictionary<string, string> values)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, JsonSerializer.Serialize(values));
		}

		public Task<string> GetAsync(string key)
		{
			if (string.IsNullOrWhiteSpace(key))
				throw new ArgumentNullException(nameof(key));
			lock (gate)
				return Task.FromResult(Load().TryGetValue(key, out var value) ? value : null);
		}

		public Task SetAsync(string key, string value)
		{
			if (string.IsNullOrWhiteSpace(key))
				throw new ArgumentNullException(nameof(key));
			if (value == null)
				throw new ArgumentNullException(nameof(value));
			lock (gate)
			{
				var values = Load();
				values[key] = value;
				Save(values);
			}
			return Task.CompletedTask;
		}

		public bool Remove(string key)
		{
			lock (gate)
			{
				var values = Load();
				var removed = values.Remove(key);
				if (removed)
					Save(values);
				return removed;
			}
		}

		public void RemoveAll()
		{
			lock (gate)
				Save(new Dictionary<string, string>());
		}
	}

	/// <summary>The app data and cache folders under the host's data folder; package files from the app's package folder (its Resources/Raw files).</summary>
	public sealed class HostFileSystem : IFileSystem
	{
		readonly string packageFiles;

		public HostFileSystem(string dataDirectory, string packageFilesDirectory)
		{
			AppDataDirectory = Path.Combine(dataDirectory, "files");
			CacheDirectory = Path.Combine(dataDirectory, "cache");
			Directory.CreateDirectory(AppDataDirectory);
			Directory.CreateDirectory(CacheDirectory);
			packageFiles = packageFilesDirectory;
		}

		public string CacheDirectory { get; }

		public string AppDataDirectory { get; }

		string PackagePath(string filename)
		{
			if (string.IsNullOrWhiteSpace(filename))
				throw new ArgumentNullException(nameof(filename));
			var relative = filename.Replace('\\', '/').TrimStart('/');
			var full = Path.GetFullPath(Path.Combine(packageFiles, relative));
			if (!full.StartsWith(Path.GetFullPath(packageFiles), StringComparison.Ordinal))
				throw new ArgumentException("Package file name leaves the package: " + filename, nameof(filename));
			return full;
		}

		public Task<Stream> OpenAppPackageFileAsync(string filename)
		{
			var path = PackagePath(filename);
			if (!File.Exists(path))
				throw new FileNotFoundException("The app package has no file '" + filename + "' (looked in " + packageFiles + ").", filename);
			return Task.FromResult<Stream>(File.OpenRead(path));
		}

		public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(PackagePath(filename)));
	}

	/// <summary>An Android phone, as far as the app asks: the values come from this machine where it has them.</summary>
	/// <summary>Android's named font sizes, in sp (as MAUI's Android FontNamedSizeService gives them).</summary>
	public sealed class HostFontNamedSizeService : Microsoft.Maui.Controls.Internals.IFontNamedSizeService
	{
		public double GetNamedSize(Microsoft.Maui.Controls.NamedSize size, Type targetElementType, bool useOldSizes) => size switch
		{
			Microsoft.Maui.Controls.NamedSize.Micro => 10,
			Microsoft.Maui.Controls.NamedSize.Small => 14,
			Microsoft.Maui.Controls.NamedSize.Medium => 17,
			Microsoft.Maui.Controls.NamedSize.Large => 22,
			Microsoft.Maui.Controls.NamedSize.Body => 16,
			Microsoft.Maui.Controls.NamedSize.Caption => 12,
			Microsoft.Maui.Controls.NamedSize.Header => 96,
			Microsoft.Maui.Controls.NamedSize.Subtitle => 16,
			Microsoft.Maui.Controls.NamedSize.Title => 24,
			_ => 14,
		};
	}

	public sealed class HostDeviceInfo : IDeviceInfo
	{
		readonly Version version;

		public HostDeviceInfo(Version androidVersion)
		{
			version = androidVersion;
		}

		/// <summary>
		/// Model and Manufacturer are fixed strings, Name is this machine's name and DeviceType is
		/// always Virtual, where MAUI on Android reads all of these from the phone's build
		/// information.
		/// </summary>
		public string Model => "Android host stand-in";
		public string Manufacturer => "none";
		public string Name => Environment.MachineName;
		public string VersionString => Version.ToString();
		public Version Version => version;
		public DevicePlatform Platform => DevicePlatform.Android;
		public DeviceIdiom Idiom => DeviceIdiom.Phone;
		public DeviceType DeviceType => DeviceType.Virtual;
	}

	public sealed class HostDeviceDisplay : IDeviceDisplay
	{
		/// <summary>
		/// A fixed portrait display of 1080 by 2340 at density 2.75, changed only by Rotate, where
		/// MAUI on Android reads the real display's metrics.
		/// </summary>
		DisplayInfo info = new DisplayInfo(1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);

		/// <summary>
		/// Setting this only stores the flag, unlike MAUI on Android, which sets the keep-screen-on
		/// flag on the activity's window.
		/// </summary>
		public bool KeepScreenOn { get; set; }

		public DisplayInfo MainDisplayInfo => info;

		public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged;

		/// <summary>The phone turned (a host event).</summary>
		public void Rotate()
		{
			var landscape = info.Orientation == DisplayOrientation.Portrait;
			info = new DisplayInfo(info.Height, info.Width, info.Density, landscape ? DisplayOrientation.Landscape : DisplayOrientation.Portrait, landscape ? DisplayRotation.Rotation90 : DisplayRotation.Rotation0, info.RefreshRate);
			MainDisplayInfoChanged?.Invoke(this, new DisplayInfoChangedEventArgs(info));
		}
	}

	/// <summary>The app's name and version, read from the app's assembly (as Android reads them from the package).</summary>
	public sealed class HostAppInfo : IAppInfo
	{
		readonly Assembly app;

		public HostAppInfo(Assembly app)
		{
			this.app = app;
		}

		public string PackageName => app.GetCustomAttributes<AssemblyMetadataAttribute>().FirstOrDefault(a => a.Key == "ApplicationId")?.Value ?? app.GetName().Name.ToLowerInvariant();

		public string Name => app.GetCustomAttribute<AssemblyTitleAttribute>()?.Title ?? app.GetName().Name;

		public string VersionString
		{
			get
			{
				var informational = app.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
				if (!string.IsNullOrEmpty(informational))
					return informational.Split('+')[0];
				return Version.ToString(3);
			}
		}

		public Version Version => app.GetName().Version ?? new Version(1, 0);

		public string BuildString => Version.Revision > 0 ? Version.Revision.ToString(CultureInfo.InvariantCulture) : Version.Build.ToString(CultureInfo.InvariantCulture);

		/// <summary>
		/// Only recorded; on Android this opens the app's page in the system settings.
		/// </summary>
		public void ShowSettingsUI() => HostEssentials.Record("settings", PackageName);

		/// <summary>
		/// Always Light, where MAUI on Android answers from the device's night-mode setting.
		/// </summary>
		public AppTheme RequestedTheme => AppTheme.Light;

		public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;

		public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
	}

	/// <summary>This machine's network, as the phone's.</summary>
	public sealed class HostConnectivity : IConnectivity
	{
		NetworkAccess? forced;

		public IEnumerable<ConnectionProfile> ConnectionProfiles
		{
			get
			{
				if (NetworkAccess == NetworkAccess.None)
					return Enumerable.Empty<ConnectionProfile>();
				// Any network that is up is reported as a single Ethernet profile, where MAUI on
				// Android reports the transports it finds, such as WiFi or cellular.
				return new[] { ConnectionProfile.Ethernet };
			}
		}

		public NetworkAccess NetworkAccess
		{
			get
			{
				if (forced.HasValue)
					return forced.Value;
				var up = NetworkInterface.GetIsNetworkAvailable()
					&& NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up);
				return up ? NetworkAccess.Internet : NetworkAccess.None;
			}
		}

		/// <summary>Turns the network off or on for the app (a host event); null goes back to the machine's.</summary>
		public void Set(NetworkAccess? access)
		{
			forced = access;
			ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(NetworkAccess, ConnectionProfiles));
		}

		public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
	}

	public sealed class HostShare : IShare
	{
		public Task RequestAsync(ShareTextRequest request)
		{
			HostEssentials.Record("share", "text \"" + (request.Text ?? request.Uri) + "\" (" + request.Title + ")");
			return Task.CompletedTask;
		}

		public Task RequestAsync(ShareFileRequest request)
		{
			HostEssentials.Record("share", "file " + request.File?.FullPath + " (" + request.Title + ")");
			return Task.CompletedTask;
		}

		public Task RequestAsync(ShareMultipleFilesRequest request)
		{
			HostEssentials.Record("share", "files " + string.Join(", ", request.Files.Select(f => f.FullPath)) + " (" + request.Title + ")");
			return Task.CompletedTask;
		}
	}

	public sealed class HostLauncher : ILauncher
	{
		/// <summary>
		/// Any non-null URI counts as openable, and every open is recorded and reported as a
		/// success, where Android first asks whether an installed app can handle the URI.
		/// </summary>
		public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(uri != null);

		public Task<bool> OpenAsync(Uri uri)
		{
			HostEssentials.Record("launch", uri.ToString());
			return Task.FromResult(true);
		}

		public Task<bool> OpenAsync(OpenFileRequest request)
		{
			HostEssentials.Record("launch", "file " + request.File?.FullPath);
			return Task.FromResult(true);
		}

		public async Task<bool> TryOpenAsync(Uri uri) => await CanOpenAsync(uri) && await OpenAsync(uri);
	}

	public sealed class HostBrowser : IBrowser
	{
		public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
		{
			// Only recorded and always reported as opened; no browser is started.
			HostEssentials.Record("browser", uri.ToString());
			return Task.FromResult(true);
		}
	}

	public sealed class HostEmail : IEmail
	{
		/// <summary>
		/// Compose is always reported as supported and a message is only recorded, where Android
		/// looks for an installed mail app and opens it.
		/// </summary>
		public bool IsComposeSupported => true;

		public Task ComposeAsync(EmailMessage message)
		{
			HostEssentials.Record("email", "to " + string.Join(", ", message?.To ?? new List<string>()) + " \"" + message?.Subject + "\"");
			return Task.CompletedTask;
		}
	}

	public sealed class HostVibration : IVibration
	{
		public bool IsSupported => true;

		public void Vibrate() => Vibrate(TimeSpan.FromMilliseconds(500));

		public void Vibrate(TimeSpan duration) => HostEssentials.Record("vibrate", ((int)duration.TotalMilliseconds).ToString(CultureInfo.InvariantCulture) + " ms");

		public void Cancel() => HostEssentials.Record("vibrate", "cancel");
	}
}
