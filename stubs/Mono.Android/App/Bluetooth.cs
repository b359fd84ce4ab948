// Stands in for Android.Bluetooth.BluetoothManager and BluetoothAdapter (Mono.Android). The phone's
// Bluetooth is the run's: whether the phone has an adapter and whether it is on are set by the run
// (BluetoothAdapter.SetState), or by the user accepting the enable request (Enable).
using System;

namespace Android.Bluetooth
{
	public enum State
	{
		Off = 10,
		TurningOn = 11,
		On = 12,
		TurningOff = 13
	}

	/// <summary>The "bluetooth" system service.</summary>
	public class BluetoothManager
	{
		internal BluetoothManager()
		{
		}

		/// <summary>The phone's adapter, or null on a phone without Bluetooth.</summary>
		public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
	}

	public class BluetoothAdapter
	{
		public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";

		static BluetoothAdapter adapter;

		BluetoothAdapter()
		{
		}

		/// <summary>Raised when the adapter is switched on or off.</summary>
		public static event EventHandler StateChanged;

		/// <summary>The phone's adapter; null until the run says the phone has one.</summary>
		public static BluetoothAdapter DefaultAdapter => adapter;

		public State State { get; private set; } = State.Off;

		public bool IsEnabled => State == State.On;

		/// <summary>The run gives the phone an adapter (or takes it away with null) and sets whether it is on.</summary>
		public static void SetState(bool present, bool on)
		{
			if (!present)
			{
				adapter = null;
				StateChanged?.Invoke(null, EventArgs.Empty);
				return;
			}
			adapter ??= new BluetoothAdapter();
			adapter.Switch(on ? State.On : State.Off);
		}

		/// <summary>Switches the adapter on, as the user accepting ActionRequestEnable does.</summary>
		public bool Enable()
		{
			Switch(State.On);
			return true;
		}

		public bool Disable()
		{
			Switch(State.Off);
			return true;
		}

		void Switch(State state)
		{
			if (State == state)
				return;
			State = state;
			StateChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
