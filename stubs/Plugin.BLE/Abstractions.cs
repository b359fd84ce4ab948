// Stand-in for Plugin.BLE.Abstractions (Plugin.BLE package): the enums, advertisement record and
// event arguments of the adapter and its devices.
using System;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions
{
	public enum BluetoothState
	{
		Unknown,
		Unavailable,
		Unauthorized,
		TurningOn,
		On,
		TurningOff,
		Off
	}

	public enum DeviceState
	{
		Disconnected,
		Connecting,
		Connected,
		Limited
	}

	public enum ScanMode
	{
		Passive,
		LowPower,
		Balanced,
		LowLatency
	}

	/// <summary>
	/// This stub has fewer record types than Plugin.BLE's enum, so any other type number read from
	/// the logger file is cast to an unnamed value of it.
	/// </summary>
	public enum AdvertisementRecordType
	{
		Flags = 0x01,
		UuidsIncomple16Bit = 0x02,
		UuidsComplete16Bit = 0x03,
		UuidsIncomplete32Bit = 0x04,
		UuidCom32Bit = 0x05,
		UuidsIncomplete128Bit = 0x06,
		UuidsComplete128Bit = 0x07,
		ShortLocalName = 0x08,
		CompleteLocalName = 0x09,
		TxPowerLevel = 0x0A,
		ServiceData = 0x16,
		ManufacturerSpecificData = 0xFF
	}

	[Flags]
	public enum CharacteristicPropertyType
	{
		Broadcast = 1,
		Read = 2,
		WriteWithoutResponse = 4,
		Write = 8,
		Notify = 16,
		Indicate = 32,
		AuthenticatedSignedWrites = 64,
		ExtendedProperties = 128
	}

	public class AdvertisementRecord
	{
		public AdvertisementRecord(AdvertisementRecordType type, byte[] data)
		{
			Type = type;
			Data = data;
		}

		public AdvertisementRecordType Type { get; }

		public byte[] Data { get; }

		public override string ToString() => $"Adv rec [Type {Type}; Data {BitConverter.ToString(Data ?? Array.Empty<byte>())}]";
	}

	public struct ConnectParameters
	{
		public ConnectParameters(bool autoConnect = false, bool forceBleTransport = false)
		{
			AutoConnect = autoConnect;
			ForceBleTransport = forceBleTransport;
		}

		public bool AutoConnect { get; }

		public bool ForceBleTransport { get; }
	}

	/// <summary>
	/// Only DeviceNames and DeviceAddresses are checked by this stub's adapter; ServiceUuids is
	/// ignored, whereas Plugin.BLE limits the scan to those services.
	/// </summary>
	public class ScanFilterOptions
	{
		public Guid[] ServiceUuids { get; set; }

		public string[] DeviceNames { get; set; }

		public string[] DeviceAddresses { get; set; }
	}
}

namespace Plugin.BLE.Abstractions.Exceptions
{
	public class DeviceConnectionException : Exception
	{
		public DeviceConnectionException(Guid deviceId, string deviceName, string message) : base(message)
		{
			DeviceId = deviceId;
			DeviceName = deviceName;
		}

		public Guid DeviceId { get; }

		public string DeviceName { get; }
	}
}

namespace Plugin.BLE.Abstractions.EventArgs
{
	public class BluetoothStateChangedArgs : System.EventArgs
	{
		public BluetoothStateChangedArgs(BluetoothState oldState, BluetoothState newState)
		{
			OldState = oldState;
			NewState = newState;
		}

		public BluetoothState OldState { get; }

		public BluetoothState NewState { get; }
	}

	public class DeviceEventArgs : System.EventArgs
	{
		public IDevice Device { get; set; }
	}

	public class DeviceErrorEventArgs : DeviceEventArgs
	{
		public string ErrorMessage { get; set; }
	}

	public class CharacteristicUpdatedEventArgs : System.EventArgs
	{
		public CharacteristicUpdatedEventArgs(ICharacteristic characteristic)
		{
			Characteristic = characteristic;
		}

		public ICharacteristic Characteristic { get; }
	}
}
