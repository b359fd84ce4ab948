using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Nfc;
using Microsoft.Maui.Controls;
using TemptaleApp.Enums;
using TemptaleApp.Helpers;
using TemptaleApp.Models.NFC;
using Xunit;

namespace TemptaleApp.Tests.Nfc;

/// <summary>
/// MainActivity.OnNewIntent on a Denali tag: the NfcV command chain (pulse, mailbox config,
/// unlock, the queries and the sensor pages) answered by a scripted tag, ending in the records or
/// in the NFC error it sends.
/// </summary>
[Collection("Android host")]
public class DenaliChainTests : IDisposable
{
    readonly List<RennerexNFCTagModal> records = new List<RennerexNFCTagModal>();
    readonly List<NFCErrorHandler> errors = new List<NFCErrorHandler>();
    readonly string temp = Path.Combine(Path.GetTempPath(), "temptale-denali-" + Guid.NewGuid().ToString("N") + ".json");

    public DenaliChainTests()
    {
        NfcData.ForgetEarlierSubscribers();
        MessagingCenter.Subscribe<object, RennerexNFCTagModal>(this, "NfcTagRecordsReceived", (s, tag) => records.Add(tag));
        MessagingCenter.Subscribe<object, NFCErrorHandler>(this, "NfcErrorHandler", (s, error) => errors.Add(error));
        NfcAdapter.SetState(true, true);
        // The user already agreed to read over NFC.
        DataHelpers.IsShownPopUp = true;
    }

    public void Dispose()
    {
        MessagingCenter.Unsubscribe<object, RennerexNFCTagModal>(this, "NfcTagRecordsReceived");
        MessagingCenter.Unsubscribe<object, NFCErrorHandler>(this, "NfcErrorHandler");
        DataHelpers.IsShownPopUp = false;
        NfcAdapter.SetState(false, false);
        File.Delete(temp);
    }

    void Scan(string tagFile)
    {
        var intent = NfcAdapter.GetDefaultAdapter(null).CreateDiscoveryIntent(Tag.Load(tagFile));
        new MainActivity().PerformNewIntent(intent);
    }

    [Fact]
    public void ChainReadsTheTagIntoOneRecord()
    {
        Scan(NfcData.File("denali.json"));

        Assert.Empty(errors);
        var tag = Assert.Single(records);
        Assert.Equal("DN00001234", tag.SerialNumber);
        Assert.Equal(NFCStateValue.RUN, tag.DeviceState);
        Assert.Equal(60, tag.SensorMeasurementInterval);
        Assert.Equal(300, tag.SensorLightMeasurementInterval);
        Assert.Equal(new DateTime(2025, 12, 13, 0, 0, 0, DateTimeKind.Utc), tag.FirstSensorTime);
        Assert.Equal(5, tag.SensorTempDataPointCount);
        Assert.Equal(0, tag.SensorLightDataPointCount);
        // Only the temperature sensor has points: its page is read, the others are skipped.
        var sensor = Assert.Single(tag.Sensors);
        Assert.Equal(nameof(NFCSensorType.TEMPERATURE), sensor.type);
        Assert.Equal(new short[] { 2150, 2175, 2200, 2190, 2210 }, sensor.values.Select(v => v.value));
        Assert.Equal(1765584000 + 4 * 60, sensor.values.Last().timestamp);
    }

    [Fact]
    public void UnlockNotConfirmedSendsDownloadErrorAndNoRecords()
    {
        Scan(NfcData.File("denali-locked.json"));

        Assert.Empty(records);
        Assert.Equal(new[] { NFCErrorHandler.DOWNLOADERROR }, errors);
    }

    [Fact]
    public void MonitorNotStartedSendsItsOwnErrorAndStopsTheChain()
    {
        // The state reply 04 is CUSTOMER_READY (configured, not started).
        File.WriteAllText(temp, File.ReadAllText(NfcData.File("denali.json")).Replace("\"0002\"", "\"0004\""));

        Scan(temp);

        Assert.Empty(records);
        Assert.Equal(new[] { NFCErrorHandler.NOTSTARTED }, errors);
    }

    [Fact]
    public void TagMovedAwayBeforeTheConnectSendsDownloadError()
    {
        var tag = Tag.Load(NfcData.File("denali.json"));
        var intent = NfcAdapter.GetDefaultAdapter(null).CreateDiscoveryIntent(tag);
        tag.InField = false;

        new MainActivity().PerformNewIntent(intent);

        Assert.Empty(records);
        Assert.Equal(new[] { NFCErrorHandler.DOWNLOADERROR }, errors);
    }

    [Fact]
    public void TagLostBeforeThePulseSendsDownloadError()
    {
        // A tag that answers no NfcV frame at all (it leaves the field at once).
        File.WriteAllText(temp, "{ \"id\": \"E0022F0000000D09\", \"intent\": \"ndef\", \"ndef\": [ { \"text\": \"Denali\" } ], \"nfcv\": [] }");

        Scan(temp);

        Assert.Empty(records);
        Assert.Contains(NFCErrorHandler.DOWNLOADERROR, errors);
    }
}
