using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using com.zenmera.protobuf;
using com.zenmera.protobuf.denalinextgen;
using Plugin.BLE;
using Rennerex.Protobuf;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using IDevice = Plugin.BLE.Abstractions.Contracts.IDevice;
using SabretoothKeyValue = com.zenmera.protobuf.sabretooth.KeyValue;
using Header = com.zenmera.protobuf.monadnock.Header;

namespace TemptaleApp.Services;

/// <summary>
/// Talks to the Ultra BLE and GEO-X loggers through Plugin.BLE. Scanning keeps Devices (only
/// loggers named TTUltraBLE or GEOX) and raises DeviceFound, DeviceUpdate and DeviceLost. A
/// command is one write to the logger's write characteristic: the BLECommandType as one byte,
/// then the serialized ProtobufMessage. The logger answers on its notify characteristic, one
/// serialized ProtobufMessage per notification; the answer is over when the logger stays quiet
/// for ReplyQuietTime (or after ReplyTimeout). The replies are put together into a
/// BLESummaryData and raised as the command's completion event; no reply at all is a failure.
/// </summary>
public class BluetoothLEService : IBluetoothLEService
{
    public static TimeSpan ReplyQuietTime { get; set; } = TimeSpan.FromMilliseconds(1500);
    public static TimeSpan ReplyTimeout { get; set; } = TimeSpan.FromSeconds(20);

    readonly IBluetoothLE bluetooth;
    readonly IAdapter adapter;
    readonly HashSet<Guid> seenInScan = new HashSet<Guid>();
    readonly ConcurrentDictionary<Guid, (ICharacteristic write, ICharacteristic notify)> links = new ConcurrentDictionary<Guid, (ICharacteristic, ICharacteristic)>();
    // What each logger sent since its last shoulder tap: the tap, the configuration and the
    // downloads that follow it are put together into one summary.
    readonly ConcurrentDictionary<Guid, BLESummaryData> summaries = new ConcurrentDictionary<Guid, BLESummaryData>();

    public event EventHandler<BLEAdapterStatus> AdapterStatusChanged;
    public event EventHandler<IBLEDevice> DeviceFound;
    public event EventHandler<IBLEDevice> DeviceUpdate;
    public event EventHandler<IBLEDevice> DeviceLost;
    public event EventHandler<BLESummaryData> DeviceDownloadComplete;
    public event EventHandler<BLESummaryData> DeviceShoulderTapComplete;
    public event EventHandler<BLESummaryData> UpdateDownloadProgressBar;
    public event EventHandler<BLESummaryData> ConfigurationDownloadComplete;
    public event EventHandler<Guid> DownloadFailed;
    public event EventHandler<Guid> StopComplete;
    public event EventHandler<Guid> DeviceDisconnected;

    public ObservableCollection<IBLEDevice> Devices { get; set; } = new ObservableCollection<IBLEDevice>();

    /// <summary>The download the current command works on (kept for the pages that follow it).</summary>
    public TagAlertNfcDownload DownloadRecord { get; set; }

    public BluetoothLEService()
    {
        bluetooth = CrossBluetoothLE.Current;
        adapter = bluetooth.Adapter;
        bluetooth.StateChanged += (s, e) => AdapterStatusChanged?.Invoke(this, ToStatus(e.NewState));
        adapter.DeviceDiscovered += OnDeviceSeen;
        adapter.DeviceAdvertised += OnDeviceSeen;
        adapter.DeviceDisconnected += OnDeviceGone;
        adapter.DeviceConnectionLost += OnDeviceGone;
    }

    static BLEAdapterStatus ToStatus(BluetoothState state) => state switch
    {
        BluetoothState.On => BLEAdapterStatus.PoweredOn,
        BluetoothState.Off => BLEAdapterStatus.PoweredOff,
        BluetoothState.TurningOn => BLEAdapterStatus.PoweringOn,
        BluetoothState.TurningOff => BLEAdapterStatus.PoweringOff,
        BluetoothState.Unavailable => BLEAdapterStatus.Unavailable,
        BluetoothState.Unauthorized => BLEAdapterStatus.Unsupported,
        _ => BLEAdapterStatus.Unknown,
    };

    #region scanning
    public bool BluetoothStatus() => bluetooth.IsOn;

    static bool IsLogger(IDevice device) => device?.Name == ClassHelpers.TTUltraBLE || device?.Name == ClassHelpers.GEOX;

    void OnDeviceSeen(object sender, DeviceEventArgs e)
    {
        if (!IsLogger(e.Device))
            return;
        var found = e.Device.ToRennerexBLEDevice();
        lock (seenInScan)
            seenInScan.Add(found.Uuid);
        IBLEDevice known;
        lock (Devices)
        {
            known = Devices.FirstOrDefault(d => d.Uuid == found.Uuid);
            if (known == null)
                Devices.Add(found);
        }
        if (known == null)
        {
            DeviceFound?.Invoke(this, found);
        }
        else
        {
            known.Rssi = found.Rssi;
            known.FoundDateTime = found.FoundDateTime;
            known.SerialNumber = found.SerialNumber;
            known.DeviceState = found.DeviceState;
            known.AlarmStatus = found.AlarmStatus;
            known.RemoteConfigEnable = found.RemoteConfigEnable;
            known.RemoteStartEnable = found.RemoteStartEnable;
            known.RemoteStopEnable = found.RemoteStopEnable;
            known.SuppressAlarmDataEnable = found.SuppressAlarmDataEnable;
            known.DeviceNotConfigured = found.DeviceNotConfigured;
            known.IsMultiDrop = found.IsMultiDrop;
            DeviceUpdate?.Invoke(this, known);
        }
    }

    void OnDeviceGone(object sender, DeviceEventArgs e)
    {
        if (e.Device == null)
            return;
        links.TryRemove(e.Device.Id, out _);
        var known = Devices.FirstOrDefault(d => d.Uuid == e.Device.Id);
        if (known != null)
            known.IsConnected = false;
        DeviceDisconnected?.Invoke(this, e.Device.Id);
    }

    /// <summary>
    /// One scan (the adapter's scan timeout long). Loggers known from before that didn't show up
    /// in it are removed and reported lost. False when Bluetooth is off.
    /// </summary>
    public async Task<bool> StartScanning()
    {
        if (!bluetooth.IsOn)
            return false;
        if (adapter.IsScanning)
            return true;
        lock (seenInScan)
            seenInScan.Clear();
        await adapter.StartScanningForDevicesAsync();
        List<IBLEDevice> lost;
        lock (Devices)
        lock (seenInScan)
            lost = Devices.Where(d => !seenInScan.Contains(d.Uuid) && !d.IsConnected).ToList();
        foreach (var device in lost)
        {
            lock (Devices)
                Devices.Remove(device);
            DeviceLost?.Invoke(this, device);
        }
        return true;
    }

    public async Task<bool> StopScanning()
    {
        if (adapter.IsScanning)
            await adapter.StopScanningForDevicesAsync();
        return true;
    }
    #endregion

    #region connection
    IDevice FindDevice(Guid uuid)
    {
        return adapter.ConnectedDevices.FirstOrDefault(d => d.Id == uuid) ?? adapter.DiscoveredDevices.FirstOrDefault(d => d.Id == uuid);
    }

    /// <summary>
    /// Connects and finds the logger's write and notify characteristics. False when the logger
    /// isn't known, doesn't connect within timeout ms, or has no such characteristics.
    /// </summary>
    public async Task<bool> Connect(Guid uuid, int timeout = 10000)
    {
        if (links.ContainsKey(uuid))
            return true;
        var device = FindDevice(uuid);
        if (device == null)
            return false;
        try
        {
            using var cancel = new CancellationTokenSource(timeout);
            if (device.State != Plugin.BLE.Abstractions.DeviceState.Connected)
                await adapter.ConnectToDeviceAsync(device, default, cancel.Token);
            foreach (var service in await device.GetServicesAsync())
            {
                var characteristics = await service.GetCharacteristicsAsync();
                var write = characteristics.FirstOrDefault(c => c.CanWrite);
                var notify = characteristics.FirstOrDefault(c => c.CanUpdate);
                if (write != null && notify != null)
                {
                    await notify.StartUpdatesAsync();
                    links[uuid] = (write, notify);
                    var known = Devices.FirstOrDefault(d => d.Uuid == uuid);
                    if (known != null)
                        known.IsConnected = true;
                    return true;
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine($"BLE connect to {uuid} failed: {e.Message}");
        }
        return false;
    }

    public async Task<bool> Disconnect(IDevice device)
    {
        if (device == null)
            return false;
        if (links.TryRemove(device.Id, out var link))
            await link.notify.StopUpdatesAsync();
        await adapter.DisconnectDeviceAsync(device);
        var known = Devices.FirstOrDefault(d => d.Uuid == device.Id);
        if (known != null)
            known.IsConnected = false;
        return true;
    }

    public async Task<bool> DisconnectBLEConnection(Guid uuid)
    {
        var device = FindDevice(uuid);
        return device != null && await Disconnect(device);
    }

    public async Task<bool> DisconnectAll()
    {
        bool all = true;
        foreach (var device in adapter.ConnectedDevices.ToList())
            all &= await Disconnect(device);
        return all;
    }

    public void ResetBluetoothProperties()
    {
        links.Clear();
        summaries.Clear();
        Devices.Clear();
        lock (seenInScan)
            seenInScan.Clear();
        DownloadRecord = null;
    }
    #endregion

    #region commands
    /// <summary>
    /// A (Sabretooth) KeyValue command wrapped in a ProtobufMessage of protocol 1: the command's
    /// argument (field 1 its name, field 2 its value, as ViewModelBase writes them) is the body.
    /// </summary>
    public ProtobufMessage GenerateMessage(SabretoothKeyValue command)
    {
        return new ProtobufMessage { version = 1, message = CopyFields<ProductMessage>(command) };
    }

    /// <summary>The fields of a command (a KeyValue, whose fields are all extension fields) as a T.</summary>
    static T CopyFields<T>(global::ProtoBuf.IExtensible command) where T : global::ProtoBuf.IExtensible, new()
    {
        if (command == null)
            return new T();
        using var stream = new System.IO.MemoryStream();
        global::ProtoBuf.Serializer.NonGeneric.Serialize(stream, command);
        stream.Position = 0;
        return global::ProtoBuf.Serializer.Deserialize<T>(stream);
    }

    /// <summary>The name (field 1) and value (field 2) of a KeyValue command's argument; null name when it has none.</summary>
    public static (string key, object value) ReadArgument(global::ProtoBuf.IExtensible command)
    {
        if (command == null || !global::ProtoBuf.Extensible.TryGetValue(command, 1, out string key))
            return (null, null);
        try
        {
            if (global::ProtoBuf.Extensible.TryGetValue(command, 2, out int number))
                return (key, number);
        }
        catch (Exception)
        {
        }
        return global::ProtoBuf.Extensible.TryGetValue(command, 2, out string text) ? (key, text) : (key, null);
    }

    public Task<bool> SendCommandMessage(SabretoothKeyValue command, Guid uuid, BLECommandType bleCommandType, int ProtocolVersion, bool IsActionQueue = false, bool forceDisconnect = false)
    {
        var message = GenerateMessage(command);
        message.version = ProtocolVersion;
        return Send(message, uuid, bleCommandType, forceDisconnect, ReadArgument(command), IsActionQueue);
    }

    public Task<bool> SendCommandMessage(ProtobufMessage protobufMessage, Guid uuid, BLECommandType bleCommandType)
    {
        return Send(protobufMessage, uuid, bleCommandType, false, (null, null), false);
    }

    /// <summary>
    /// A DenaliNextGen server message whose header names what is asked (log pull, configuration
    /// read or write, run-mode start, end of trip, reboot).
    /// </summary>
    public Task<bool> SendDenaliNextGenCommandMessage(com.zenmera.protobuf.denalinextgen.KeyValue command, Guid uuid, BLECommandType bleCommandType, int ProtocolVersion, bool forceDisconnect = false)
    {
        var message = new ProtobufMessage
        {
            version = ProtocolVersion,
            message = new ProductMessage
            {
                denalinextgen = new DenaliNextGenMessage
                {
                    header = new Header
                    {
                        protocol_version = ProtocolVersion,
                        message_number = 1,
                        message_type = ToMessageType(bleCommandType),
                        timestamp = (int)TimeUtilities.DateTimeToSeconds(DateTime.UtcNow),
                    },
                    server = CopyFields<ServerMessage>(command),
                },
            },
        };
        return Send(message, uuid, bleCommandType, forceDisconnect, ReadArgument(command), false);
    }

    static Header.MessageType ToMessageType(BLECommandType type) => type switch
    {
        BLECommandType.Download or BLECommandType.ShoulderTapDownload => Header.MessageType.MSG_TYPE_LOG_PULL,
        BLECommandType.GetConfiguration => Header.MessageType.MSG_TYPE_CONFIG_READ,
        BLECommandType.SetConfiguration => Header.MessageType.MSG_TYPE_CONFIG_WRITE,
        BLECommandType.Start => Header.MessageType.MSG_TYPE_RUN_MODE_START,
        BLECommandType.Stop => Header.MessageType.MSG_TYPE_END_OF_TRIP,
        BLECommandType.Reset => Header.MessageType.MSG_TYPE_REBOOT_DEVICE,
        BLECommandType.MarkEvents => Header.MessageType.MSG_TYPE_EVENT,
        _ => Header.MessageType.MSG_TYPE_CHECK_IN,
    };

    /// <summary>Writes raw bytes to the logger and waits for its answer; true when it answered.</summary>
    public async Task<bool> SendCommandToPeripheral(Guid uuid, byte[] command, bool forceDisconnect)
    {
        var replies = await Exchange(uuid, command);
        if (forceDisconnect)
            await DisconnectBLEConnection(uuid);
        return replies != null && replies.Count > 0;
    }

    /// <summary>
    /// Sends one command and raises what its answer completes. A shoulder tap starts a new
    /// summary of the logger; the configuration and downloads after it add to that summary. A
    /// download without a start_index fetches every reading again, so the readings held are
    /// dropped first; with one (or a sensor_index) the new readings are added to them. A stop
    /// raises StopComplete only when the caller leaves what follows it to that event (its
    /// IsActionQueue: a plain stop, after which the pages download the monitor); a stop whose
    /// caller goes on itself (stop and reset, stop then download) raises nothing.
    /// </summary>
    async Task<bool> Send(ProtobufMessage message, Guid uuid, BLECommandType type, bool forceDisconnect, (string key, object value) argument, bool announceStop)
    {
        var body = ProtobufUtil.SerializeToBytes(message) ?? Array.Empty<byte>();
        var frame = new byte[body.Length + 1];
        frame[0] = (byte)type;
        body.CopyTo(frame, 1);

        BLESummaryData summary;
        if (type == BLECommandType.ShoulderTap || type == BLECommandType.ShoulderTapDownload)
            summaries[uuid] = summary = new BLESummaryData(uuid);
        else
            summary = summaries.GetOrAdd(uuid, id => new BLESummaryData(id));
        lock (summary)
        {
            if (type == BLECommandType.GetConfiguration)
            {
                summary.Configurations.Clear();
                summary.DenaliConfigurations.Clear();
            }
            if (type == BLECommandType.Download && argument.key == null)
                ClearReadings(summary);
        }
        var replies = await Exchange(uuid, frame, chunk =>
        {
            if (AddReply(summary, chunk) && type == BLECommandType.Download)
                UpdateDownloadProgressBar?.Invoke(this, summary);
        });
        if (forceDisconnect)
            await DisconnectBLEConnection(uuid);

        if (replies == null || replies.Count == 0)
        {
            DownloadFailed?.Invoke(this, uuid);
            return false;
        }

        switch (type)
        {
            case BLECommandType.Download:
                DeviceDownloadComplete?.Invoke(this, summary);
                break;
            case BLECommandType.GetConfiguration:
                ConfigurationDownloadComplete?.Invoke(this, summary);
                break;
            // The tap that opens a download is answered like any tap: the pages then ask for the
            // configuration and the readings, and DeviceDownloadComplete ends the download.
            case BLECommandType.ShoulderTap:
            case BLECommandType.ShoulderTapDownload:
                DeviceShoulderTapComplete?.Invoke(this, summary);
                break;
            case BLECommandType.Stop when announceStop:
                StopComplete?.Invoke(this, uuid);
                break;
        }
        return true;
    }

    /// <summary>
    /// One write and the notifications it brings, in order; null when the logger couldn't be
    /// reached. Ends when the logger is quiet for ReplyQuietTime after its last notification, or
    /// at ReplyTimeout.
    /// </summary>
    async Task<List<byte[]>> Exchange(Guid uuid, byte[] frame, Action<byte[]> onReply = null)
    {
        if (!await Connect(uuid) || !links.TryGetValue(uuid, out var link))
            return null;

        var replies = new List<byte[]>();
        var lastReply = DateTime.UtcNow;
        void OnValue(object sender, CharacteristicUpdatedEventArgs e)
        {
            var chunk = e.Characteristic.Value?.ToArray() ?? Array.Empty<byte>();
            lock (replies)
            {
                replies.Add(chunk);
                lastReply = DateTime.UtcNow;
            }
            onReply?.Invoke(chunk);
        }

        link.notify.ValueUpdated += OnValue;
        try
        {
            var started = DateTime.UtcNow;
            await link.write.WriteAsync(frame);
            while (DateTime.UtcNow - started < ReplyTimeout)
            {
                await Task.Delay(50);
                lock (replies)
                {
                    if (replies.Count > 0 && DateTime.UtcNow - lastReply >= ReplyQuietTime)
                        break;
                    if (replies.Count == 0 && DateTime.UtcNow - started >= ReplyQuietTime + ReplyQuietTime)
                        break;
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine($"BLE exchange with {uuid} failed: {e.Message}");
        }
        finally
        {
            link.notify.ValueUpdated -= OnValue;
        }
        lock (replies)
            return replies.ToList();
    }
    #endregion

    #region replies
    /// <summary>
    /// Adds one reply (a serialized ProtobufMessage) to the summary: the message itself, the
    /// device information, the configuration and the readings it carries. Readings are tenths
    /// of a degree Fahrenheit (tenths of a percent for humidity) and become graph points in
    /// degrees Celsius (percent). False when the reply isn't a ProtobufMessage.
    /// </summary>
    public static bool AddReply(BLESummaryData summary, byte[] reply)
    {
        ProtobufMessage message;
        try
        {
            message = (ProtobufMessage)ProtobufUtil.DeserializeFromBytes(typeof(ProtobufMessage), reply);
        }
        catch (Exception)
        {
            return false;
        }
        if (message == null)
            return false;
        lock (summary)
        {
            summary.ProtobufMessages.Add(ProtobufUtil.Serialize(message));
            var denali = message.message?.denalinextgen;
            var configuration = denali?.configure?.configuration;
            // A configuration sent again (with the readings of a download) counts once.
            if (configuration != null && !summary.DenaliConfigurations.Exists(c => ProtobufUtil.SerializeToBytes(c).AsSpan().SequenceEqual(ProtobufUtil.SerializeToBytes(configuration))))
            {
                summary.DenaliConfigurations.Add(configuration);
                // An Ultra's pages read it as a SabretoothConfiguration: the members of the same name.
                summary.Configurations.Add(Newtonsoft.Json.JsonConvert.DeserializeObject<com.zenmera.protobuf.sabretooth.SabretoothConfiguration>(Newtonsoft.Json.JsonConvert.SerializeObject(configuration)));
                summary.StartupDelay = (int)configuration.STARTUP_DELAY_S;
            }

            var device = denali?.device;
            if (device?.device_information != null)
            {
                var info = device.device_information;
                // A later reply without the alarm statistics keeps those of an earlier one.
                if (info.alarm_stats == null)
                    info.alarm_stats = summary.DenaliDeviceInformation?.alarm_stats;
                summary.DenaliDeviceInformation = info;
                summary.DeviceInformation = new com.zenmera.protobuf.sabretooth.DeviceInformation
                {
                    configuration_timestamp = info.configuration_timestamp,
                    measurement_interval = info.measurement_interval,
                    current_state = info.current_state,
                    alarm_stats = ToSabretooth(info.alarm_stats),
                };
                if (info.start_timestampSpecified)
                    summary.StartTime = TimeUtilities.SecondsToDateTimeLocal(info.start_timestamp);
                // The readings the logger holds: the sequence number of its next reading.
                if (info.sequence_numberSpecified)
                    summary.NumberOfDatapoints = (int)info.sequence_number;
                // A stopped logger stopped at its last reading: its start plus an interval for each later reading.
                if (info.current_state == (uint)Models.TagAlert.TagAlertOperatingState.Stopped)
                    summary.StopTime = summary.StartTime.AddSeconds(info.measurement_interval * Math.Max(0, summary.NumberOfDatapoints - 1));
            }

            foreach (var sensor in device?.sensor ?? new List<Sensor>())
            {
                var known = summary.DenaliSensor.Find(s => s.index == sensor.index);
                if (known == null)
                {
                    known = new Sensor { index = sensor.index };
                    summary.DenaliSensor.Add(known);
                }
                foreach (var value in sensor.sensor_value)
                {
                    // A reading sent again (in a tap and in the download after it) counts once.
                    if (known.sensor_value.Exists(v => v.sequence_number == value.sequence_number && v.timestamp == value.timestamp))
                        continue;
                    known.sensor_value.Insert(known.sensor_value.FindLastIndex(v => v.timestamp <= value.timestamp) + 1, value);
                    AddReading(summary, sensor.index, value);
                }
            }

            summary.NumberOfDatapointsDownloaded = summary.SensorValue.Count;
            summary.TotalNumberOfDatapoints = Math.Max(summary.TotalNumberOfDatapoints, summary.SensorValue.Count);
        }
        return true;
    }

    static com.zenmera.protobuf.sabretooth.AlarmStats ToSabretooth(com.zenmera.protobuf.denalinextgen.AlarmStats stats)
    {
        if (stats == null)
            return null;
        var copy = new com.zenmera.protobuf.sabretooth.AlarmStats { mkt = stats.mkt, max = stats.max, min = stats.min, average = stats.average };
        foreach (var alarm in stats.alarms)
            copy.alarms.Add(new com.zenmera.protobuf.sabretooth.Alarms { index = alarm.index, number_of_events = alarm.number_of_events, total_time_alarmed = alarm.total_time_alarmed, triggered = alarm.triggered, triggered_timestamp = alarm.triggered_timestamp });
        return copy;
    }

    /// <summary>Drops the readings a summary holds (before a download that fetches them all again).</summary>
    static void ClearReadings(BLESummaryData summary)
    {
        summary.DenaliSensor.Clear();
        summary.SensorValue.Clear();
        summary.MarkEvents.Clear();
        summary.GraphDataPoint.Clear();
        summary.ProbeGraphDataPoint.Clear();
        summary.HumidityGraphDataPoint.Clear();
        summary.MarkedDataPoint.Clear();
        summary.NumberOfDatapointsDownloaded = 0;
    }

    static void AddReading(BLESummaryData summary, int sensorIndex, com.zenmera.protobuf.denalinextgen.SensorValue value)
    {
        var point = new DataPoint
        {
            Sequence_number = value.sequence_number,
            DateTime = TimeUtilities.SecondsToDateTimeLocal((uint)value.timestamp),
        };
        switch ((SensorType)sensorIndex)
        {
            case SensorType.Ambient:
            case SensorType.INTERNAL_TEMP_BINARY:
                point.Value = DataHelpers.GetFtoC(value.value / 10f);
                if (!AddInOrder(summary.GraphDataPoint, point))
                    break;
                summary.CurrentTemperature = (float)point.Value;
                summary.StopTime = point.DateTime;
                break;
            case SensorType.Probe:
            case SensorType.EXTERNAL_TEMP_BINARY:
                point.Value = DataHelpers.GetFtoC(value.value / 10f);
                if (AddInOrder(summary.ProbeGraphDataPoint, point))
                    summary.StopTime = point.DateTime;
                break;
            case SensorType.Humidity:
            case SensorType.HUMIDITY_BINARY:
                point.Value = value.value / 10d;
                AddInOrder(summary.HumidityGraphDataPoint, point);
                break;
            case SensorType.SENSOR_INDEX_MARKED_EVENT:
                summary.MarkEvents.Add(value);
                point.Value = value.value;
                summary.MarkedDataPoint.Add(point);
                return;
            default:
                return;
        }
        summary.SensorValue.Add(value);
    }

    /// <summary>
    /// Puts a reading among those held in the logger's (time) order: the current reading of a tap
    /// comes before the older ones of the download after it. True when it is the latest.
    /// </summary>
    static bool AddInOrder(List<DataPoint> points, DataPoint point)
    {
        int index = points.FindLastIndex(p => p.DateTime <= point.DateTime) + 1;
        points.Insert(index, point);
        return index == points.Count - 1;
    }
    #endregion
}
