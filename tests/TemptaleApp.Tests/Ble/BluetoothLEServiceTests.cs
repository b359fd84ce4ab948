/*
 * Tests BluetoothLEService directly against one scripted GEO-X. LoggerInRange writes a logger file
 * whose replies map a command byte, in hex, to the hex-encoded messages the logger answers with.
 * It loads that file, scans, and returns a service that has found the logger. The constructor
 * shortens the static reply quiet time and the scan timeout. Dispose restores the quiet time,
 * loads an empty logger list so no logger stays in range for later tests, and deletes the temp
 * folder. Samples come from a text file found beside this source through CallerFilePath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Rennerex.Protobuf;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Services;
using Xunit;
using SabretoothKeyValue = com.zenmera.protobuf.sabretooth.KeyValue;

namespace TemptaleApp.Tests.Ble;

/// <summary>
/// BluetoothLEService against a GEO-X logger of the Plugin.BLE stand-in that answers with the
/// five DenaliNextGen sample messages of TagAlertDataService: the shoulder tap with the first,
/// the configuration with the other four, a sensor download with the first two again.
/// </summary>
[Collection("Android host")]
public class BluetoothLEServiceTests : IDisposable
{
    /// <summary>
    /// Fixed device id written into the logger file and used as the target of every command, so
    /// event arguments can be compared with it.
    /// </summary>
    static readonly Guid Logger = Guid.Parse("5c0a6f1e-2d3b-4c5d-8e9f-000000000014");

    /// <summary>
    /// A new folder per test instance, holding the logger files Write creates.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "temptale-ble-" + Guid.NewGuid().ToString("N"));
    readonly TimeSpan quiet = BluetoothLEService.ReplyQuietTime;

    public BluetoothLEServiceTests()
    {
        Directory.CreateDirectory(folder);
        // Both settings are static and shared across the test run; only the quiet time is saved
        // and put back in Dispose.
        BluetoothLEService.ReplyQuietTime = TimeSpan.FromMilliseconds(150);
        CrossBluetoothLE.Current.Adapter.ScanTimeout = 100;
    }

    public void Dispose()
    {
        BluetoothLEService.ReplyQuietTime = quiet;
        // The empty logger list takes this class's logger off the shared adapter before the folder
        // holding its file is deleted.
        CrossBluetoothLE.LoadLoggers(Write("none.json", new { loggers = Array.Empty<object>() }));
        Directory.Delete(folder, recursive: true);
    }

    /// <summary>
    /// Serialises content as JSON into the test's folder and returns the path, ready for
    /// CrossBluetoothLE.LoadLoggers.
    /// </summary>
    string Write(string name, object content)
    {
        var file = Path.Combine(folder, name);
        File.WriteAllText(file, System.Text.Json.JsonSerializer.Serialize(content));
        return file;
    }

    static string Hex(string sample) => Convert.ToHexString(Convert.FromBase64String(sample.Substring(1)));

    /// <summary>Puts the logger in range (answering as replies says) and finds it with a scan.</summary>
    async Task<BluetoothLEService> LoggerInRange(params object[] replies)
    {
        // The advertisement is manufacturer-specific data (type 255) starting with the serial as
        // ASCII hex, and the scan below must find that serial.
        CrossBluetoothLE.LoadLoggers(Write("logger.json", new
        {
            state = "On",
            loggers = new[]
            {
                new
                {
                    name = "GEOX", id = Logger.ToString(), rssi = -50,
                    advertisement = new[] { new { type = 255, data = Convert.ToHexString(System.Text.Encoding.ASCII.GetBytes("KN1BJ00014")) + "0002000005" } },
                    service = Guid.NewGuid().ToString(), write = Guid.NewGuid().ToString(), notify = Guid.NewGuid().ToString(),
                    replies,
                },
            },
        }));
        // Ends any scan left running so StartScanning begins a new one that sees this file's
        // logger.
        await CrossBluetoothLE.Current.Adapter.StopScanningForDevicesAsync();
        var service = new BluetoothLEService();
        Assert.True(await service.StartScanning());
        // Exactly one device must be found, carrying the serial from the advertisement.
        Assert.Equal("KN1BJ00014", Assert.Single(service.Devices).SerialNumber);
        return service;
    }

    /// <summary>
    /// A new empty key-value message on every use, for commands that take no argument.
    /// </summary>
    static SabretoothKeyValue NoArgument => new SabretoothKeyValue();

    [Fact]
    public async Task TapConfigurationAndSensorDownloadArePutTogetherIntoOneSummary()
    {
        var samples = Samples();
        // The reply keys are the hex of the byte the service writes first, which the stop test
        // below shows is the BLECommandType value.
        var service = await LoggerInRange(
            new { command = "06", reply = new[] { Hex(samples[0]) } },
            new { command = "04", reply = samples.Skip(1).Select(Hex).ToArray() },
            new { command = "03", reply = samples.Take(2).Select(Hex).ToArray() });
        // Records the order the events fire in; the same summary object is expected to travel
        // through all three.
        var raised = new List<string>();
        BLESummaryData tapped = null, configured = null, downloaded = null;
        service.DeviceShoulderTapComplete += (s, e) => { raised.Add("tap"); tapped = e; };
        service.ConfigurationDownloadComplete += (s, e) => { raised.Add("configuration"); configured = e; };
        service.DeviceDownloadComplete += (s, e) => { raised.Add("download"); downloaded = e; };

        // The tap that opens a download is answered as a tap; the download comes after the configuration.
        Assert.True(await service.SendCommandMessage(NoArgument, Logger, BLECommandType.ShoulderTapDownload, 2));
        Assert.Equal(new[] { "tap" }, raised);
        Assert.Equal(4, (int)tapped.DenaliDeviceInformation.current_state);
        // Compared in UTC so the host's time zone cannot change the result.
        Assert.Equal(new DateTime(2022, 12, 1, 12, 2, 0, DateTimeKind.Utc), tapped.StartTime.ToUniversalTime());
        // The tap brings a single reading.
        Assert.Single(tapped.GraphDataPoint);

        Assert.True(await service.SendCommandMessage(NoArgument, Logger, BLECommandType.GetConfiguration, 2));
        // The configuration is added to the summary the tap created, not to a new one.
        Assert.Same(tapped, configured);
        Assert.Equal(4, configured.DenaliConfigurations.Count);
        // Index 1 is the second configuration message, which carries the activation energy checked
        // here.
        Assert.Equal(83144u, configured.DenaliConfigurations[1].ALARM_MKT_ACTIVATION_ENERGY);

        // A sensor download names its argument in field 1 and gives its value in field 2.
        var sensor = new com.zenmera.protobuf.denalinextgen.KeyValue();
        ProtoBuf.Extensible.AppendValue(sensor, 1, "sensor_index");
        ProtoBuf.Extensible.AppendValue(sensor, 2, 2);
        // Sent through the DenaliNextGen variant because the argument is of that protobuf type.
        Assert.True(await service.SendDenaliNextGenCommandMessage(sensor, Logger, BLECommandType.Download, 2));
        Assert.Equal(new[] { "tap", "configuration", "download" }, raised);
        Assert.Same(tapped, downloaded);

        // Ambient (2) and probe (12) readings of the first two samples, each counted once though
        // sent twice; humidity (6) as % RH; light (1) and battery (7) are no graph points.
        Assert.Equal(new[] { -19.5, -18.83 }, downloaded.GraphDataPoint.Select(p => Math.Round(p.Value, 2)));
        Assert.Equal(new[] { -24.56, -13.83 }, downloaded.ProbeGraphDataPoint.Select(p => Math.Round(p.Value, 2)));
        Assert.Equal(new[] { 7.4, 8.3 }, downloaded.HumidityGraphDataPoint.Select(p => Math.Round(p.Value, 2)));
        Assert.Equal(6, downloaded.SensorValue.Count);
        // The current temperature equals the last ambient graph point above.
        Assert.Equal(-18.83, Math.Round(downloaded.CurrentTemperature, 2), 2);
        // The download leaves the four configurations in place.
        Assert.Equal(4, downloaded.DenaliConfigurations.Count);
    }

    [Fact]
    public async Task CommandCarriesItsArgumentAndAFullDownloadReplacesTheReadingsHeld()
    {
        var samples = Samples();
        // Each command the test sends is answered with a single sample.
        var service = await LoggerInRange(
            new { command = "05", reply = new[] { Hex(samples[0]) } },
            new { command = "03", reply = new[] { Hex(samples[1]) } },
            new { command = "02", reply = new[] { Hex(samples[2]) } });
        var stops = new List<Guid>();
        service.StopComplete += (s, e) => stops.Add(e);

        Assert.True(await service.SendCommandMessage(NoArgument, Logger, BLECommandType.ShoulderTap, 1));
        BLESummaryData summary = null;
        // Subscribed only after the tap, so summary can only come from the download.
        service.DeviceDownloadComplete += (s, e) => summary = e;
        Assert.True(await service.SendCommandMessage(NoArgument, Logger, BLECommandType.Download, 1));
        // After a full download only its own reply's readings remain, one distinct sequence
        // number, whatever the tap held before.
        Assert.Equal(new[] { 1 }, summary.SensorValue.Select(v => v.sequence_number).Distinct());

        // A stop with its serial number: the argument travels in the message, and StopComplete
        // is raised only when the caller leaves the rest to it.
        var stop = new SabretoothKeyValue();
        ProtoBuf.Extensible.AppendValue(stop, 1, "serial_number");
        ProtoBuf.Extensible.AppendValue(stop, 2, "KN1BJ00014");
        // With IsActionQueue false the stop still reports success, but no StopComplete is raised.
        Assert.True(await service.SendCommandMessage(stop, Logger, BLECommandType.Stop, 1, IsActionQueue: false));
        Assert.Empty(stops);
        Assert.True(await service.SendCommandMessage(stop, Logger, BLECommandType.Stop, 1, IsActionQueue: true));
        Assert.Equal(new[] { Logger }, stops);

        // Received holds the frames written to the device; the last is the second stop.
        var written = ((Device)CrossBluetoothLE.Current.Adapter.DiscoveredDevices.Single()).Received.Last();
        // Each frame is the command type byte followed by the serialized ProtobufMessage.
        Assert.Equal((byte)BLECommandType.Stop, written[0]);
        var sent = (com.zenmera.protobuf.ProtobufMessage)ProtobufUtil.DeserializeFromBytes(typeof(com.zenmera.protobuf.ProtobufMessage), written.Skip(1).ToArray());
        // ReadArgument reads the name and value back from the sent message, showing the argument
        // was carried.
        Assert.Equal(("serial_number", (object)"KN1BJ00014"), BluetoothLEService.ReadArgument(sent.message));
    }

    [Fact]
    public async Task LoggerThatNeverAnswersEndsInDownloadFailed()
    {
        // No replies are scripted, so every command goes unanswered.
        var service = await LoggerInRange();
        var failed = new List<Guid>();
        bool completed = false;
        service.DownloadFailed += (s, e) => failed.Add(e);
        service.DeviceShoulderTapComplete += (s, e) => completed = true;

        // The command returns false, DownloadFailed fires once with the logger id, and the tap
        // event never fires.
        Assert.False(await service.SendCommandMessage(NoArgument, Logger, BLECommandType.ShoulderTapDownload, 2));

        Assert.Equal(new[] { Logger }, failed);
        Assert.False(completed);
    }

    /// <summary>The five samples of TagAlertDataService's protobufList (data/samples.txt, beside this file).</summary>
    static string[] Samples([System.Runtime.CompilerServices.CallerFilePath] string here = "")
    {
        // CallerFilePath ties the path to this source file rather than the working directory;
        // blank lines are dropped so only sample lines remain.
        return File.ReadAllLines(Path.Combine(Path.GetDirectoryName(here), "data", "samples.txt")).Where(l => l.Length > 0).ToArray();
    }
}
