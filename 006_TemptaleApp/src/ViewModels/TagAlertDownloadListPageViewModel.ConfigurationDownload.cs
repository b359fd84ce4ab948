/*
 * Handles two BLE service events for the device list screen. The completion handler copies a
 * downloaded device summary into the matching list entry: alarms, ideal range, display and
 * chain-of-custody flags, sensor calibration fields and shipment tags. The progress handler sets
 * that entry's download progress while data points arrive. Both find the entry in
 * OrgBluetoothDevices by UniqueId and return early unless DataHelpers.ActiveScreen is
 * "ListScreen". The completion handler reads DenaliConfigurations and DenaliDeviceInformation for
 * TempTaleGeoUltraBLE devices, and Configurations and DeviceInformation for every other type. It
 * then calls SetCommandInProgress to clear the device's in-progress flag.
 */
using System.Collections.ObjectModel;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Models;
using TemptaleApp.Helpers;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;
using com.zenmera.protobuf.sabretooth;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Services;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.ViewModels;

public partial class TagAlertDownloadListPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
{

    /// <summary>
    /// Runs when a configuration download finishes. It resets the entry's progress, rebuilds its
    /// alarm and shipment-tag lists from the configuration records, and clears the device's
    /// in-progress flag.
    /// </summary>
    private void BleService_ConfigurationDownloadComplete(object sender, BLESummaryData summaryData)
    {
        // When another screen is active, nothing on the list entry changes, so its progress value
        // and in-progress flag keep their last state.
        if (DataHelpers.ActiveScreen != "ListScreen") return;

        // Entries are matched by UniqueId and the first match wins. If no entry matches, nothing
        // happens, including the SetCommandInProgress call at the end.
        var ble = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == summaryData.UniqueId);
        if (ble == null) return;

        // This is set directly on the calling thread, while the progress handler below posts its
        // updates to the main thread.
        ble.DownloadProgressPercent = 0F;

        // The device type decides which record list and which alarm-statistics source are read.
        // The two branches also differ in alarm limit conversion and threshold handling.
        if (ble.Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
        {
            // If the Denali record list is null, the entry's existing Alarms and ShipmentTags stay
            // as they were, and only the final SetCommandInProgress runs.
            if (ble != null && summaryData != null && summaryData.DenaliConfigurations != null)
            {
                // Both lists are replaced with new instances rather than cleared. In this branch
                // nothing is added to ShipmentTags, so it ends empty.
                ble.Data.Alarms = new List<TagAlertAlarmData>();
                ble.Data.ShipmentTags = new List<ShipmentTagData>();
                // Each record carries only some fields, shown by its *Specified flags. The model
                // is filled piece by piece, and a later record that carries a field overwrites
                // what an earlier record set for it.
                summaryData.DenaliConfigurations.ForEach(item =>
                {
                    // Only a value of 1 touches the ideal range. Any other value leaves
                    // IdealRangeEnabled and both limits as they already were. Each limit is
                    // divided by 10 before DataHelpers.GetFtoC, so a raw 356 enters as 35.6. A
                    // missing limit becomes 0F without going through the conversion.
                    if (item.ALARM_GENERAL_IDEAL_RANGE_ENABLE == 1)
                    {
                        ble.Data.IdealRangeEnabled = true;
                        ble.Data.IdealRangeHigh = item.ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified ? DataHelpers.GetFtoC(item.ALARM_GENERAL_IDEAL_RANGE_HIGH / 10F) : 0F;
                        ble.Data.IdealRangeLow = item.ALARM_GENERAL_IDEAL_RANGE_LOWSpecified ? DataHelpers.GetFtoC(item.ALARM_GENERAL_IDEAL_RANGE_LOW / 10F) : 0F;
                    }

                    // The activation energy is copied unscaled.
                    if (item.ALARM_MKT_ACTIVATION_ENERGYSpecified)
                    {
                        ble.Data.MktActivationEnergy = item.ALARM_MKT_ACTIVATION_ENERGY;
                    }

                    // An alarm entry is built for any record that carries ALARM_ENABLE, whether
                    // the alarm is on or off.
                    if (item.ALARM_ENABLESpecified)
                    {
                        // When alarm_stats is null, this freshly created object is what the
                        // statistics block below reads. When alarm_stats exists but holds no alarm
                        // with this index, FirstOrDefault yields null and the statistics block is
                        // skipped.
                        var alarm_data = new com.zenmera.protobuf.denalinextgen.Alarms();
                        if (summaryData.DenaliDeviceInformation.alarm_stats != null)
                        {
                            alarm_data = summaryData.DenaliDeviceInformation.alarm_stats.alarms.FirstOrDefault(x => x.index == item.ALARM_INDEX);
                        }
                        var temp = new TagAlertAlarmData();
                        temp.AlarmEnabled = Convert.ToBoolean(item.ALARM_ENABLE);
                        // The device index is zero-based and AlarmNumber is one-based, so
                        // ALARM_INDEX 0 becomes alarm 1.
                        temp.AlarmNumber = (int)item.ALARM_INDEX + 1;
                        // A later record with the same index finds the alarm already in the list
                        // and is dropped. The first record for an index wins.
                        var existingAlarm = ble.Data.Alarms.FirstOrDefault(Alarms => Alarms.AlarmNumber.Equals(temp.AlarmNumber));
                        if (existingAlarm == null)
                        {
                            temp.SensorType = 0; // 0: Primary Temperature 1: Secondary Temperature 2: Primary Humidity 3 Secondary Humidity
                            // The numeric type is cast straight to the enum with no range check,
                            // so a value without a named member still passes through.
                            temp.AlarmType = (TagAlertAlarmType)(int)item.ALARM_TYPE;
                            // Humidity alarm types keep their limits as plain tenths, so a raw 655
                            // becomes 65.5. Every other type divides by 10 and then runs the
                            // result through GetFtoC.
                            switch (temp.AlarmType)
                            {
                                case TagAlertAlarmType.AboveHumidity:
                                case TagAlertAlarmType.BelowHumidity:
                                case TagAlertAlarmType.IntoHumidityRange:
                                case TagAlertAlarmType.OutOfHumidityRange:
                                    temp.HighValue1 = item.ALARM_LIMIT1_HIGH / 10F;
                                    temp.HighValue2 = item.ALARM_LIMIT2_HIGH / 10F;
                                    temp.LowValue1 = item.ALARM_LIMIT1_LOW / 10F;
                                    temp.LowValue2 = item.ALARM_LIMIT2_LOW / 10F;
                                    break;
                                default:
                                    temp.HighValue1 = DataHelpers.GetFtoC(item.ALARM_LIMIT1_HIGH / 10F);
                                    temp.HighValue2 = DataHelpers.GetFtoC(item.ALARM_LIMIT2_HIGH / 10F);
                                    temp.LowValue1 = DataHelpers.GetFtoC(item.ALARM_LIMIT1_LOW / 10F);
                                    temp.LowValue2 = DataHelpers.GetFtoC(item.ALARM_LIMIT2_LOW / 10F);
                                    break;
                            }

                            // This branch stores the threshold as received, sets no threshold unit
                            // and does not call CalculateThresholdValue.
                            temp.TimeThreshold1 = item.ALARM_TIME_THRESHOLD;
                            // The baseline state is NotStarted for a device that has not started,
                            // and OK otherwise. The statistics below can raise it to Alarmed.
                            temp.State = ble.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.NotStarted) ? TagAlertAlarmStatus.NotStarted : TagAlertAlarmStatus.OK;
                            if (alarm_data != null)
                            {
                                // Any statistic that is not present becomes 0 instead of keeping a
                                // stale value.
                                temp.NumberOfEvents1 = alarm_data.number_of_eventsSpecified ? alarm_data.number_of_events : 0;
                                temp.TotalCount1 = alarm_data.total_time_alarmedSpecified ? alarm_data.total_time_alarmed : 0;
                                // Only this branch fills LongestTimeLimit1.
                                temp.LongestTimeLimit1 = alarm_data.longest_time_alarmedSpecified ? alarm_data.longest_time_alarmed : 0;
                                // The alarm counts as triggered only when the flag is both present
                                // and true. The trigger time is converted from seconds, and a
                                // missing timestamp converts 0.
                                if (alarm_data.triggeredSpecified && alarm_data.triggered == true)
                                {
                                    temp.State = TagAlertAlarmStatus.Alarmed;
                                    temp.TriggeredTime = TimeUtilities.SecondsToDateTimeUtc(alarm_data.triggered_timestampSpecified ? alarm_data.triggered_timestamp : 0);
                                }
                            }
                            ble.Data.Alarms.Add(temp);
                        }
                    }

                    // A value of 1 sets the two-decimal Celsius display, and any other value
                    // clears it. The flag is read from LCD_DISPLAY_CURRENT_TEMP in this branch.
                    if (item.LCD_DISPLAY_CURRENT_TEMPSpecified)
                    {
                        ble.Data.DeviceConfig.Display2DecimalPlacesForCelsius = item.LCD_DISPLAY_CURRENT_TEMP == 1;
                    }

                    if (item.COC_ENABLESpecified)
                    {
                        // Convert.ToBoolean maps any nonzero value to true.
                        ble.Data.CocEnabled = Convert.ToBoolean(item.COC_ENABLE);
                    }

                    // NIST_SENSOR_INDEX chooses the target property set. 0 fills the first
                    // sensor's calibration properties and 1 fills the Sensor2_ ones. For any other
                    // value, the record's calibration fields are ignored. The index is read
                    // without checking a Specified flag.
                    if (item.NIST_SENSOR_INDEX == 0)
                    {
                        if (item.NIST_SENSOR_MONITOR_VAL_SETPOINT1Specified)
                        {
                            // Calibration values are narrowed to short and tolerances to ushort,
                            // so the model holds them as 16-bit numbers.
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
                        // Chamber number, serial, logger name, tester, date and time are copied
                        // unchanged into the first sensor's properties.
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
                            // The test result is narrowed to a byte.
                            ble.Data.Sensor1PassFail = (byte)item.NIST_SENSOR_TEST_RESULT;
                        }
                    }
                    else if (item.NIST_SENSOR_INDEX == 1)
                    {
                        // These are the same fields as the index 0 block, written into the
                        // Sensor2_ properties, and the result goes into Sensor2PassFail.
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
                            ble.Data.Sensor2PassFail = (byte)item.NIST_SENSOR_TEST_RESULT;
                        }
                    }
                });
            }
        }
        else
        {
            // This branch covers every device type other than TempTaleGeoUltraBLE. A null
            // Configurations list again leaves the existing lists untouched.
            if (ble != null && summaryData != null && summaryData.Configurations != null)
            {
                ble.Data.Alarms = new List<TagAlertAlarmData>();
                ble.Data.ShipmentTags = new List<ShipmentTagData>();
                summaryData.Configurations.ForEach(item =>
                {
                    // The ideal range is handled as in the Ultra branch: only a value of 1 updates
                    // it, and limits are divided by 10 before GetFtoC.
                    if (item.ALARM_GENERAL_IDEAL_RANGE_ENABLE == 1)
                    {
                        ble.Data.IdealRangeEnabled = true;
                        ble.Data.IdealRangeHigh = item.ALARM_GENERAL_IDEAL_RANGE_HIGHSpecified ? DataHelpers.GetFtoC(item.ALARM_GENERAL_IDEAL_RANGE_HIGH / 10F) : 0F;
                        ble.Data.IdealRangeLow = item.ALARM_GENERAL_IDEAL_RANGE_LOWSpecified ? DataHelpers.GetFtoC(item.ALARM_GENERAL_IDEAL_RANGE_LOW / 10F) : 0F;
                    }

                    if (item.ALARM_MKT_ACTIVATION_ENERGYSpecified)
                    {
                        ble.Data.MktActivationEnergy = item.ALARM_MKT_ACTIVATION_ENERGY;
                    }

                    if (item.ALARM_ENABLESpecified)
                    {
                        // Statistics here come from the unqualified Alarms type and
                        // DeviceInformation, not the Denali types. A null alarm_stats and a
                        // missing index behave as in the other branch.
                        var alarm_data = new Alarms();
                        if (summaryData.DeviceInformation.alarm_stats != null)
                            alarm_data = summaryData.DeviceInformation.alarm_stats.alarms.FirstOrDefault(x => x.index == item.ALARM_INDEX);

                        var temp = new TagAlertAlarmData();
                        temp.AlarmEnabled = Convert.ToBoolean(item.ALARM_ENABLE);
                        temp.AlarmNumber = (int)item.ALARM_INDEX + 1;
                        // As above, only the first record for a given alarm index produces an
                        // alarm.
                        var existingAlarm = ble.Data.Alarms.FirstOrDefault(Alarms => Alarms.AlarmNumber.Equals(temp.AlarmNumber));
                        if (existingAlarm == null)
                        {
                            temp.SensorType = 0; // 0: Primary Temperature 1: Secondary Temperature 2: Primary Humidity 3 Secondary Humidity
                            temp.AlarmType = (TagAlertAlarmType)(int)item.ALARM_TYPE;
                            // Here all alarm types, humidity included, have their limits divided
                            // by 10 and converted with GetFtoC.
                            temp.HighValue1 = DataHelpers.GetFtoC(item.ALARM_LIMIT1_HIGH / 10F);
                            temp.HighValue2 = DataHelpers.GetFtoC(item.ALARM_LIMIT2_HIGH / 10F);
                            // The raw threshold and its unit are stored before
                            // CalculateThresholdValue is called with the sampling interval. Its
                            // result then replaces the raw threshold, so reordering these lines
                            // changes the state the call runs on.
                            temp.TimeThreshold1 = item.ALARM_THRESHOLD;
                            // The unit number is cast straight to TimeThresholdValues, with no
                            // range check.
                            temp.TimeThresholdUnit = (TimeThresholdValues)(int)item.ALARM_THRESHOLD_UNITS;
                            temp.TimeThreshold1 = temp.CalculateThresholdValue(ble.Data.SamplingInterval);
                            temp.LowValue1 = DataHelpers.GetFtoC(item.ALARM_LIMIT1_LOW / 10F);
                            temp.LowValue2 = DataHelpers.GetFtoC(item.ALARM_LIMIT2_LOW / 10F);
                            temp.State = ble.Data.OperatingState.Equals(TagAlert.TagAlertOperatingState.NotStarted) ? TagAlertAlarmStatus.NotStarted : TagAlertAlarmStatus.OK;
                            if (alarm_data != null)
                            {
                                // Missing statistics default to 0. This branch sets no
                                // longest-time value.
                                temp.NumberOfEvents1 = alarm_data.number_of_eventsSpecified ? alarm_data.number_of_events : 0;
                                temp.TotalCount1 = alarm_data.total_time_alarmedSpecified ? alarm_data.total_time_alarmed : 0;
                                if (alarm_data.triggeredSpecified && alarm_data.triggered == true)
                                {
                                    temp.State = TagAlertAlarmStatus.Alarmed;
                                    temp.TriggeredTime = TimeUtilities.SecondsToDateTimeUtc(alarm_data.triggered_timestampSpecified ? alarm_data.triggered_timestamp : 0);
                                }
                            }

                            ble.Data.Alarms.Add(temp);
                        }
                    }

                    // Trip number, programmer comments and programmer name are copied unchanged
                    // when present.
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

                    if (item.LCD_DISPLAY_TWO_DECIMAL_CSpecified)
                    {
                        // The flag is compared with an unsigned 1. Only exactly 1 turns on the
                        // two-decimal display.
                        ble.Data.DeviceConfig.Display2DecimalPlacesForCelsius = item.LCD_DISPLAY_TWO_DECIMAL_C.Equals(1U);
                    }

                    if (item.VIEW_COC_ENABLESpecified)
                    {
                        // The chain-of-custody flag comes from VIEW_COC_ENABLE here, and any
                        // nonzero value enables it.
                        ble.Data.CocEnabled = Convert.ToBoolean(item.VIEW_COC_ENABLE);
                    }

                    // This branch has no sensor index check, so every calibration record fills the
                    // first sensor's properties with the same narrowing to short and ushort.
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
                    // The shipment details switch is kept separately from the tags, so tags are
                    // still collected when it is off.
                    if (item.SHIPMENT_DETAILS_ENABLESpecified)
                    {
                        ble.Data.ShipmentTagsEnabled = Convert.ToBoolean(item.SHIPMENT_DETAILS_ENABLE);
                    }
                    // Each record that carries a shipment detail index appends one tag, in record
                    // order. The index value itself is not stored, and records repeating an index
                    // each add their own tag.
                    if (item.SHIPMENT_DETAIL_INDEXSpecified)
                    {
                        var shipmentTag = new ShipmentTagData();
                        shipmentTag.TagDefinition = item.SHIPMENT_DETAIL_LABEL_TAG_DEFINITION;
                        shipmentTag.PossibleValueId = item.SHIPMENT_DETAIL_LABEL_POSSIBLE_VALUE_ID;
                        shipmentTag.Label = item.SHIPMENT_DETAIL_LABEL;
                        shipmentTag.LabelValue = item.SHIPMENT_DETAIL_LABEL_VALUE;
                        shipmentTag.FlexTagType = item.SHIPMENT_DETAIL_LABEL_FLEX_TAG_TYPE;
                        ble.Data.ShipmentTags.Add(shipmentTag);
                    }
                    if (item.NUMBER_OF_CUSTOMER_RESETSSpecified)
                    {
                        // The reset count is narrowed to ushort.
                        ble.Data.NumberOfCustomerResets = (ushort)item.NUMBER_OF_CUSTOMER_RESETS;
                    }
                });
            }
        }
        // This runs after either branch, even when the record list was null, so the device's
        // in-progress flag is cleared once a matching entry is found.
        SetCommandInProgress(ble.Data.UniqueId, false);
    }

    /// <summary>
    /// Runs while data points arrive and sets the entry's progress as a fraction of the expected
    /// total.
    /// </summary>
    public void BleService_UpdateDownloadProgressBar(object sender, BLESummaryData summaryData)
    {
        // As with completion, progress events are ignored unless the list screen is active.
        if (DataHelpers.ActiveScreen != "ListScreen")
        {
            return;
        }

        // Entries are matched by UniqueId, and an unknown device is ignored.
        var ble = OrgBluetoothDevices.FirstOrDefault(x => x.Data.UniqueId == summaryData.UniqueId);
        if (ble == null)
        {
            return;
        }

        // Ultra devices report their expected total in TotalNumberOfDatapoints, and the other
        // types report it in NumberOfDatapoints. The count downloaded is divided by whichever
        // applies.
        double TotalDatapoints = 0.0;
        if (ble.Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
        {
            TotalDatapoints = summaryData.TotalNumberOfDatapoints;
        }
        else
        {
            TotalDatapoints = summaryData.NumberOfDatapoints;
        }

        // The update is posted to the main thread. The downloaded count is read when the posted
        // action runs, not when it is queued. For example, 250 of 1000 gives 0.25. With a total of
        // zero, the double division yields NaN or infinity rather than throwing.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            var progressPercent = summaryData.NumberOfDatapointsDownloaded / (double)TotalDatapoints;
            ble.DownloadProgressPercent = progressPercent;
        });
    }
}
