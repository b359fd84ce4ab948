/*
 * Handles the end of a Bluetooth configuration download by turning the device's configuration
 * records into alarm, ideal-range, sensor-calibration and shipment fields on DownloadMonitor.Data.
 * The progress percentage is reset first. If IsBLEDownloadInProgress is false, the handler reports
 * a failure and stops. Otherwise it picks one of two record formats by device type:
 * TempTaleGeoUltraBLE uses DenaliConfigurations with DenaliDeviceInformation, and every other type
 * uses Configurations with DeviceInformation. Records are applied in list order, so where several
 * records specify the same field the last one wins, and every exit calls SetCommandInProgress with
 * false.
 */
using CommunityToolkit.Mvvm.Messaging;
using com.zenmera.protobuf.denalinextgen;
using com.zenmera.protobuf.sabretooth;
using TemptaleApp.Models;
using TemptaleApp.Helpers;
using TemptaleApp.ViewModels;
using TemptaleApp.Models.Bluetooth;
using DeviceType = TemptaleApp.Models.DeviceType;


namespace TemptaleApp.ViewModels
{
    public partial class TagAlertAlarmDetailsPageViewModel : ViewModelBase, IQueryAttributable
    {
        /// <summary>
        /// Runs when the BLE service reports a finished configuration download. sender is only
        /// passed on to BleService_DownloadFailed. summaryData carries the decoded configuration
        /// records and device statistics, and in the non-Ultra path it may also take over readings
        /// held by _currentVM.
        /// </summary>
        private async void BleService_ConfigurationDownloadComplete(object sender, BLESummaryData summaryData)
        {
            // Writes summaryData's string form to the console as a trace; nothing below depends on
            // it.
            Console.WriteLine(summaryData);

            // DownloadMonitor is read once into a local, so the record handling below works on one
            // monitor object; only the final SetCommandInProgress reads the property again.
            var ble = this.DownloadMonitor;

            if (ble is not null)
            {
                // The progress percentage is cleared before either outcome, so it does not stay at
                // its last value whether the result is applied or discarded.
                ble.DownloadProgressPercent = 0;
            }

            // A completion that arrives while no download is marked in progress is not applied; it
            // goes to the failure handler, and the records in summaryData are dropped.
            if (!IsBLEDownloadInProgress)
            {
                if (ble is not null)
                {
                    // The failure is reported against the monitored device's UniqueId only when a
                    // monitor exists.
                    BleService_DownloadFailed(sender, ble.Data.UniqueId);
                }
                // This condition guarantees at least one of the two is non-null, so the ternary
                // below never reads UniqueId through a null; _currentVM's UniqueId is preferred
                // when both exist.
                if (_currentVM is not null || ble is not null)
                {
                    SetCommandInProgress(_currentVM is not null ? _currentVM.Data.UniqueId : ble.Data.UniqueId, false);
                }
                // Returning here skips the SetCommandInProgress at the end of the method, which
                // has already been called just above.
                return;
            }

            // The branches differ beyond their source lists. Only the Ultra branch skips duplicate
            // alarm numbers, scales humidity limits without temperature conversion, fills
            // LongestTimeLimit1 and splits NIST data by sensor index. Only the other branch reads
            // threshold units, trip and programmer fields, shipment tags and the reset count, and
            // sets AlarmStatusByte.
            if (ble.Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
            {
                
                // With no Denali records nothing is replaced, so alarms and tags from an earlier
                // download stay on ble.Data unchanged.
                if (ble is not null && summaryData is not null && summaryData.DenaliConfigurations is not null)
                {
                    // Both lists are replaced before the records are applied, so a repeated
                    // download cannot pile up duplicates. ShipmentTags stays empty in this branch
                    // because no Denali record adds to it.
                    ble.Data.Alarms = new List<TagAlertAlarmData>();
                    ble.Data.ShipmentTags = new List<ShipmentTagData>();

                    // A record can hold any mix of fields. Only fields flagged Specified, or
                    // matching the index checks, are applied, and later records overwrite earlier
                    // ones field by field.
                    summaryData.DenaliConfigurations.ForEach(item =>
                    {
                        // Ideal Range Start
                        if (item.ALARM_GENERAL_IDEAL_RANGE_ENABLE == 1)
                        {
                            // IdealRangeEnabled is only ever set to true here; if no record
                            // enables the range, whatever value ble.Data already held is kept.
                            ble.Data.IdealRangeEnabled = true;
                            // Limits arrive as integers in tenths: a raw 725 becomes 72.5 before
                            // it is passed through DataHelpers.GetFtoC. A limit the device did not
                            // specify is stored as 0 rather than left unchanged.
                            ble.Data.IdealRangeHigh = item.ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified ? DataHelpers.GetFtoC((float)item.ALARM_GENERAL_IDEAL_RANGE_HIGH / 10) : 0;
                            ble.Data.IdealRangeLow = item.ALARM_GENERAL_IDEAL_RANGE_LOWSpecified ? DataHelpers.GetFtoC((float)item.ALARM_GENERAL_IDEAL_RANGE_LOW / 10) : 0;
                        }

                        // MKT activation energy
                        if (item.ALARM_MKT_ACTIVATION_ENERGYSpecified)
                        {
                            // The activation energy is copied as received, with no scaling.
                            ble.Data.MktActivationEnergy = item.ALARM_MKT_ACTIVATION_ENERGY;
                        }

                        // Alarms
                        if (item.ALARM_ENABLESpecified)
                        {
                            // The code starts from an empty Alarms instance. When the device sent
                            // no alarm_stats, the null check further down still passes and the
                            // statistics are read from this empty object. If alarm_stats exists
                            // but has no entry for this index, FirstOrDefault yields null and the
                            // statistics block is skipped.
                            com.zenmera.protobuf.denalinextgen.Alarms alarmData = new com.zenmera.protobuf.denalinextgen.Alarms();
                            if (summaryData.DenaliDeviceInformation.alarm_stats is not null)
                            {
                                alarmData = summaryData.DenaliDeviceInformation.alarm_stats.alarms.FirstOrDefault(x => x.index == item.ALARM_INDEX);
                            }

                            var data = new TagAlertAlarmData();

                            data.AlarmEnabled = Convert.ToBoolean(item.ALARM_ENABLE);
                            // The device index is zero-based and the alarm number is one-based, so
                            // index 0 becomes alarm 1.
                            data.AlarmNumber = (int)(item.ALARM_INDEX) + 1;

                            // Only the first record for a given alarm number builds an alarm. A
                            // later record with the same ALARM_INDEX adds nothing to Alarms,
                            // though its other fields below are still applied.
                            if (ble.Data.Alarms.FirstOrDefault(Alarms => Alarms.AlarmNumber.Equals(data.AlarmNumber)) == null)
                            {
                                // Alarms built in this branch always get SensorType 0.
                                data.SensorType = 0;
                                // The raw ALARM_TYPE is cast straight to the enum. The switch
                                // below uses it to choose between plain tenths scaling for
                                // humidity and temperature conversion for everything else.
                                data.AlarmType = (TagAlertAlarmType)item.ALARM_TYPE;
                                switch (data.AlarmType)
                                {
                                    case TagAlertAlarmType.AboveHumidity:
                                    case TagAlertAlarmType.BelowHumidity:
                                    case TagAlertAlarmType.IntoHumidityRange:
                                    case TagAlertAlarmType.OutOfHumidityRange:
                                        // Humidity alarm types take their limits in tenths without
                                        // any temperature conversion. A raw 250 becomes 25.0.
                                        data.HighValue1 = (float)item.ALARM_LIMIT1_HIGH / 10;
                                        data.HighValue2 = (float)item.ALARM_LIMIT2_HIGH / 10;
                                        data.LowValue1 = (float)item.ALARM_LIMIT1_LOW / 10;
                                        data.LowValue2 = (float)item.ALARM_LIMIT2_LOW / 10;
                                        break;
                                    default:
                                        // Every non-humidity type uses the same
                                        // tenths-then-GetFtoC conversion as the ideal range, for
                                        // both limit pairs.
                                        data.HighValue1 = DataHelpers.GetFtoC((float)item.ALARM_LIMIT1_HIGH / 10);
                                        data.HighValue2 = DataHelpers.GetFtoC((float)item.ALARM_LIMIT2_HIGH / 10);
                                        data.LowValue1 = DataHelpers.GetFtoC((float)item.ALARM_LIMIT1_LOW / 10);
                                        data.LowValue2 = DataHelpers.GetFtoC((float)item.ALARM_LIMIT2_LOW / 10);
                                        break;
                                }
                                // The raw ALARM_TIME_THRESHOLD is stored here with no unit
                                // handling, unlike the other branch.
                                data.TimeThreshold1 = item.ALARM_TIME_THRESHOLD;
                                // The initial state depends only on the operating state:
                                // NotStarted gives NotTriggered, and anything else gives NoAlarm.
                                // A triggered statistic below overrides this with Alarmed.
                                data.State = ble.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.NotStarted)
                                    ? TagAlertAlarmStatus.NotTriggered
                                    : TagAlertAlarmStatus.NoAlarm;

                                if (alarmData is not null)
                                {
                                    // Each statistic falls back to 0 when the device did not mark
                                    // it as specified.
                                    data.NumberOfEvents1 = alarmData.number_of_eventsSpecified ? alarmData.number_of_events : 0;
                                    data.TotalCount1 = alarmData.total_time_alarmedSpecified ? alarmData.total_time_alarmed : 0;
                                    data.LongestTimeLimit1 = alarmData.longest_time_alarmedSpecified ? alarmData.longest_time_alarmed : 0;

                                    // Both flags are needed. A triggered value without its
                                    // Specified flag leaves the state chosen above.
                                    if (alarmData.triggeredSpecified && alarmData.triggered)
                                    {
                                        data.State = TagAlertAlarmStatus.Alarmed;
                                        // The timestamp is a count of seconds given to
                                        // TimeUtilities.SecondsToDateTimeUtc; when it is not
                                        // specified, default (0) is passed instead.
                                        data.TriggeredTime = TimeUtilities.SecondsToDateTimeUtc(alarmData.triggered_timestampSpecified ? alarmData.triggered_timestamp : default);
                                    }
                                }

                                ble.Data.Alarms.Add(data);
                            }
                        }

                        if (item.LCD_DISPLAY_CURRENT_TEMPSpecified)
                        {
                            // In this format the two-decimal Celsius setting comes from
                            // LCD_DISPLAY_CURRENT_TEMP and is true only when it equals 1.
                            ble.Data.DeviceConfig.Display2DecimalPlacesForCelsius = item.LCD_DISPLAY_CURRENT_TEMP == 1;
                        }

                        if (item.COC_ENABLESpecified)
                        {
                            // Convert.ToBoolean maps 0 to false and any other number to true.
                            ble.Data.CocEnabled = Convert.ToBoolean(item.COC_ENABLE);
                        }

                        // NIST calibration records are split by sensor: index 0 fills the primary
                        // UltraSensor fields, index 1 the Sensor2_ fields, and any other index is
                        // ignored. Each value is cast to the width of its target field: short for
                        // monitor and standard values, ushort for tolerances.
                        if (item.NIST_SENSOR_INDEX == 0)
                        {
                            if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified)
                            {
                                ble.Data.UltraSensor1MonitorValueInt = (short)item.NIST_SENSOR_MONITOR_VAL_SETPOINT1;
                            }
                            if (item.NIST_SENSOR_RESULTING_TOL_SETPOINT1Specified)
                            {
                                ble.Data.UltraSensor1ResultingToleranceInt = (ushort)item.NIST_SENSOR_RESULTING_TOL_SETPOINT1;
                            }
                            if (item.NIST_SENSOR_STANDARD_VAL_SETPOINT1Specified)
                            {
                                ble.Data.UltraSensor1StandardValueInt = (short)item.NIST_SENSOR_STANDARD_VAL_SETPOINT1;
                            }
                            if (item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT1Specified)
                            {
                                ble.Data.UltraSensor1PublishedToleranceInt = (ushort)item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT1;
                            }

                            if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT2Specified)
                            {
                                ble.Data.UltraSensor2MonitorValueInt = (short)item.NIST_SENSOR_MONITOR_VAL_SETPOINT2;
                            }
                            if (item.NIST_SENSOR_RESULTING_TOL_SETPOINT2Specified)
                            {
                                ble.Data.UltraSensor2ResultingToleranceInt = (ushort)item.NIST_SENSOR_RESULTING_TOL_SETPOINT2;
                            }
                            if (item.NIST_SENSOR_STANDARD_VAL_SETPOINT2Specified)
                            {
                                ble.Data.UltraSensor2StandardValueInt = (short)item.NIST_SENSOR_STANDARD_VAL_SETPOINT2;
                            }
                            if (item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT2Specified)
                            {
                                ble.Data.UltraSensor2PublishedToleranceInt = (ushort)item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT2;
                            }

                            if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT3Specified)
                            {
                                ble.Data.UltraSensor3MonitorValueInt = (short)item.NIST_SENSOR_MONITOR_VAL_SETPOINT3;
                            }
                            if (item.NIST_SENSOR_RESULTING_TOL_SETPOINT3Specified)
                            {
                                ble.Data.UltraSensor3ResultingToleranceInt = (ushort)item.NIST_SENSOR_RESULTING_TOL_SETPOINT3;
                            }
                            if (item.NIST_SENSOR_STANDARD_VAL_SETPOINT3Specified)
                            {
                                ble.Data.UltraSensor3StandardValueInt = (short)item.NIST_SENSOR_STANDARD_VAL_SETPOINT3;
                            }
                            if (item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT3Specified)
                            {
                                ble.Data.UltraSensor3PublishedToleranceInt = (ushort)item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT3;
                            }
                            // Chamber, serial, name, date and time fields are copied without
                            // conversion, each only when specified.
                            if (item.NIST_SENSOR_TEST_CHAMBER_NUMBERSpecified)
                            {
                                ble.Data.ChamberNumber = item.NIST_SENSOR_TEST_CHAMBER_NUMBER;
                            }
                            if (item.NIST_SENSOR_TEST_CHAMBER_SERIALSpecified)
                            {
                                ble.Data.ProbeSerialNumber = item.NIST_SENSOR_TEST_CHAMBER_SERIAL;
                            }
                            if (item.NIST_SENSOR_LOGGER_NAMESpecified)
                            {
                                ble.Data.ThermometerSerialNumber = item.NIST_SENSOR_LOGGER_NAME;
                            }
                            if (item.NIST_SENSOR_TESTER_NAMESpecified)
                            {
                                ble.Data.TesterName = item.NIST_SENSOR_TESTER_NAME;
                            }
                            if (item.NIST_SENSOR_TEST_DATESpecified)
                            {
                                ble.Data.TestDate = item.NIST_SENSOR_TEST_DATE;
                            }
                            if (item.NIST_SENSOR_TEST_TIMESpecified)
                            {
                                ble.Data.TestTime = item.NIST_SENSOR_TEST_TIME;
                            }
                            if (item.NIST_SENSOR_TEST_RESULTSpecified)
                            {
                                // The test result is cast to a byte for the pass/fail field.
                                ble.Data.Sensor1PassFail = (byte)item.NIST_SENSOR_TEST_RESULT;
                            }
                        }
                        else if (item.NIST_SENSOR_INDEX == 1)
                        {
                            // This block mirrors the index-0 block field for field, writing the
                            // Sensor2_ counterparts instead.
                            if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified)
                            {
                                ble.Data.Sensor2_UltraSensor1MonitorValueInt = (short)item.NIST_SENSOR_MONITOR_VAL_SETPOINT1;
                            }
                            if (item.NIST_SENSOR_RESULTING_TOL_SETPOINT1Specified)
                            {
                                ble.Data.Sensor2_UltraSensor1ResultingToleranceInt = (ushort)item.NIST_SENSOR_RESULTING_TOL_SETPOINT1;
                            }
                            if (item.NIST_SENSOR_STANDARD_VAL_SETPOINT1Specified)
                            {
                                ble.Data.Sensor2_UltraSensor1StandardValueInt = (short)item.NIST_SENSOR_STANDARD_VAL_SETPOINT1;
                            }
                            if (item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT1Specified)
                            {
                                ble.Data.Sensor2_UltraSensor1PublishedToleranceInt = (ushort)item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT1;
                            }

                            if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT2Specified)
                            {
                                ble.Data.Sensor2_UltraSensor2MonitorValueInt = (short)item.NIST_SENSOR_MONITOR_VAL_SETPOINT2;
                            }
                            if (item.NIST_SENSOR_RESULTING_TOL_SETPOINT2Specified)
                            {
                                ble.Data.Sensor2_UltraSensor2ResultingToleranceInt = (ushort)item.NIST_SENSOR_RESULTING_TOL_SETPOINT2;
                            }
                            if (item.NIST_SENSOR_STANDARD_VAL_SETPOINT2Specified)
                            {
                                ble.Data.Sensor2_UltraSensor2StandardValueInt = (short)item.NIST_SENSOR_STANDARD_VAL_SETPOINT2;
                            }
                            if (item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT2Specified)
                            {
                                ble.Data.Sensor2_UltraSensor2PublishedToleranceInt = (ushort)item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT2;
                            }

                            if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT3Specified)
                            {
                                ble.Data.Sensor2_UltraSensor3MonitorValueInt = (short)item.NIST_SENSOR_MONITOR_VAL_SETPOINT3;
                            }
                            if (item.NIST_SENSOR_RESULTING_TOL_SETPOINT3Specified)
                            {
                                ble.Data.Sensor2_UltraSensor3ResultingToleranceInt = (ushort)item.NIST_SENSOR_RESULTING_TOL_SETPOINT3;
                            }
                            if (item.NIST_SENSOR_STANDARD_VAL_SETPOINT3Specified)
                            {
                                ble.Data.Sensor2_UltraSensor3StandardValueInt = (short)item.NIST_SENSOR_STANDARD_VAL_SETPOINT3;
                            }
                            if (item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT3Specified)
                            {
                                ble.Data.Sensor2_UltraSensor3PublishedToleranceInt = (ushort)item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT3;
                            }
                            if (item.NIST_SENSOR_TEST_CHAMBER_NUMBERSpecified)
                            {
                                ble.Data.Sensor2_ChamberNumber = item.NIST_SENSOR_TEST_CHAMBER_NUMBER;
                            }
                            if (item.NIST_SENSOR_TEST_CHAMBER_SERIALSpecified)
                            {
                                ble.Data.Sensor2_ProbeSerialNumber = item.NIST_SENSOR_TEST_CHAMBER_SERIAL;
                            }
                            if (item.NIST_SENSOR_LOGGER_NAMESpecified)
                            {
                                ble.Data.Sensor2_ThermometerSerialNumber = item.NIST_SENSOR_LOGGER_NAME;
                            }
                            if (item.NIST_SENSOR_TESTER_NAMESpecified)
                            {
                                ble.Data.Sensor2_TesterName = item.NIST_SENSOR_TESTER_NAME;
                            }
                            if (item.NIST_SENSOR_TEST_DATESpecified)
                            {
                                ble.Data.Sensor2_TestDate = item.NIST_SENSOR_TEST_DATE;
                            }
                            if (item.NIST_SENSOR_TEST_TIMESpecified)
                            {
                                ble.Data.Sensor2_TestTime = item.NIST_SENSOR_TEST_TIME;
                            }
                            if (item.NIST_SENSOR_TEST_RESULTSpecified)
                            {
                                // The second sensor's test result goes to Sensor2PassFail with the
                                // same byte cast.
                                ble.Data.Sensor2PassFail = (byte)item.NIST_SENSOR_TEST_RESULT;
                            }
                        }
                    });
                }
            }
            else
            {
                // As in the Ultra branch, a missing Configurations list leaves earlier alarms and
                // tags in place, and it also skips the AlarmStatusByte update and the reading
                // carry-over below.
                if (ble is not null && summaryData is not null && summaryData.Configurations is not null)
                {
                    ble.Data.Alarms = new List<TagAlertAlarmData>();
                    ble.Data.ShipmentTags = new List<ShipmentTagData>();

                    // The lambda below captures this flag and sets it when any alarm reports
                    // triggered; after all records it becomes AlarmStatusByte.
                    bool _alarmStatus = false;
                    summaryData.Configurations.ForEach(item =>
                    {
                        // Ideal Range Start
                        if (item.ALARM_GENERAL_IDEAL_RANGE_ENABLE == 1)
                        {
                            ble.Data.IdealRangeEnabled = true;
                            ble.Data.IdealRangeHigh = item.ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified ? DataHelpers.GetFtoC((float)item.ALARM_GENERAL_IDEAL_RANGE_HIGH / 10) : 0;
                            ble.Data.IdealRangeLow = item.ALARM_GENERAL_IDEAL_RANGE_LOWSpecified ? DataHelpers.GetFtoC((float)item.ALARM_GENERAL_IDEAL_RANGE_LOW / 10) : 0;
                        }

                        // MKT activation energy
                        if (item.ALARM_MKT_ACTIVATION_ENERGYSpecified)
                        {
                            ble.Data.MktActivationEnergy = item.ALARM_MKT_ACTIVATION_ENERGY;
                        }
                        // Alarms
                        if (item.ALARM_ENABLESpecified)
                        {
                            // This uses the same empty-instance default as the Ultra branch: with
                            // no alarm_stats the empty object is read, and with no matching index
                            // FirstOrDefault gives null and the statistics are skipped.
                            com.zenmera.protobuf.sabretooth.Alarms alarmData = new com.zenmera.protobuf.sabretooth.Alarms();
                            if (summaryData.DeviceInformation.alarm_stats is not null)
                            {
                                alarmData = summaryData.DeviceInformation.alarm_stats.alarms.FirstOrDefault(x => x.index == item.ALARM_INDEX);
                            }

                            var data = new TagAlertAlarmData();

                            data.AlarmEnabled = Convert.ToBoolean(item.ALARM_ENABLE);
                            // There is no duplicate check here, so two records with the same
                            // ALARM_INDEX add two alarms with the same number.
                            data.AlarmNumber = (int)(item.ALARM_INDEX) + 1;


                            data.SensorType = 0;
                            data.AlarmType = (TagAlertAlarmType)item.ALARM_TYPE;
                            // Humidity alarm types get no special case in this format; every limit
                            // goes through tenths-then-GetFtoC.
                            data.HighValue1 = DataHelpers.GetFtoC((float)item.ALARM_LIMIT1_HIGH / 10);
                            data.HighValue2 = DataHelpers.GetFtoC((float)item.ALARM_LIMIT2_HIGH / 10);
                            // The raw threshold and its unit are stored on data before
                            // CalculateThresholdValue runs with the sampling interval. The
                            // method's return value then overwrites the raw threshold, so
                            // TimeThreshold1 ends up holding the calculated value.
                            data.TimeThreshold1 = item.ALARM_THRESHOLD;

                            // The unit is cast directly from ALARM_THRESHOLD_UNITS to the enum.
                            data.TimeThresholdUnit = (TimeThresholdValues)item.ALARM_THRESHOLD_UNITS;
                            data.TimeThreshold1 = data.CalculateThresholdValue(ble.Data.SamplingInterval);


                            data.LowValue1 = DataHelpers.GetFtoC((float)item.ALARM_LIMIT1_LOW / 10);
                            data.LowValue2 = DataHelpers.GetFtoC((float)item.ALARM_LIMIT2_LOW / 10);
                            // The initial state follows the same NotStarted rule as the Ultra
                            // branch and is overridden when the device reports the alarm
                            // triggered.
                            data.State = ble.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.NotStarted)
                                ? TagAlertAlarmStatus.NotTriggered
                                : TagAlertAlarmStatus.NoAlarm;

                            if (alarmData is not null)
                            {
                                data.NumberOfEvents1 = alarmData.number_of_eventsSpecified ? alarmData.number_of_events : 0;
                                // This format fills the event count and total alarmed time but not
                                // LongestTimeLimit1.
                                data.TotalCount1 = alarmData.total_time_alarmedSpecified ? alarmData.total_time_alarmed : 0;

                                if (alarmData.triggeredSpecified && alarmData.triggered)
                                {
                                    // One triggered alarm is enough to set the flag, and nothing
                                    // within this download clears it again.
                                    _alarmStatus = true;
                                    data.State = TagAlertAlarmStatus.Alarmed;
                                    data.TriggeredTime = TimeUtilities.SecondsToDateTimeUtc(alarmData.triggered_timestampSpecified ? alarmData.triggered_timestamp : default);
                                }
                            }

                            ble.Data.Alarms.Add(data);
                        }

                        // Trip number, programmer comments and programmer name are copied as
                        // received, each only when specified.
                        if (item.TRIP_NUMBERSpecified)
                        {
                            ble.Data.TripNumber = item.TRIP_NUMBER;
                        }

                        if (item.PROGRAMMER_USER_COMMENTSSpecified)
                        {
                            ble.Data.OriginatorNotes = item.PROGRAMMER_USER_COMMENTS;
                        }

                        if (item.PROGRAMMER_USERSpecified)
                        {
                            ble.Data.ProgrammerName = item.PROGRAMMER_USER;
                        }

                        // Here the two-decimal setting comes from LCD_DISPLAY_TWO_DECIMAL_C and is
                        // true only for exactly 1.
                        if (item.LCD_DISPLAY_TWO_DECIMAL_CSpecified)
                        {
                            ble.Data.DeviceConfig.Display2DecimalPlacesForCelsius = item.LCD_DISPLAY_TWO_DECIMAL_C.Equals((uint)1);
                        }

                        // The certificate flag comes from VIEW_COC_ENABLE in this format; any
                        // non-zero value means true.
                        if (item.VIEW_COC_ENABLESpecified)
                        {
                            ble.Data.CocEnabled = Convert.ToBoolean(item.VIEW_COC_ENABLE);
                        }

                        // This format has no sensor index, so every NIST value lands in the
                        // primary UltraSensor fields; across several records, the last specified
                        // value wins.
                        if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified)
                        {
                            ble.Data.UltraSensor1MonitorValueInt = (short)item.NIST_SENSOR_MONITOR_VAL_SETPOINT1;
                        }
                        if (item.NIST_SENSOR_RESULTING_TOL_SETPOINT1Specified)
                        {
                            ble.Data.UltraSensor1ResultingToleranceInt = (ushort)item.NIST_SENSOR_RESULTING_TOL_SETPOINT1;
                        }
                        if (item.NIST_SENSOR_STANDARD_VAL_SETPOINT1Specified)
                        {
                            ble.Data.UltraSensor1StandardValueInt = (short)item.NIST_SENSOR_STANDARD_VAL_SETPOINT1;
                        }
                        if (item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT1Specified)
                        {
                            ble.Data.UltraSensor1PublishedToleranceInt = (ushort)item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT1;
                        }

                        if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT2Specified)
                        {
                            ble.Data.UltraSensor2MonitorValueInt = (short)item.NIST_SENSOR_MONITOR_VAL_SETPOINT2;
                        }
                        if (item.NIST_SENSOR_RESULTING_TOL_SETPOINT2Specified)
                        {
                            ble.Data.UltraSensor2ResultingToleranceInt = (ushort)item.NIST_SENSOR_RESULTING_TOL_SETPOINT2;
                        }
                        if (item.NIST_SENSOR_STANDARD_VAL_SETPOINT2Specified)
                        {
                            ble.Data.UltraSensor2StandardValueInt = (short)item.NIST_SENSOR_STANDARD_VAL_SETPOINT2;
                        }
                        if (item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT2Specified)
                        {
                            ble.Data.UltraSensor2PublishedToleranceInt = (ushort)item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT2;
                        }

                        if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT3Specified)
                        {
                            ble.Data.UltraSensor3MonitorValueInt = (short)item.NIST_SENSOR_MONITOR_VAL_SETPOINT3;
                        }
                        if (item.NIST_SENSOR_RESULTING_TOL_SETPOINT3Specified)
                        {
                            ble.Data.UltraSensor3ResultingToleranceInt = (ushort)item.NIST_SENSOR_RESULTING_TOL_SETPOINT3;
                        }
                        if (item.NIST_SENSOR_STANDARD_VAL_SETPOINT3Specified)
                        {
                            ble.Data.UltraSensor3StandardValueInt = (short)item.NIST_SENSOR_STANDARD_VAL_SETPOINT3;
                        }
                        if (item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT3Specified)
                        {
                            ble.Data.UltraSensor3PublishedToleranceInt = (ushort)item.NIST_SENSOR_PUBLISHED_TOL_SETPOINT3;
                        }
                        if (item.NIST_SENSOR_TEST_CHAMBER_NUMBERSpecified)
                        {
                            ble.Data.ChamberNumber = item.NIST_SENSOR_TEST_CHAMBER_NUMBER;
                        }
                        if (item.NIST_SENSOR_TEST_CHAMBER_SERIALSpecified)
                        {
                            ble.Data.ProbeSerialNumber = item.NIST_SENSOR_TEST_CHAMBER_SERIAL;
                        }
                        if (item.NIST_SENSOR_LOGGER_NAMESpecified)
                        {
                            ble.Data.ThermometerSerialNumber = item.NIST_SENSOR_LOGGER_NAME;
                        }
                        if (item.NIST_SENSOR_TESTER_NAMESpecified)
                        {
                            ble.Data.TesterName = item.NIST_SENSOR_TESTER_NAME;
                        }
                        if (item.NIST_SENSOR_TEST_DATESpecified)
                        {
                            ble.Data.TestDate = item.NIST_SENSOR_TEST_DATE;
                        }
                        if (item.NIST_SENSOR_TEST_TIMESpecified)
                        {
                            ble.Data.TestTime = item.NIST_SENSOR_TEST_TIME;
                        }
                        if (item.NIST_SENSOR_TEST_RESULTSpecified)
                        {
                            ble.Data.Sensor1PassFail = (byte)item.NIST_SENSOR_TEST_RESULT;
                        }

                        if (item.SHIPMENT_DETAILS_ENABLESpecified)
                        {
                            // Any non-zero SHIPMENT_DETAILS_ENABLE turns shipment tags on; a
                            // record without it leaves the setting unchanged.
                            ble.Data.ShipmentTagsEnabled = Convert.ToBoolean(item.SHIPMENT_DETAILS_ENABLE);
                        }

                        // Each record with a specified SHIPMENT_DETAIL_INDEX adds one tag, in
                        // record order. The index itself is not stored, and tags are not
                        // deduplicated.
                        if (item.SHIPMENT_DETAIL_INDEXSpecified)
                        {
                            var shipmentLabel = new ShipmentTagData();
                            shipmentLabel.TagDefinition = item.SHIPMENT_DETAIL_LABEL_TAG_DEFINITION;
                            shipmentLabel.PossibleValueId = item.SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID;
                            shipmentLabel.Label = item.SHIPMENT_DETAIL_LABEL;
                            shipmentLabel.LabelValue = item.SHIPMENT_DETAIL_LABEL_VALUE;
                            shipmentLabel.FlexTagType = item.SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE;
                            ble.Data.ShipmentTags.Add(shipmentLabel);
                        }

                        if (item.NUMBER_OF_CUSTOMER_RESETSSpecified)
                        {
                            // The reset count is cast to ushort and compared below, after all
                            // records have been applied.
                            ble.Data.NumberOfCustomerResets = (ushort)item.NUMBER_OF_CUSTOMER_RESETS;
                        }
                    });

                    // After the records are applied, readings held by _currentVM's BLEData are
                    // carried into summaryData only when that data exists, holds at least one
                    // sensor value, and its customer reset count equals the one just read. A
                    // differing count leaves summaryData's readings as the device sent them.
                    if (_currentVM is not null)
                    {
                        if (_currentVM.Data?.BLEData is not null)
                        {
                            // `?.Count > 0` is false when SensorValue is null, so a null list and
                            // an empty list both skip the carry-over.
                            if (_currentVM.Data.BLEData.SensorValue?.Count > 0)
                            {
                                if (ble.Data.NumberOfCustomerResets.Equals(_currentVM.Data.NumberOfCustomerResets))
                                {
                                    // summaryData takes over _currentVM's sensor values,
                                    // downloaded datapoint count, graph points and marked points
                                    // together, so all four stay consistent with each other.
                                    summaryData.SensorValue = _currentVM.Data.BLEData.SensorValue;
                                    summaryData.NumberOfDatapointsDownloaded = _currentVM.Data.BLEData.NumberOfDatapointsDownloaded;
                                    summaryData.GraphDataPoint = _currentVM.Data.BLEData.GraphDataPoint;
                                    summaryData.MarkedDataPoint = _currentVM.Data.BLEData.MarkedDataPoint;
                                }
                            }
                        }
                    }

                    // The byte is 1 when any alarm in this download reported triggered, and 0
                    // otherwise.
                    ble.Data.AlarmStatusByte = (byte)(_alarmStatus is not false ? 1 : 0);
                }
            }
            // Clears the busy state after the records are applied, preferring _currentVM's
            // UniqueId. It is also reached when a branch found no records to apply.
            SetCommandInProgress(_currentVM is not null ? _currentVM.Data.UniqueId : DownloadMonitor.Data.UniqueId, false);
        }
    }
}
