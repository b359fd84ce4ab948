// Stand-in for Android.Content.Context (Mono.Android): the part of an Android context the app
// calls. There is no Android system here: system services are the stand-in manager classes of
// this assembly, made on first request (as Android's SystemServiceRegistry does), and activities
// started through a context are recorded by the host (see Microsoft.Maui.Headless.AndroidHost).
using System;
using System.Collections.Generic;

namespace Android.Content
{
	public abstract class Context
	{
		public const string UiModeService = "uimode";
		public const string BluetoothService = "bluetooth";
		public const string NfcService = "nfc";
		public const string VibratorService = "vibrator";
		public const string ConnectivityService = "connectivity";

		// Which class of this assembly answers each system service name; a class that isn't
		// written (yet) in the stand-in gives null, as Android does for an unknown service.
		static readonly Dictionary<string, string> serviceClasses = new Dictionary<string, string>
		{
			[UiModeService] = "Android.App.UiModeManager",
			[BluetoothService] = "Android.Bluetooth.BluetoothManager",
			[NfcService] = "Android.Nfc.NfcManager",
			[VibratorService] = "Android.OS.Vibrator",
			[ConnectivityService] = "Android.Net.ConnectivityManager",
		};

		static readonly Dictionary<string, object> services = new Dictionary<string, object>();

		/// <summary>Puts a system service in place (the host or a test gives its own manager).</summary>
		public static void RegisterSystemService(string name, object service)
		{
			lock (services)
				services[name] = service;
		}

		public virtual object GetSystemService(string name)
		{
			if (name == null)
				throw new ArgumentNullException(nameof(name));
			lock (services)
			{
				if (services.TryGetValue(name, out var service))
					return service;
				if (!serviceClasses.TryGetValue(name, out var className))
					return null;
				var type = typeof(Context).Assembly.GetType(className);
				if (type == null)
					return null;
				service = Activator.CreateInstance(type, nonPublic: true);
				services[name] = service;
				return service;
			}
		}

		/// <summary>
		/// Android hands the intent to the activity that answers it. Here no other activity exists:
		/// the host records the intent (the run prints it) and tells the listeners.
		/// </summary>
		public virtual void StartActivity(Intent intent)
		{
			if (intent == null)
				throw new ArgumentNullException(nameof(intent));
			Microsoft.Maui.Headless.AndroidHost.RecordStartedActivity(this, intent);
		}
	}
}
