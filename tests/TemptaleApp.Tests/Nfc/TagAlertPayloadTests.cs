/*
 * Parses the second NDEF record of data/tagalert-nfc.json with TagAlertNfcDownload and checks the
 * fields it derives. Tests that need other states first clone the payload, then change single
 * bytes or ranges before parsing, so the shared array stays intact.
 */
using System;
using System.Linq;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using Xunit;

namespace TemptaleApp.Tests.Nfc;

/// <summary>
/// TagAlertNfcDownload's parsing of a TagAlert tag's second NDEF record (README "TagAlert NFC
/// payload"), on the sample payload TagAlertDataService carries.
/// </summary>
public class TagAlertPayloadTests
{
    /// <summary>
    /// Index 1 is the second NDEF record; the hex in the file becomes bytes.
    /// </summary>
    readonly byte[] payload = NfcData.NdefPayload("tagalert-nfc.json", 1);

    [Fact]
    public void PayloadGivesTheMonitorItsReadingsAndAlarms()
    {
        var download = new TagAlertNfcDownload(payload);

        Assert.Equal("EFFN300Q01", download.SerialNumber);
        Assert.Equal(TagAlertOperatingState.Running, download.OperatingState);
        Assert.Equal(43231UL, download.NumberOfDataPoints);
        Assert.Equal(26.80f, download.Sensor1CurrentReading, 3);
        Assert.Equal(21.20f, download.Sensor1Minimum, 3);
        Assert.Equal(27.64f, download.Sensor1Maximum, 3);
        Assert.Equal(10, download.SamplingInterval);
        Assert.Equal(new DateTime(2019, 4, 24, 11, 15, 45, DateTimeKind.Utc), download.TimeStarted.ToUniversalTime());
        Assert.Equal(6, download.Alarms.Count);
        var first = download.Alarms[0];
        Assert.Equal(10.00f, first.HighValue1, 3);
        Assert.Equal(5u, first.TimeThreshold1);
        Assert.Equal(26.20f, first.TriggeredTemp, 3);
    }

    [Fact]
    public void TriggeredAlarmsSetTheirBitsAndAlarmedStateWhileRunning()
    {
        var download = new TagAlertNfcDownload(payload);

        // All six alarms of the sample are switched on and carry a trigger time.
        Assert.Equal(0x3F, download.AlarmStatusByte);
        Assert.All(download.Alarms, a => Assert.Equal(TagAlertAlarmStatus.Alarmed, a.State));
    }

    [Fact]
    public void AStoppedMonitorsTriggeredAlarmIsAlarmedAndTheMonitorAlarmStopped()
    {
        var stopped = (byte[])payload.Clone();
        // As the asserts below show, writing 5 into the byte at 0x137 makes the monitor Stopped
        // with DeviceState AlarmStopped.
        stopped[0x137] = 5;

        var download = new TagAlertNfcDownload(stopped);

        Assert.Equal(TagAlertOperatingState.Stopped, download.OperatingState);
        Assert.Equal(TagAlertOperatingState.AlarmStopped, download.DeviceState);
        Assert.All(download.Alarms, a => Assert.Equal(TagAlertAlarmStatus.Alarmed, a.State));
    }

    [Fact]
    public void RunningWithAlarmStateButNoTriggerTimeStillMarksTheMonitorAlarmed()
    {
        var flagged = (byte[])payload.Clone();
        flagged[0x137] = 4;
        // This zeroes 6 × 4 = 24 bytes from 0xCF. With them cleared, each alarm reads OK below.
        Array.Clear(flagged, 0xCF, 6 * 4);

        var download = new TagAlertNfcDownload(flagged);

        Assert.Equal(TagAlertOperatingState.Running, download.OperatingState);
        // 0x80 sets only the top bit, so the monitor is flagged while none of the six alarm bits
        // is set.
        Assert.Equal(0x80, download.AlarmStatusByte);
        Assert.All(download.Alarms, a => Assert.Equal(TagAlertAlarmStatus.OK, a.State));
    }

    [Fact]
    public void ACutShortPayloadKeepsTheDefaultsOfWhatItDoesNotReach()
    {
        // Only the first 0x100 bytes are passed. Fields beyond them keep their defaults, while
        // TotalDataLength still reports 256.
        var download = new TagAlertNfcDownload(payload.Take(0x100).ToArray());

        Assert.Equal(string.Empty, download.SerialNumber);
        Assert.Equal(0UL, download.NumberOfDataPoints);
        Assert.Equal(TagAlertOperatingState.NotStarted, download.OperatingState);
        Assert.Equal(0x100, download.TotalDataLength);
    }
}
