// Stand-in for Plugin.BLE.CrossBluetoothLE and the adapter behind it (Plugin.BLE package).
// There is no radio here: the adapter's state and the loggers in range come from a logger file
// that the run names (CrossBluetoothLE.LoadLoggers), never from code:
// The adapter is the phone's Android one (Android.Bluetooth.BluetoothAdapter of the Mono.Android
// stand-in), as Plugin.BLE's is on Android: On, Off and Unavailable (no adapter) are its states,
// and the app's own Android code (BluetoothPopUp) sees the same adapter.
// {
//   "state": "On",                                 (a BluetoothState; a file without it leaves the state as it was)
//   "loggers": [ {
//     "name": "TTUltraBLE", "id": "<guid>", "rssi": -60,
//     "advertisement": [ { "type": 255, "data": "<hex>" } ],
//     "service": "<guid>", "write": "<guid>", "notify": "<guid>",
//     "replies": [ { "command": "<hex prefix of the bytes written; empty for any>", "contains": "<hex found in them; optional>", "reply": [ "<hex>", "base64:<...>" ] } ]
//   } ]
// }
// Writing the "write" characteristic of a connected logger makes its "notify" characteristic raise
// ValueUpdated once per reply chunk of the first reply whose command starts the bytes written (and
// whose "contains", if any, is found in them);
// a write that no reply names is met with silence, as from a logger that never answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE
{
	public static class CrossBluetoothLE
	{
		static readonly Lazy<BluetoothLE> implementation = new Lazy<BluetoothLE>(() => new BluetoothLE());

		public static IBluetoothLE Current => implementation.Value;

		/// <summary>Loads the adapter's state and the loggers in range from a logger file (see the top of this file).</summary>
		public static void LoadLoggers(string path)
		{
			implementation.Value.Load(File.ReadAllText(path));
		}

		/// <summary>Sets the adapter's state, as the user switching Bluetooth on or off would.</summary>
		public static void SetState(BluetoothState state) => implementation.Value.SetState(state);
	}

	public class BluetoothLE : IBluetoothLE
	{
		readonly Adapter adapter;

		BluetoothState state = BluetoothState.Unknown;

		public BluetoothLE()
		{
			adapter = new Adapter(this);
			Android.Bluetooth.BluetoothAdapter.StateChanged += (s, e) => Follow();
			Follow();
		}

		/// <summary>Takes the state of the phone's Android adapter.</summary>
		void Follow()
		{
			var android = Android.Bluetooth.BluetoothAdapter.DefaultAdapter;
			Change(android == null ? BluetoothState.Unavailable : android.IsEnabled ? BluetoothState.On : BluetoothState.Off);
		}

		public event EventHandler<BluetoothStateChangedArgs> StateChanged;

		public BluetoothState State => state;

		public bool IsAvailable => state != BluetoothState.Unavailable && state != BluetoothState.Unknown;

		public bool IsOn => state == BluetoothState.On;

		public IAdapter Adapter => adapter;

		internal void SetState(BluetoothState newState)
		{
			// On, Off and Unavailable are the Android adapter's; Change follows it from there.
			if (newState == BluetoothState.On || newState == BluetoothState.Off)
				Android.Bluetooth.BluetoothAdapter.SetState(true, newState == BluetoothState.On);
			else if (newState == BluetoothState.Unavailable)
				Android.Bluetooth.BluetoothAdapter.SetState(false, false);
			else
				Change(newState);
		}

		void Change(BluetoothState newState)
		{
			var old = state;
			if (old == newState)
				return;
			state = newState;
			if (newState != BluetoothState.On)
				adapter.RadioOff();
			StateChanged?.Invoke(this, new BluetoothStateChangedArgs(old, newState));
		}

		internal void Load(string json)
		{
			using var document = JsonDocument.Parse(json);
			var root = document.RootElement;
			var loggers = new List<Device>();
			if (root.TryGetProperty("loggers", out var list))
			{
				foreach (var item in list.EnumerateArray())
					loggers.Add(Device.FromJson(adapter, item));
			}
			if (root.TryGetProperty("state", out var stateElement))
				SetState(Enum.Parse<BluetoothState>(stateElement.GetString(), true));
			adapter.SetInRange(loggers);
		}

		internal static byte[] ParseBytes(string text)
		{
			if (string.IsNullOrEmpty(text))
				return Array.Empty<byte>();
			if (text.StartsWith("base64:", StringComparison.Ordinal))
				return Convert.FromBase64String(text.Substring(7));
			return Convert.FromHexString(text.Replace(" ", string.Empty).Replace("-", string.Empty));
		}
	}
}
