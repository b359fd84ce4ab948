// Stand-in for Plugin.BLE.Abstractions.Contracts (Plugin.BLE package): the Bluetooth LE adapter,
// its devices, their services and characteristics.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions.Contracts
{
	public interface IBluetoothLE
	{
		event EventHandler<BluetoothStateChangedArgs> StateChanged;

		BluetoothState State { get; }

		bool IsAvailable { get; }

		bool IsOn { get; }

		IAdapter Adapter { get; }
	}

	/// <summary>
	/// This stub declares fewer members than Plugin.BLE's adapter interface, so only these can be
	/// called on it.
	/// </summary>
	public interface IAdapter
	{
		event EventHandler<DeviceEventArgs> DeviceAdvertised;

		event EventHandler<DeviceEventArgs> DeviceDiscovered;

		event EventHandler<DeviceEventArgs> DeviceConnected;

		event EventHandler<DeviceEventArgs> DeviceDisconnected;

		event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;

		event EventHandler ScanTimeoutElapsed;

		bool IsScanning { get; }

		int ScanTimeout { get; set; }

		ScanMode ScanMode { get; set; }

		IReadOnlyList<IDevice> DiscoveredDevices { get; }

		IReadOnlyList<IDevice> ConnectedDevices { get; }

		Task StartScanningForDevicesAsync(ScanFilterOptions scanFilterOptions = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default);

		Task StopScanningForDevicesAsync();

		Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default);

		Task<IDevice> ConnectToKnownDeviceAsync(Guid deviceGuid, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default);

		Task DisconnectDeviceAsync(IDevice device);
	}

	public interface IDevice : IDisposable
	{
		Guid Id { get; }

		string Name { get; }

		int Rssi { get; }

		object NativeDevice { get; }

		DeviceState State { get; }

		IReadOnlyList<AdvertisementRecord> AdvertisementRecords { get; }

		Task<IReadOnlyList<IService>> GetServicesAsync(CancellationToken cancellationToken = default);

		Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default);

		Task<bool> UpdateRssiAsync();

		Task<int> RequestMtuAsync(int requestValue);
	}

	public interface IService
	{
		Guid Id { get; }

		string Name { get; }

		bool IsPrimary { get; }

		IDevice Device { get; }

		Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync();

		Task<ICharacteristic> GetCharacteristicAsync(Guid id);
	}

	/// <summary>
	/// Plugin.BLE's characteristic interface has more members than this stub shows.
	/// </summary>
	public interface ICharacteristic
	{
		event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

		Guid Id { get; }

		string Uuid { get; }

		string Name { get; }

		byte[] Value { get; }

		CharacteristicPropertyType Properties { get; }

		bool CanRead { get; }

		bool CanWrite { get; }

		bool CanUpdate { get; }

		IService Service { get; }

		Task<(byte[] data, int resultCode)> ReadAsync(CancellationToken cancellationToken = default);

		Task<int> WriteAsync(byte[] data, CancellationToken cancellationToken = default);

		Task StartUpdatesAsync(CancellationToken cancellationToken = default);

		Task StopUpdatesAsync(CancellationToken cancellationToken = default);
	}
}
