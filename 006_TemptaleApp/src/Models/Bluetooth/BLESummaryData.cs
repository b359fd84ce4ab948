using System;
using System.Collections.Generic;
using com.zenmera.protobuf.denalinextgen;

namespace TemptaleApp.Models.Bluetooth;

/// <summary>
/// What a BLE logger sent during one exchange, put together by BluetoothLEService: the device
/// information and configuration of an Ultra (Sabretooth) or GEO-X (DenaliNextGen) logger, its
/// readings as graph points (degrees Celsius / % RH) and the download progress.
/// </summary>
public class BLESummaryData
{
    public BLESummaryData(Guid uniqueId)
    {
        UniqueId = uniqueId;
    }

    public Guid UniqueId { get; set; }

    /// <summary>The replies as received ("@" + Base64 of each ProtobufMessage), kept for upload.</summary>
    public List<string> ProtobufMessages { get; set; } = new List<string>();

    public com.zenmera.protobuf.sabretooth.DeviceInformation DeviceInformation { get; set; }
    public List<com.zenmera.protobuf.sabretooth.SabretoothConfiguration> Configurations { get; set; } = new List<com.zenmera.protobuf.sabretooth.SabretoothConfiguration>();

    public DeviceInformation DenaliDeviceInformation { get; set; }
    public List<DenaliNextGenConfiguration> DenaliConfigurations { get; set; } = new List<DenaliNextGenConfiguration>();
    public List<Sensor> DenaliSensor { get; set; } = new List<Sensor>();

    /// <summary>Every reading received, in order; its count is where an incremental download resumes.</summary>
    public List<SensorValue> SensorValue { get; set; } = new List<SensorValue>();
    public List<SensorValue> MarkEvents { get; set; } = new List<SensorValue>();

    public List<DataPoint> GraphDataPoint { get; set; } = new List<DataPoint>();
    public List<DataPoint> ProbeGraphDataPoint { get; set; } = new List<DataPoint>();
    public List<DataPoint> HumidityGraphDataPoint { get; set; } = new List<DataPoint>();
    public List<DataPoint> MarkedDataPoint { get; set; } = new List<DataPoint>();

    public float CurrentTemperature { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime StopTime { get; set; }

    /// <summary>Startup delay in seconds.</summary>
    public int StartupDelay { get; set; }

    /// <summary>Readings the logger holds.</summary>
    public int NumberOfDatapoints { get; set; }

    /// <summary>Readings received so far in this download.</summary>
    public int NumberOfDatapointsDownloaded { get; set; }

    /// <summary>Readings this download asked for.</summary>
    public int TotalNumberOfDatapoints { get; set; }
}
