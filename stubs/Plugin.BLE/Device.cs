// Stand-in for a Plugin.BLE device with its service and characteristics (Plugin.BLE package):
// a logger described in the run's logger file, answering writes with its scripted replies.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE
{
	public class Device : IDevice
	{
		readonly Adapter adapter;
		Service service;
		List<(byte[] Command, byte[] Contains, List<byte[]> Reply)> replies = new List<(byte[], byte[], List<byte[]>)>();

		internal Device(Adapter adapter)
		{
			this.adapter = adapter;
		}

		public Guid Id { get; private set; }

		public string Name { get; private set; }

		public int Rssi { get; private set; }

		public object NativeDevice => this;

		public DeviceState State { get; internal set; } = DeviceState.Disconnected;

		public IReadOnlyList<AdvertisementRecord> AdvertisementRecords { get; private set; } = Array.Empty<AdvertisementRecord>();

		/// <summary>Every write the logger received, oldest first.</summary>
		public List<byte[]> Received { get; } = new List<byte[]>();

		internal static Device FromJson(Adapter adapter, JsonElement item)
		{
			var device = new Device(adapter)
			{
				Name = item.TryGetProperty("name", out var name) ? name.GetString() : null,
				Id = Guid.Parse(item.GetProperty("id").GetString()),
				Rssi = item.TryGetProperty("rssi", out var rssi) ? rssi.GetInt32() : -100
			};
			var records = new List<AdvertisementRecord>();
			if (item.TryGetProperty("advertisement", out var advertisement))
			{
				foreach (var record in advertisement.EnumerateArray())
					records.Add(new AdvertisementRecord((AdvertisementRecordType)record.GetProperty("type").GetInt32(), BluetoothLE.ParseBytes(record.GetProperty("data").GetString())));
			}
			device.AdvertisementRecords = records;
			if (item.TryGetProperty("service", out var serviceId))
			{
				var writeId = Guid.Parse(item.GetProperty("write").GetString());
				var notifyId = Guid.Parse(item.GetProperty("notify").GetString());
				device.service = new Service(device, Guid.Parse(serviceId.GetString()), writeId, notifyId);
			}
			if (item.TryGetProperty("replies", out var replies))
			{
				foreach (var reply in replies.EnumerateArray())
				{
					var command = reply.TryGetProperty("command", out var c) ? BluetoothLE.ParseBytes(c.GetString()) : Array.Empty<byte>();
					var contains = reply.TryGetProperty("contains", out var part) ? BluetoothLE.ParseBytes(part.GetString()) : Array.Empty<byte>();
					var chunks = reply.GetProperty("reply").EnumerateArray().Select(r => BluetoothLE.ParseBytes(r.GetString())).ToList();
					device.replies.Add((command, contains, chunks));
				}
			}
			return device;
		}

		internal void Update(Device from)
		{
			Name = from.Name;
			Rssi = from.Rssi;
			AdvertisementRecords = from.AdvertisementRecords;
			replies = from.replies;
			if (service == null || from.service == null || service.Id != from.service.Id)
				service = from.service == null ? null : new Service(this, from.service.Id, from.service.WriteId, from.service.NotifyId);
		}

		public Task<IReadOnlyList<IService>> GetServicesAsync(CancellationToken cancellationToken = default)
		{
			EnsureConnected();
			IReadOnlyList<IService> list = service == null ? Array.Empty<IService>() : new IService[] { service };
			return Task.FromResult(list);
		}

		public Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default)
		{
			EnsureConnected();
			return Task.FromResult<IService>(service != null && service.Id == id ? service : null);
		}

		public Task<bool> UpdateRssiAsync() => Task.FromResult(adapter.IsConnected(this));

		public Task<int> RequestMtuAsync(int requestValue)
		{
			EnsureConnected();
			// Android's largest ATT MTU.
			return Task.FromResult(Math.Min(requestValue, 517));
		}

		internal void EnsureConnected()
		{
			if (!adapter.IsConnected(this))
				throw new InvalidOperationException($"Device {Name} ({Id}) is not connected");
		}

		/// <summary>The logger answers a write: its reply chunks arrive on the notify characteristic.</summary>
		internal void Answer(byte[] written)
		{
			lock (Received)
				Received.Add(written);
			var reply = replies.FirstOrDefault(r => written.Length >= r.Command.Length && written.Take(r.Command.Length).SequenceEqual(r.Command)
				&& written.AsSpan().IndexOf(r.Contains) >= 0);
			if (reply.Reply == null)
				return;
			var notify = service?.Notify;
			_ = Task.Run(() =>
			{
				foreach (var chunk in reply.Reply)
				{
					if (!adapter.IsConnected(this))
						return;
					notify.Raise(chunk);
				}
			});
		}

		public void Dispose()
		{
			adapter.DisconnectDeviceAsync(this);
		}

		public override string ToString() => Name;
	}

	public class Service : IService
	{
		readonly Characteristic write;

		internal Service(Device device, Guid id, Guid writeId, Guid notifyId)
		{
			Device = device;
			Id = id;
			write = new Characteristic(this, writeId, CharacteristicPropertyType.Write | CharacteristicPropertyType.WriteWithoutResponse);
			Notify = writeId == notifyId ? write : new Characteristic(this, notifyId, CharacteristicPropertyType.Notify | CharacteristicPropertyType.Read);
			if (writeId == notifyId)
				write.AddProperties(CharacteristicPropertyType.Notify | CharacteristicPropertyType.Read);
		}

		internal Guid WriteId => write.Id;

		internal Guid NotifyId => Notify.Id;

		internal Characteristic Notify { get; }

		public Guid Id { get; }

		public string Name => Id.ToString();

		public bool IsPrimary => true;

		public IDevice Device { get; }

		public Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync()
		{
			((Device)Device).EnsureConnected();
			IReadOnlyList<ICharacteristic> list = write == Notify ? new ICharacteristic[] { write } : new ICharacteristic[] { write, Notify };
			return Task.FromResult(list);
		}

		public Task<ICharacteristic> GetCharacteristicAsync(Guid id)
		{
			((Device)Device).EnsureConnected();
			return Task.FromResult<ICharacteristic>(write.Id == id ? write : Notify.Id == id ? Notify : null);
		}
	}

	public class Characteristic : ICharacteristic
	{
		bool notifying;

		internal Characteristic(Service service, Guid id, CharacteristicPropertyType properties)
		{
			Service = service;
			Id = id;
			Properties = properties;
		}

		public event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

		public Guid Id { get; }

		public string Uuid => Id.ToString();

		public string Name => Uuid;

		public byte[] Value { get; private set; } = Array.Empty<byte>();

		public CharacteristicPropertyType Properties { get; private set; }

		public bool CanRead => Properties.HasFlag(CharacteristicPropertyType.Read);

		public bool CanWrite => Properties.HasFlag(CharacteristicPropertyType.Write) || Properties.HasFlag(CharacteristicPropertyType.WriteWithoutResponse);

		public bool CanUpdate => Properties.HasFlag(CharacteristicPropertyType.Notify) || Properties.HasFlag(CharacteristicPropertyType.Indicate);

		public IService Service { get; }

		internal void AddProperties(CharacteristicPropertyType more) => Properties |= more;

		Device Logger => (Device)Service.Device;

		public Task<(byte[] data, int resultCode)> ReadAsync(CancellationToken cancellationToken = default)
		{
			if (!CanRead)
				throw new InvalidOperationException("Characteristic does not support read.");
			Logger.EnsureConnected();
			return Task.FromResult((Value, 0));
		}

		public Task<int> WriteAsync(byte[] data, CancellationToken cancellationToken = default)
		{
			if (data == null)
				throw new ArgumentNullException(nameof(data));
			if (!CanWrite)
				throw new InvalidOperationException("Characteristic does not support write.");
			cancellationToken.ThrowIfCancellationRequested();
			Logger.EnsureConnected();
			Value = data;
			Logger.Answer(data);
			return Task.FromResult(0);
		}

		public Task StartUpdatesAsync(CancellationToken cancellationToken = default)
		{
			if (!CanUpdate)
				throw new InvalidOperationException("Characteristic does not support update.");
			Logger.EnsureConnected();
			notifying = true;
			return Task.CompletedTask;
		}

		public Task StopUpdatesAsync(CancellationToken cancellationToken = default)
		{
			notifying = false;
			return Task.CompletedTask;
		}

		internal void Raise(byte[] value)
		{
			Value = value;
			if (notifying)
				ValueUpdated?.Invoke(this, new CharacteristicUpdatedEventArgs(this));
		}
	}
}
