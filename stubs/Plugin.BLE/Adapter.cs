// Stand-in for the Plugin.BLE adapter (Plugin.BLE package): scans the loggers that the run's
// logger file puts in range, connects to and disconnects from them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;

namespace Plugin.BLE
{
	public class Adapter : IAdapter
	{
		readonly BluetoothLE bluetooth;
		readonly object gate = new object();
		List<Device> inRange = new List<Device>();
		readonly List<Device> discovered = new List<Device>();
		readonly List<Device> connected = new List<Device>();
		CancellationTokenSource scanCancel;
		Func<IDevice, bool> scanFilter;

		internal Adapter(BluetoothLE bluetooth)
		{
			this.bluetooth = bluetooth;
		}

		public event EventHandler<DeviceEventArgs> DeviceAdvertised;

		public event EventHandler<DeviceEventArgs> DeviceDiscovered;

		public event EventHandler<DeviceEventArgs> DeviceConnected;

		public event EventHandler<DeviceEventArgs> DeviceDisconnected;

		public event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;

		public event EventHandler ScanTimeoutElapsed;

		public bool IsScanning { get; private set; }

		public int ScanTimeout { get; set; } = 10000;

		public ScanMode ScanMode { get; set; } = ScanMode.LowPower;

		public IReadOnlyList<IDevice> DiscoveredDevices
		{
			get { lock (gate) return discovered.ToArray(); }
		}

		public IReadOnlyList<IDevice> ConnectedDevices
		{
			get { lock (gate) return connected.ToArray(); }
		}

		/// <summary>
		/// In this stub allowDuplicatesKey and ScanMode have no effect, and the scan returns at
		/// once without error when Bluetooth is not on.
		/// </summary>
		public async Task StartScanningForDevicesAsync(ScanFilterOptions scanFilterOptions = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default)
		{
			if (IsScanning)
				return;
			if (!bluetooth.IsOn)
				return;
			lock (gate)
				discovered.Clear();
			scanFilter = d => Matches(d, scanFilterOptions) && (deviceFilter == null || deviceFilter(d));
			scanCancel = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
			IsScanning = true;
			try
			{
				// As on a phone, what the scan hears arrives after the call that started it has returned.
				await Task.Yield();
				foreach (var device in InRange())
					Advertise(device);
				await Task.Delay(ScanTimeout, scanCancel.Token);
				IsScanning = false;
				ScanTimeoutElapsed?.Invoke(this, EventArgs.Empty);
			}
			catch (TaskCanceledException)
			{
			}
			finally
			{
				IsScanning = false;
				scanFilter = null;
			}
		}

		public Task StopScanningForDevicesAsync()
		{
			scanCancel?.Cancel();
			IsScanning = false;
			return Task.CompletedTask;
		}

		/// <summary>
		/// This stub ignores connectParameters and marks the logger connected at once, with no
		/// connection attempt that could take time or fail later.
		/// </summary>
		public Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default)
		{
			if (device == null)
				throw new ArgumentNullException(nameof(device));
			cancellationToken.ThrowIfCancellationRequested();
			var logger = device as Device;
			if (logger == null || !bluetooth.IsOn || !InRange().Contains(logger))
				throw new DeviceConnectionException(device.Id, device.Name, $"Error while connecting to {device.Name}: not in range");
			if (logger.State == DeviceState.Connected)
				return Task.CompletedTask;
			logger.State = DeviceState.Connected;
			lock (gate)
				connected.Add(logger);
			DeviceConnected?.Invoke(this, new DeviceEventArgs { Device = logger });
			return Task.CompletedTask;
		}

		public async Task<IDevice> ConnectToKnownDeviceAsync(Guid deviceGuid, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default)
		{
			var device = InRange().FirstOrDefault(d => d.Id == deviceGuid);
			if (device == null)
				throw new DeviceConnectionException(deviceGuid, string.Empty, $"Device {deviceGuid} not found");
			await ConnectToDeviceAsync(device, connectParameters, cancellationToken);
			return device;
		}

		public Task DisconnectDeviceAsync(IDevice device)
		{
			if (device is Device logger && Drop(logger))
				DeviceDisconnected?.Invoke(this, new DeviceEventArgs { Device = logger });
			return Task.CompletedTask;
		}

		List<Device> InRange()
		{
			lock (gate)
				return inRange.ToList();
		}

		void Advertise(Device device)
		{
			var filter = scanFilter;
			if (filter != null && !filter(device))
				return;
			DeviceAdvertised?.Invoke(this, new DeviceEventArgs { Device = device });
			bool isNew;
			lock (gate)
			{
				isNew = !discovered.Contains(device);
				if (isNew)
					discovered.Add(device);
			}
			if (isNew)
				DeviceDiscovered?.Invoke(this, new DeviceEventArgs { Device = device });
		}

		/// <summary>
		/// ServiceUuids is not checked here, unlike Plugin.BLE, where a scan with service UUIDs
		/// reports only devices that advertise them.
		/// </summary>
		static bool Matches(IDevice device, ScanFilterOptions options)
		{
			if (options == null)
				return true;
			if (options.DeviceNames != null && options.DeviceNames.Length > 0 && !options.DeviceNames.Contains(device.Name))
				return false;
			if (options.DeviceAddresses != null && options.DeviceAddresses.Length > 0 && !options.DeviceAddresses.Contains(device.Id.ToString()))
				return false;
			return true;
		}

		bool Drop(Device logger)
		{
			bool was;
			lock (gate)
				was = connected.Remove(logger);
			logger.State = DeviceState.Disconnected;
			return was;
		}

		/// <summary>Loggers now in range: those gone drop their connection, the new ones are heard if a scan runs.</summary>
		internal void SetInRange(List<Device> loggers)
		{
			List<Device> old;
			lock (gate)
			{
				old = inRange;
				// A logger already known (same id) keeps its object, so the app's references stay good.
				var merged = new List<Device>();
				foreach (var logger in loggers)
				{
					var known = old.FirstOrDefault(d => d.Id == logger.Id);
					if (known != null)
					{
						known.Update(logger);
						merged.Add(known);
					}
					else
						merged.Add(logger);
				}
				inRange = merged;
			}
			foreach (var gone in old.Where(d => !loggers.Any(l => l.Id == d.Id)))
			{
				if (Drop(gone))
					DeviceConnectionLost?.Invoke(this, new DeviceErrorEventArgs { Device = gone, ErrorMessage = "Out of range" });
			}
			if (IsScanning)
			{
				foreach (var device in InRange())
					Advertise(device);
			}
		}

		internal void RadioOff()
		{
			scanCancel?.Cancel();
			foreach (var device in ConnectedDevices.Cast<Device>().ToList())
			{
				if (Drop(device))
					DeviceConnectionLost?.Invoke(this, new DeviceErrorEventArgs { Device = device, ErrorMessage = "Bluetooth turned off" });
			}
		}

		internal bool IsConnected(Device device)
		{
			lock (gate)
				return connected.Contains(device);
		}
	}
}
