/*
 * Reads the five DenaliNextGen sample texts through ProtobufUtil.DeserializeModern and takes each
 * message's denalinextgen part. The theory checks that each sample's header and device serial
 * match and that serializing the parsed message returns exactly the original text. The fact picks
 * single samples and checks the sensor readings, alarm limits, MKT energy and NIST settings they
 * hold.
 */
using System.Linq;
using com.zenmera.protobuf.denalinextgen;
using Rennerex.Protobuf;
using Header = com.zenmera.protobuf.monadnock.Header;
using Xunit;

namespace TemptaleApp.Tests.Protobuf;

/// <summary>
/// The five DenaliNextGen sample messages of TagAlertDataService (its protobufList), read and
/// written back through ProtobufUtil.
/// </summary>
public class SampleMessageTests
{
    /// <summary>
    /// Each entry is in the text form ProtobufUtil reads and writes. The round-trip check means an
    /// entry can only be changed to another valid text that serializes back to itself.
    /// </summary>
    private static readonly string[] Samples =
    {
            "@CAISggIy/wEKDggCEAIgASgAMNTXu7kMGuwBCmEIgISvXxACGg84NjQ1OTMwNTY2MDcwMzgiFDg5NDYwODAwMjM1MTM4MDg0MDExKhArNDY3MTkwMDE0ODg3MzYzMgpLTjFCSjAwMDE0OLivopwGSImtopwGUABY2ARgBHABEiEIABDq692cBhh1IAUqEQjsBBCIBBjygwUgrNTZBSh3OAEaEggCEBAaDAjU17u5DBB2GAAgABoTCBgQEBoNCNTXu7kMEPMBGAAgABoSCAQQEBoMCNTXu7kMED0YACAAGhMIDBAQGg0I1Ne7uQwQlAEYACAAGhIIDhAQGgwI1Ne7uQwQHBgAIAA=",
            "@CAISoQIyngIKDggCEAQgASgAMPT2u7kMGuwBCmEIgISvXxACGg84NjQ1OTMwNTY2MDcwMzgiFDg5NDYwODAwMjM1MTM4MDg0MDExKhArNDY3MTkwMDE0ODg3MzYzMgpLTjFCSjAwMDE0OLivopwGSImtopwGUABY2ARgBHACEiEIABC6+92cBhh1IAUqEQjsBBCIBBjygwUgrNTZBShxOAEaEggCEBAaDAj09ru5DBA8GAIgABoTCBgQEBoNCPT2u7kMEI4BGAIgABoSCAQQEBoMCPT2u7kMECUYAiAAGhMIDBAQGg0I9Pa7uQwQpgEYAiAAGhIIDhAQGgwI9Pa7uQwQNhgCIAAiHRob0AEB2AEI4AEB6AGMAfAB9AP4AROAAscBiAIP",
            "@CAISkgEyjwEKDggCEAYgASgAMPT2u7kMGmMKYQiAhK9fEAIaDzg2NDU5MzA1NjYwNzAzOCIUODk0NjA4MDAyMzUxMzgwODQwMTEqECs0NjcxOTAwMTQ4ODczNjMyCktOMUJKMDAwMTQ4uK+inAZIia2inAZQAFjYBGAEcAMiGBoWmAEAoAHYGKgBtwOwAciJBeAFAegFAQ==",
            "@CAIS5gEy4wEKDggCEAggASgAMPT2u7kMGmMKYQiAhK9fEAIaDzg2NDU5MzA1NjYwNzAzOCIUODk0NjA4MDAyMzUxMzgwODQwMTEqECs0NjcxOTAwMTQ4ODczNjMyCktOMUJKMDAwMTQ4uK+inAZIia2inAZQAFjYBGAEcAQibBpqkAICmgIDSU1JogIKMDEvMTUvMjAyMqoCCDExOjAyOjU0sAISuAIkwAIkyAII0ALgGNgCDOACtAboAr8D8AIg+AKsBoAD3wOIA9QYkgMETklTVJgDAaADFaoDBjk4NDc2MLIDBkI4Qjg0Ng==",
            "@CAIS5gEy4wEKDggCEAogASgAMPT2u7kMGmMKYQiAhK9fEAIaDzg2NDU5MzA1NjYwNzAzOCIUODk0NjA4MDAyMzUxMzgwODQwMTEqECs0NjcxOTAwMTQ4ODczNjMyCktOMUJKMDAwMTQ4uK+inAZIia2inAZQAFjYBGAEcAUibBpqkAIMmgIDSU1JogIKMTUvMTUvMjAyMqoCCDEyOjAyOjU0sAISuAIkwAIkyAII0ALMGNgCDOACoAboAtMD8AIg+AKYBoAD8wOIA+gYkgMETklTVJgDAaADFqoDBjk4NDc2MbIDBkI4Qjg0Nw=="
    };

    /// <summary>
    /// Index i selects a sample; only the denalinextgen message is returned, without the outer
    /// wrapper.
    /// </summary>
    private static DenaliNextGenMessage Decode(int i) => ProtobufUtil.DeserializeModern(Samples[i]).message.denalinextgen;

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void SampleDecodesAndWritesBackTheSameText(int i)
    {
        var message = Decode(i);

        Assert.Equal(1, message.header.protocol_version);
        // Message numbers follow the array order, so sample i has number i + 1.
        Assert.Equal(i + 1, message.header.message_number);
        Assert.Equal(Header.MessageType.MSG_TYPE_CHECK_IN, message.header.message_type);
        Assert.True(message.header.result_codeSpecified);
        Assert.Equal(Header.RESULT_CODE.SUCCESS, message.header.result_code);
        Assert.Equal("KN1BJ00014", message.device.device_information.serial_number);
        // The round trip must give the same characters, prefix included, or this fails even when
        // every field matches.
        Assert.Equal(ProtobufUtil.Serialize(ProtobufUtil.DeserializeModern(Samples[i])), Samples[i]);
    }

    [Fact]
    public void SamplesCarryReadingsAlarmAndNistSettings()
    {
        var first = Decode(0);
        // The sensor indices are listed in message order, not sorted.
        Assert.Equal(new[] { 1, 12, 2, 6, 7 }, first.device.sensor.Select(s => s.index));
        Assert.Equal(-31, first.device.sensor.Single(s => s.index == 2).sensor_value.Single().value);

        var alarm = Decode(1).configure.configuration;
        // The tuples compare several configuration fields in one assert.
        Assert.Equal((1u, 8u, true), (alarm.ALARM_INDEX, alarm.ALARM_TYPE, alarm.ALARM_ENABLE));
        Assert.Equal((70, 250, -10, -100), (alarm.ALARM_LIMIT1_HIGH, alarm.ALARM_LIMIT1_LOW, alarm.ALARM_LIMIT2_HIGH, alarm.ALARM_LIMIT2_LOW));
        Assert.Equal(15u, alarm.ALARM_TIME_THRESHOLD);

        // The third sample's configuration carries only the MKT activation energy checked here.
        Assert.Equal(83144u, Decode(2).configure.configuration.ALARM_MKT_ACTIVATION_ENERGY);

        var nist = Decode(3).configure.configuration;
        Assert.Equal(("IMI", "01/15/2022", "11:02:54", "NIST"), (nist.NIST_SENSOR_TESTER_NAME, nist.NIST_SENSOR_TEST_DATE, nist.NIST_SENSOR_TEST_TIME, nist.NIST_SENSOR_FILENAME));
        Assert.Equal((406, -240, 1578), (nist.NIST_SENSOR_MONITOR_VAL_SETPOINT1, nist.NIST_SENSOR_MONITOR_VAL_SETPOINT2, nist.NIST_SENSOR_MONITOR_VAL_SETPOINT3));
        Assert.Equal(("984760", "B8B846"), (nist.NIST_SENSOR_TEST_CHAMBER_SERIAL, nist.NIST_SENSOR_LOGGER_NAME));
    }
}
