/*
 * Builds the chart state for a download from a device with a primary sensor and an optional
 * secondary sensor. It converts the raw series into point lists and picks start and end times. It
 * gathers each series' extremes and the alarm limits into Y1 and Y2 candidate lists, then turns
 * them into axis ranges, a shaded limit band, a secondary Y axis, and line and text annotations.
 * All results go into members of the partial class. Sensor roles come from the first
 * DenaliConfigurations entry. Series are filled, with a placeholder point if empty, before
 * annotations index them, and the secondary axis is created before its limits are overwritten at
 * the end.
 */
using DeviceType = TemptaleApp.Models.DeviceType;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Media;
using Microsoft.Maui.Platform;
using Microsoft.Maui.Storage;
using SkiaSharp;
using Syncfusion.Maui.Charts;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;

namespace TemptaleApp.Services
{
    public partial class TagAlertDocumentService : ITagAlertDocumentService
    {
        /// <summary>
        /// Download must carry Data.BLEData with at least one DenaliConfigurations entry, because
        /// index 0 is read directly for both sensor roles. The method reports only through the
        /// class members it assigns. Each call replaces the lists and collections it creates, but
        /// IdealRangeLow, IdealRangeHigh and the Sensor2 limits keep their earlier values whenever
        /// no branch reassigns them.
        /// </summary>
        public void Graph_DualSensor_ChartInit(TagAlertNfcDownloadViewModel Download)
        {
            // Candidate values for the primary (Y1) and secondary (Y2) axis ranges. Series
            // extremes and alarm limits are added here as truncated ints, and the final range is
            // the overall maximum plus 5 and the overall minimum minus 5.
            var Y1Max = new List<int>();
            var Y1Min = new List<int>();
            var Y2Max = new List<int>();
            var Y2Min = new List<int>();
            // All three start at DateTime.MinValue. today is the first time of the primary series,
            // todayHumidity the first time of the secondary series, and todayProbe a last-point
            // time used to place probe limit labels. A primary that is neither ambient nor probe
            // leaves today at MinValue.
            DateTime today = new DateTime(), todayHumidity = new DateTime(), todayProbe = new DateTime();
            // Vertical offset for text labels. Maui Thickness takes left, top, right, bottom, so
            // low-limit labels use this as their top margin and high-limit labels as their bottom
            // margin.
            int YCoOrdinates = 15;
            float higherValue, lowerValue,Y2LowerValue,Y2HigherValue;
            // Left margin for limit labels. The ideal range labels use the starting value of 20,
            // and each enabled alarm visited in the alarm loops adds 40 before its labels are
            // placed, so later alarms' labels step further right.
            double AlarmMargin = 20;
            // Assigned a new empty list on every call, so label positions from an earlier build
            // are not kept in it.
            TextAnnotationPoints = new List<List<TextAnnotationPoint>>();
            // Each flag is a plain comparison against index 0, so at most one primary flag and one
            // secondary flag can be true. The code handles a primary of internal ambient or
            // external input 1 and a secondary of humidity or ambient; any other index leaves the
            // matching flags false and skips those branches.
            var PRIMARY_SENSOR_IS_AMBIENT = Download.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient;
            var PRIMARY_SENSOR_IS_PROBE= Download.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.ExternalInput1;
            var SECONDARY_SENSOR_IS_AMBIENT = Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX ==  (int)DenaliSensors.InternalAmbient;
            var SECONDARY_SENSOR_IS_HUMIDITY = Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalHumidity;
            // Alarms keeps the order of FormattedAlarms. The loops below depend on that order:
            // with a secondary sensor, the first two enabled alarms go to Y1 and the rest to Y2.
            Alarms = new ObservableCollection<TagAlertAlarmDataViewModel>(Download.FormattedAlarms.Select(x => new TagAlertAlarmDataViewModel(x.Data,Download.Data,true)));
            // If BLEData is null or a series is empty, the lifted comparison is false, so that
            // point list is replaced by a new empty one (a chart made earlier keeps its own list).
            if (Download.Data.BLEData?.GraphDataPoint.Count > 0)
            {
                // Ambient temperature series. A secondary ambient sensor also reads this same
                // list.
                DataPoints = DataHelpers.GetConvertedGEOXDataPoints(Download.Data.BLEData?.GraphDataPoint, true);
            }
            else
            {
                DataPoints = new List<DataPoint>();
            }
            if (Download.Data.BLEData?.HumidityGraphDataPoint.Count > 0)
            {
                // Humidity goes through its own converter, not the temperature one used for the
                // other two series.
                HumidityDataPoints = DataHelpers.GetConvertedHumidityDataPoints(Download.Data.BLEData?.HumidityGraphDataPoint, true);
            }
            else
            {
                HumidityDataPoints = new List<DataPoint>();
            }
            if (Download.Data.BLEData?.ProbeGraphDataPoint.Count > 0)
            {
                // The probe series uses the same converter as the ambient series.
                ProbeDataPoints = DataHelpers.GetConvertedGEOXDataPoints(Download.Data.BLEData?.ProbeGraphDataPoint, true);
               
            }
            else
            {
                ProbeDataPoints = new List<DataPoint>();
            }
            // Mark events are matched against the primary series: DataPoints when the primary is
            // ambient, ProbeDataPoints otherwise. This runs before any placeholder point is added,
            // so an empty primary series is passed in empty.
            MarkedPoints = DataHelpers.GetGEOXMarkedPoints(Download.Data.BLEData.MarkEvents, PRIMARY_SENSOR_IS_AMBIENT ? DataPoints : ProbeDataPoints, true);
            // Records the primary series' minimum and maximum as Y1 candidates and takes its first
            // time as today. Casting truncates toward zero, so a maximum of 7.9 adds 7 and a
            // minimum of -2.7 adds -2. The 5-unit padding applied later still covers those lost
            // fractions.
            if (PRIMARY_SENSOR_IS_AMBIENT)
            {
                if (DataPoints.Count > 0)
                {
                    Y1Max.Add((int)DataPoints.Max(v => v.Value));
                    Y1Min.Add((int)DataPoints.Min(v => v.Value));
                    today = DataPoints[0].DateTime;
                }
                else
                {
                    // With no samples, one zero-valued point at the configured time, converted to
                    // local time, keeps the series non-empty. Later code that reads the first and
                    // last point and the Count > 0 checks then work, but the placeholder adds
                    // nothing to Y1Max or Y1Min.
                    today = Download.Data.TimeConfigured.ToLocalTime();
                    DataPoints.Add(new DataPoint { Sequence_number = 1, DateTime = today, Value = 0 });
                }
            }
            else if (PRIMARY_SENSOR_IS_PROBE)
            {
                if (ProbeDataPoints.Count > 0)
                {
                    Y1Max.Add((int)ProbeDataPoints.Max(v => v.Value));
                    Y1Min.Add((int)ProbeDataPoints.Min(v => v.Value));
                    today = ProbeDataPoints[0].DateTime;
                    // The probe limit labels further down are anchored at todayProbe, which here
                    // is the last probe sample time.
                    todayProbe = ProbeDataPoints[ProbeDataPoints.Count - 1].DateTime;
                }
                else
                {
                    // Both times fall back to the configured local time, and a zero placeholder is
                    // added just as in the ambient case.
                    today = todayProbe = Download.Data.TimeConfigured.ToLocalTime();
                    ProbeDataPoints.Add(new DataPoint { Sequence_number = 1, DateTime = today, Value = 0 });
                }
            }

            // The secondary series' extremes become Y2 candidates, and its first time becomes
            // todayHumidity.
            if (SECONDARY_SENSOR_IS_HUMIDITY)
            {
                if (HumidityDataPoints.Count > 0)
                {
                    Y2Max.Add((int)HumidityDataPoints.Max(v => v.Value));
                    Y2Min.Add((int)HumidityDataPoints.Min(v => v.Value));
                    todayHumidity = HumidityDataPoints[0].DateTime;
                    // todayProbe is overwritten here with the last humidity sample time. With a
                    // humidity secondary, the probe limit labels below are therefore placed at
                    // that time.
                    todayProbe = HumidityDataPoints[HumidityDataPoints.Count - 1].DateTime;
                }
                else
                {
                    todayHumidity = todayProbe = Download.Data.TimeConfigured.ToLocalTime();
                    HumidityDataPoints.Add(new DataPoint { Sequence_number = 1, DateTime = todayHumidity, Value = 0 });
                }
            }
            else if (SECONDARY_SENSOR_IS_AMBIENT)
            {
                // A secondary ambient sensor reads the same DataPoints list as a primary ambient
                // one; its extremes go to Y2 instead of Y1.
                if (DataPoints.Count > 0)
                {
                    Y2Max.Add((int)DataPoints.Max(v => v.Value));
                    Y2Min.Add((int)DataPoints.Min(v => v.Value));
                    todayHumidity = DataPoints[0].DateTime;
                }
                else
                {
                    todayHumidity = Download.Data.TimeConfigured.ToLocalTime();
                    // Reached only if DataPoints is still empty, for example when the primary is
                    // the probe and no ambient samples exist.
                    DataPoints.Add(new DataPoint { Sequence_number = 1, DateTime = todayHumidity, Value = 0 });
                }
            }
            
            /* StripLineCollection for y axis, so ponts does not overalp on limit line */
            StripLineCollection = new NumericalPlotBandCollection();

            /* just create annotations if needed, we'll flesh out their content in alarm/ideal range creation section */
            ChartAnnotations = new List<ChartAnnotation>();
            // The band and labels come from the ideal range when it is enabled. Otherwise, if a
            // secondary sensor exists, they come from the enabled sensor alarm limits in the
            // configuration entries. With neither, IdealRangeLow and IdealRangeHigh are not
            // touched here and no band is added.
            if (Download.Data.IdealRangeEnabled)
            {
                IdealRangeLow = DataHelpers.GetConvertedTemperatureValue(Download.Data.IdealRangeLow);
                IdealRangeHigh = DataHelpers.GetConvertedTemperatureValue(Download.Data.IdealRangeHigh);
                // Both labels sit at today with left margin 20. The high label gets bottom margin
                // 15 and the low label top margin 15.
                SetTextAnnotation(IdealRangeHigh, today, IdealRangeHigh.ToString(), IdealRangecolor,new Microsoft.Maui.Thickness(AlarmMargin,0, 0, YCoOrdinates));
                SetTextAnnotation(IdealRangeLow, today, IdealRangeLow.ToString(), IdealRangecolor, new Microsoft.Maui.Thickness(AlarmMargin, YCoOrdinates, 0, 0));
            }
            else if (Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX != (int)DenaliSensors.None)
            {
                // Sensor1 alarm 1 supplies the high limit and alarm 2 the low limit, each only if
                // an enabled entry with that index exists. A limit with no enabled entry keeps the
                // value the field already held. Both values are still added to the Y1 candidates.
                if (PRIMARY_SENSOR_IS_AMBIENT || PRIMARY_SENSOR_IS_PROBE)
                {
                    //High limits in alarm.
                    if (Download.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL1 && X.ALARM_ENABLE))
                    {
                        // Exists and Find use the same predicate, so Find returns a matching entry
                        // here rather than null; if several match, the first one is used.
                        int alarm1HighLimit = Download.Data.BLEData.DenaliConfigurations
                            .Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL1 && X.ALARM_ENABLE).ALARM_LIMIT1_HIGH;
                        // Raw configuration limits go through GetConvertedTempGEOX, whereas the
                        // ideal range values above use GetConvertedTemperatureValue.
                        IdealRangeHigh = DataHelpers.GetConvertedTempGEOX(alarm1HighLimit);
                    }
                    //Low limits in alarm.
                    if (Download.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL2 && X.ALARM_ENABLE))
                    {
                        int alarm2LowLimit = Download.Data.BLEData.DenaliConfigurations
                            .Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor1_AL2 && X.ALARM_ENABLE).ALARM_LIMIT1_LOW;
                        IdealRangeLow = DataHelpers.GetConvertedTempGEOX(alarm2LowLimit);
                    }
                    Y1Min.Add((int)IdealRangeLow);
                    Y1Max.Add((int)IdealRangeHigh);
                }

                // Unlike the Sensor1 limits, the Sensor2 limits set in this block are not added to
                // Y2Max or Y2Min, so they do not widen the secondary axis.
                if (SECONDARY_SENSOR_IS_HUMIDITY)
                {
                    //High limits in alarm.
                    if (Download.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL1 && X.ALARM_ENABLE))
                    {
                        var alarm1HighLimit = Download.Data.BLEData.DenaliConfigurations
                            .Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL1 && X.ALARM_ENABLE).ALARM_LIMIT1_HIGH;
                        // The raw limit is divided by 10 in integer arithmetic, so the fraction is
                        // dropped: 655 becomes 65 and 309 becomes 30.
                        Sensor2_IdealRangeHigh = alarm1HighLimit / 10;
                    }
                    //Low limits in alarm.
                    if (Download.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL2 && X.ALARM_ENABLE))
                    {
                        int alarm2LowLimit = Download.Data.BLEData.DenaliConfigurations
                            .Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL2 && X.ALARM_ENABLE).ALARM_LIMIT1_LOW;
                        Sensor2_IdealRangeLow = alarm2LowLimit / 10;
                    }
                    
                }else if(SECONDARY_SENSOR_IS_AMBIENT)
                {
                    //High limits in alarm.
                    if (Download.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL1 && X.ALARM_ENABLE))
                    {
                        var alarm1HighLimit = Download.Data.BLEData.DenaliConfigurations
                            .Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL1 && X.ALARM_ENABLE).ALARM_LIMIT1_HIGH;
                        // An ambient secondary's limits use the same temperature converter as the
                        // primary limits, with no division.
                        Sensor2_IdealRangeHigh = DataHelpers.GetConvertedTempGEOX(alarm1HighLimit);
                    }
                    //Low limits in alarm.
                    if (Download.Data.BLEData.DenaliConfigurations.Exists(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL2 && X.ALARM_ENABLE))
                    {
                        int alarm2LowLimit = Download.Data.BLEData.DenaliConfigurations
                            .Find(X => X.ALARM_INDEX == (int)DenaliAlarms.Sensor2_AL2 && X.ALARM_ENABLE).ALARM_LIMIT1_LOW;
                        Sensor2_IdealRangeLow = DataHelpers.GetConvertedTempGEOX(alarm2LowLimit);
                    }
                }
               
                
            }
            // The shaded band spans IdealRangeLow to IdealRangeHigh at half the ideal range
            // colour's alpha. It is added whenever one of the two range sources above applied,
            // even if a limit was not reassigned in this call.
            if (Download.Data.IdealRangeEnabled || Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX != (int)DenaliSensors.None)
            {
                StripLineCollection.Add(new NumericalPlotBand()
                {
                    Start = IdealRangeLow,
                    End = IdealRangeHigh,
                    Fill = IdealRangecolor.MultiplyAlpha(0.5f)
                });
            }
            // With a primary temperature sensor, enabled alarms widen the Y1 range. When a
            // secondary sensor exists, only enabled indices 0 and 1 are taken, because later ones
            // belong to Y2; with no secondary, every enabled alarm is taken. The Count guard
            // handles fewer than two enabled alarms, for example skipping index 1 when only one
            // exists.
            if (PRIMARY_SENSOR_IS_AMBIENT || PRIMARY_SENSOR_IS_PROBE)
            {
                var tempAlarm = Alarms.Where(x=>x.Data.AlarmEnabled).ToList();
                for (int AlarmStart = 0; AlarmStart < (Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.None ? tempAlarm.Count : 2); AlarmStart++)
                {
                    if (tempAlarm.Count > AlarmStart)
                    {
                        var alarm = tempAlarm[AlarmStart];
                        //draw only alarms which are enabled
                        if (alarm.Data.AlarmEnabled)
                        {
                            // In this loop the margin only grows; no horizontal lines or value
                            // labels are drawn, only TimeOnly markers.
                            AlarmMargin += 40;
                            // Each type adds the limits it uses: low-only types add LowValue1 to
                            // Y1Min, high-only types add HighValue1 to Y1Max, range types add
                            // both, and dual range types add both pairs. Types not listed add
                            // nothing.
                            switch (alarm.Data.AlarmType)
                            {
                                case TagAlertAlarmType.LowTempLimitSingle:
                                case TagAlertAlarmType.LowTempLimitCumulative:
                                case TagAlertAlarmType.HighDegreeMinuteCumulative:
                                case TagAlertAlarmType.LowDegreeMinuteSingle:
                                    lowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                    Y1Min.Add((int)lowerValue);
                                    break;
                                case TagAlertAlarmType.HighTempLimitSingle:
                                case TagAlertAlarmType.HighTempLimitCumulative:
                                case TagAlertAlarmType.MktHighAlarmLimit:
                                case TagAlertAlarmType.HighDegreeMinuteSingle:
                                case TagAlertAlarmType.MKTHighProbeAlarm:
                                    higherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                    Y1Max.Add((int)higherValue);
                                    break;
                                case TagAlertAlarmType.SingleTempRangeSingle:
                                case TagAlertAlarmType.SingleTempRangeCumulative:
                                case TagAlertAlarmType.LowDegreeMinuteCumulative:
                                case TagAlertAlarmType.SingleTempProbeRangeCumulative:
                                    lowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                    higherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                    Y1Max.Add((int)higherValue);
                                    Y1Min.Add((int)lowerValue);
                                    break;
                                case TagAlertAlarmType.DualTempRangeSingle:
                                case TagAlertAlarmType.DualTempRangeCumulative:
                                case TagAlertAlarmType.DualTempProbeRangeSingle:
                                case TagAlertAlarmType.DualTempProbeRangeCumulative:
                                    lowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                    higherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                    float cumulativeLowTempValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue2);
                                    float cumulativeHighTempValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue2);
                                    Y1Max.Add((int)higherValue);
                                    Y1Min.Add((int)lowerValue);
                                    Y1Max.Add((int)cumulativeHighTempValue);
                                    Y1Min.Add((int)cumulativeLowTempValue);
                                    break;
                                // On a TempTaleGeoUltraBLE device this type is treated as a high
                                // limit read from HighValue1; on any other device it is a low
                                // limit read from LowValue1. The per-alarm drawing loop further
                                // down makes the same choice.
                                case TagAlertAlarmType.MktLowAlarmLimit:
                                    var deviceType = Download.Data.DeviceConfig.DeviceType;
                                    if (deviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                                    {
                                        higherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                        Y1Max.Add((int)higherValue);
                                    }
                                    else
                                    {
                                        lowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                        Y1Min.Add((int)lowerValue);
                                    }
                                    break;
                                // TimeOnly alarms add no Y limit. Instead, each enabled entry
                                // numbered 1 to 6 in Download.Data.Alarms gets a vertical marker
                                // in its own colour. Markers are drawn only when that list holds
                                // more than one alarm, and numbers outside 1 to 6 are ignored.
                                case TagAlertAlarmType.TimeOnly:
                                    //multiple time threshold logic
                                    if (Download.Data.Alarms != null && Download.Data.Alarms.Count > 1)
                                    {
                                        foreach (var alarms in Download.Data.Alarms)
                                        {
                                            switch (alarms.AlarmNumber)
                                            {
                                                case 1:
                                                    if (alarms.AlarmEnabled)
                                                    {
                                                        // The marker sits SamplingInterval × TimeThreshold1
                                                        // seconds after the first point of DataPoints, or after
                                                        // today when DataPoints is empty. For
                                                        // example, an interval of 60 and a threshold of 30
                                                        // put it 1800 s (30 min) after that point.
                                                        var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                        SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                        DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#cc0100"));
                                                    }
                                                    break;
                                                // Placed the same way as alarm 1; only the colour
                                                // differs. Every alarm number reads TimeThreshold1.
                                                case 2:
                                                    if (alarms.AlarmEnabled)
                                                    {
                                                        var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                        SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                        DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#ff6600"));
                                                    }
                                                    break;
                                                case 3:
                                                    if (alarms.AlarmEnabled)
                                                    {
                                                        var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                        SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                        DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#666600"));
                                                    }
                                                    break;
                                                case 4:
                                                    if (alarms.AlarmEnabled)
                                                    {
                                                        var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                        SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                         DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#336666"));
                                                    }
                                                    break;
                                                case 5:
                                                    if (alarms.AlarmEnabled)
                                                    {
                                                        var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                        SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                         DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#6633cc"));
                                                    }
                                                    break;
                                                case 6:
                                                    if (alarms.AlarmEnabled)
                                                    {
                                                        var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                        SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                        DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#a170a0"));
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    break;

                            }
                        }
                    }
                }
            }
            // Y2 candidates come from enabled alarms at index 2 onward, matching the split above
            // where indices 0 and 1 went to Y1. With two or fewer enabled alarms this loop does
            // not run, and Y2 holds only the secondary series' extremes.
            if (SECONDARY_SENSOR_IS_HUMIDITY || SECONDARY_SENSOR_IS_AMBIENT)
            {
                var tempAlarm = Alarms.Where(x => x.Data.AlarmEnabled).ToList();
                for (int z = 2; z < tempAlarm.Count; z++)
                {
                    var alarm = tempAlarm[z];
                    if (alarm.Data.AlarmEnabled)
                    {
                        // Temperature types map to Y2 as they do to Y1, except that
                        // MktLowAlarmLimit always uses HighValue1 here, whatever the device type.
                        // Humidity types take their limits unconverted.
                        switch (alarm.Data.AlarmType)
                        {
                            case TagAlertAlarmType.LowTempLimitSingle:
                            case TagAlertAlarmType.LowTempLimitCumulative:
                            case TagAlertAlarmType.HighDegreeMinuteCumulative:
                            case TagAlertAlarmType.LowDegreeMinuteSingle:
                                Y2LowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                Y2Min.Add((int)Y2LowerValue);
                                break;
                            case TagAlertAlarmType.HighTempLimitSingle:
                            case TagAlertAlarmType.HighTempLimitCumulative:
                            case TagAlertAlarmType.MktHighAlarmLimit:
                            case TagAlertAlarmType.HighDegreeMinuteSingle:
                            case TagAlertAlarmType.MKTHighProbeAlarm:
                                Y2HigherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                Y2Max.Add((int)Y2HigherValue);
                                break;
                            case TagAlertAlarmType.SingleTempRangeSingle:
                            case TagAlertAlarmType.SingleTempRangeCumulative:
                            case TagAlertAlarmType.LowDegreeMinuteCumulative:
                            case TagAlertAlarmType.SingleTempProbeRangeCumulative:
                                Y2LowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                Y2HigherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                Y2Max.Add((int)Y2HigherValue);
                                Y2Min.Add((int)Y2LowerValue);
                                break;
                            case TagAlertAlarmType.DualTempRangeSingle:
                            case TagAlertAlarmType.DualTempRangeCumulative: 
                            case TagAlertAlarmType.DualTempProbeRangeSingle:
                            case TagAlertAlarmType.DualTempProbeRangeCumulative:
                                Y2LowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                Y2HigherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                float Y2cumulativeLowTempValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue2);
                                float Y2cumulativeHighTempValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue2);
                                Y2Max.Add((int)Y2HigherValue);
                                Y2Min.Add((int)Y2LowerValue);
                                Y2Max.Add((int)Y2cumulativeHighTempValue);
                                Y2Min.Add((int)Y2cumulativeLowTempValue);
                                break;
                            case TagAlertAlarmType.MktLowAlarmLimit:
                                Y2HigherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                Y2Max.Add((int)Y2HigherValue);
                                break;
                            case TagAlertAlarmType.HighHumidityLimitSingle:
                            case TagAlertAlarmType.HighHumidityLimitCumulative: // Data.HighValue1 is an int for humidity, so don't convert to Temperature Value
                                Y2HigherValue = alarm.Data.HighValue1;
                                Y2Max.Add((int)Y2HigherValue);
                                break;
                            case TagAlertAlarmType.LowHumidityLimitSingle: // Data.LowValue1 is an int for humidity, so don't convert to Temperature Value
                            case TagAlertAlarmType.LowHumidityLimitCumulative:
                                Y2LowerValue = alarm.Data.LowValue1;
                                Y2Min.Add((int)Y2LowerValue);
                                break;
                            default:
                                break;
                         }
                    }
                }
            }
            
            // The secondary axis is created before the final Y2 range is known. Its Minimum and
            // Maximum start from the Sensor2 values already held and are overwritten at the end of
            // the method, which needs this object to exist, so that step must stay after this
            // block. CrossesAt of double.MaxValue puts the axis at the far end of the horizontal
            // axis, opposite the primary axis. For an ambient secondary, the unit in the title
            // follows DataHelpers.IsC().
            if (SECONDARY_SENSOR_IS_HUMIDITY)
            {
               /* Add Secondary Y axis in which humidity graph is plotted.*/
                SecondaryY_Axis = new NumericalAxis
                {
                    Name = "Yaxis_second",
                    CrossesAt = double.MaxValue,
                    ShowMajorGridLines = false,
                    Minimum = Sensor2_ChartMin,
                    Maximum = Sensor2_ChartMax,
                    Title = new ChartAxisTitle()
                    {
                        Text = $"{TemptaleApp.Resources.Resx.Resources.HumidityLabel}       (%RH)",
                        TextColor = HumidityColor
                    },
                    LabelStyle = new ChartAxisLabelStyle()
                    {
                        LabelFormat = "0.0",
                        WrappedLabelAlignment = ChartAxisLabelAlignment.Center,
                        MaxWidth = 35,
                        TextColor = HumidityColor
                    }
                };
            }
            else if (SECONDARY_SENSOR_IS_AMBIENT)
            {
                //seconday sensor is temperature graph, so add it on secondary Y axis
                SecondaryY_Axis = new NumericalAxis
                {
                    Name = "Yaxis_second",
                    CrossesAt = double.MaxValue,
                    ShowMajorGridLines = false,
                    Minimum = Sensor2_ChartMin,
                    Maximum = Sensor2_ChartMax,
                    Title = new ChartAxisTitle()
                    {
                        Text = $"{TemptaleApp.Resources.Resx.Resources.Temperature}       ({(DataHelpers.IsC() ? "°C" : "°F")})",
                        TextColor = AmbientColor
                    },
                    LabelStyle = new ChartAxisLabelStyle()
                    {
                        LabelFormat = "0.0",
                        WrappedLabelAlignment = ChartAxisLabelAlignment.Center,
                        MaxWidth = 35,
                        TextColor = AmbientColor
                    }
                };
            }

            // Primary markers and limit lines here are drawn only when a secondary sensor exists;
            // without one, the per-alarm loop further down draws the limits. The Count check
            // always passes on this path, because an empty ambient series received a placeholder
            // above.
            if (PRIMARY_SENSOR_IS_AMBIENT && Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX !=(int)DenaliSensors.None)
            {
                if (DataPoints.Count > 0)
                {
                    // The "T" labels mark the first and last primary points: the first offset left
                    // 5 and bottom 5, the last offset right 5 and bottom 15.
                    SetTextAnnotation(DataPoints[0].Value, today, "T", AmbientColor,
                       new Microsoft.Maui.Thickness(5, 0, 0, 5));
                    SetTextAnnotation(DataPoints[DataPoints.Count - 1].Value, DataPoints[DataPoints.Count - 1].DateTime, "T", AmbientColor,
                        new Microsoft.Maui.Thickness(0, 0, 5, YCoOrdinates));
                    // Lines use the IdealRange values set above and are drawn only when
                    // CheckAlarmEnabled reports the matching Sensor1 alarm, with alarm 2 giving
                    // the low line and alarm 1 the high line. Both labels are red, anchored at
                    // today, with left margin 20 and top margin 15.
                    if (CheckAlarmEnabled(Download, (int)DenaliAlarms.Sensor1_AL2))
                    {
                        
                        SetHorizontalLineAnnotation(IdealRangeLow, AmbientColor);
                        SetTextAnnotation(IdealRangeLow, today, IdealRangeLow.ToString(), Microsoft.Maui.Graphics.Colors.Red,
                            new Microsoft.Maui.Thickness(20, YCoOrdinates, 0, 0));
                    }
                    if (CheckAlarmEnabled(Download, (int)DenaliAlarms.Sensor1_AL1))
                    {
                        SetHorizontalLineAnnotation(IdealRangeHigh, AmbientColor);
                        SetTextAnnotation(IdealRangeHigh, today, IdealRangeHigh.ToString(), Microsoft.Maui.Graphics.Colors.Red,
                            new Microsoft.Maui.Thickness(20, YCoOrdinates, 0, 0));
                    }
                }
            }
            else if (PRIMARY_SENSOR_IS_PROBE && Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX != (int)DenaliSensors.None
                && ProbeDataPoints.Count > 0)
            {
                // The probe path draws the same markers, but in the probe colour.
                SetTextAnnotation(ProbeDataPoints[0].Value, today, "T", ProbeColor,
                   new Microsoft.Maui.Thickness(5, 0, 0, 5));
                SetTextAnnotation(ProbeDataPoints[ProbeDataPoints.Count - 1].Value, ProbeDataPoints[ProbeDataPoints.Count - 1].DateTime, "T", ProbeColor,
                    new Microsoft.Maui.Thickness(0, 0, 5, YCoOrdinates));
                // Probe limit labels keep the probe colour and are anchored at todayProbe with a
                // right margin of 50, rather than at today.
                if (CheckAlarmEnabled(Download, (int)DenaliAlarms.Sensor1_AL2))
                {
                   
                    SetHorizontalLineAnnotation(IdealRangeLow, ProbeColor);
                    SetTextAnnotation(IdealRangeLow, todayProbe, IdealRangeLow.ToString(), ProbeColor,
                        new Microsoft.Maui.Thickness(0, YCoOrdinates, 50, 0));
                }
                if (CheckAlarmEnabled(Download, (int)DenaliAlarms.Sensor1_AL1))
                {
                    SetHorizontalLineAnnotation(IdealRangeHigh, ProbeColor);
                    SetTextAnnotation(IdealRangeHigh, todayProbe, IdealRangeHigh.ToString(), ProbeColor,
                         new Microsoft.Maui.Thickness(0, YCoOrdinates, 50, 0));
                }
            }

            if (SECONDARY_SENSOR_IS_HUMIDITY)
            {
                if (HumidityDataPoints.Count > 0)
                {
                    // Secondary annotations use the Y2 helpers, so they are placed against the
                    // secondary axis.
                    SetTextAnnotationY2(HumidityDataPoints[0].Value, todayHumidity, "T", HumidityColor,
                     new Microsoft.Maui.Thickness(5, 0, 0, 5));
                    SetTextAnnotationY2(HumidityDataPoints[HumidityDataPoints.Count - 1].Value, HumidityDataPoints[HumidityDataPoints.Count - 1].DateTime, "T", HumidityColor,
                        new Microsoft.Maui.Thickness(0, 0, 5, YCoOrdinates));
                    // Humidity limit lines use the Sensor2 limits. Their labels append %RH and are
                    // anchored at the last humidity point with right margin 50.
                    if (CheckAlarmEnabled(Download, (int)DenaliAlarms.Sensor2_AL2))
                    {
                        SetHorizontalLineAnnotationY2(Sensor2_IdealRangeLow, HumidityColor);
                        SetTextAnnotationY2(Sensor2_IdealRangeLow, HumidityDataPoints[HumidityDataPoints.Count - 1].DateTime, Sensor2_IdealRangeLow.ToString() + "%RH", HumidityColor,
                            new Microsoft.Maui.Thickness(0, YCoOrdinates, 50, 0));

                    }
                    if (CheckAlarmEnabled(Download, (int)DenaliAlarms.Sensor2_AL1))
                    {
                        SetHorizontalLineAnnotationY2(Sensor2_IdealRangeHigh, HumidityColor);
                        SetTextAnnotationY2(Sensor2_IdealRangeHigh, HumidityDataPoints[HumidityDataPoints.Count - 1].DateTime, Sensor2_IdealRangeHigh.ToString() + "%RH", HumidityColor,
                            new Microsoft.Maui.Thickness(0, YCoOrdinates, 50, 0));
                    }
                }
            }
            else if (SECONDARY_SENSOR_IS_AMBIENT && DataPoints.Count > 0)
            {
                SetTextAnnotationY2(DataPoints[0].Value, todayHumidity, "T", AmbientColor,
                   new Microsoft.Maui.Thickness(5, 0, 0, 5));
                SetTextAnnotationY2(DataPoints[DataPoints.Count - 1].Value, DataPoints[DataPoints.Count - 1].DateTime, "T", AmbientColor,
                    new Microsoft.Maui.Thickness(0, 0, 5, YCoOrdinates));
                // An ambient secondary's limit labels are red and anchored at the first ambient
                // point with a left margin of 50.
                if (CheckAlarmEnabled(Download, (int)DenaliAlarms.Sensor2_AL2))
                {
                    SetHorizontalLineAnnotationY2(Sensor2_IdealRangeLow, AmbientColor);
                    SetTextAnnotationY2(Sensor2_IdealRangeLow, DataPoints[0].DateTime, Sensor2_IdealRangeLow.ToString(), Microsoft.Maui.Graphics.Colors.Red,
                        new Microsoft.Maui.Thickness(50, YCoOrdinates, 0, 0));
                }
                if (CheckAlarmEnabled(Download, (int)DenaliAlarms.Sensor2_AL1))
                {
                    SetHorizontalLineAnnotationY2(Sensor2_IdealRangeHigh, AmbientColor);
                    SetTextAnnotationY2(Sensor2_IdealRangeHigh, DataPoints[0].DateTime, Sensor2_IdealRangeHigh.ToString(), Microsoft.Maui.Graphics.Colors.Red,
                        new Microsoft.Maui.Thickness(50, YCoOrdinates, 0, 0));
                }
            }
            // Without a secondary sensor, each enabled alarm is added to the Y1 candidates and
            // also drawn as horizontal lines with value labels, grouped by type as in the earlier
            // loop. Low labels take top margin 15, high labels bottom margin 15, and every line
            // and label uses the alarm's SensorGraphLineColor.
            if (Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.None)
            {
                foreach (var alarm in Alarms)
                {
                    //draw only alarms which are enabled
                    if (alarm.Data.AlarmEnabled)
                    {
                        AlarmMargin += 40;
                        switch (alarm.Data.AlarmType)
                        {
                            case TagAlertAlarmType.LowTempLimitSingle:
                            case TagAlertAlarmType.LowTempLimitCumulative:
                            case TagAlertAlarmType.HighDegreeMinuteCumulative:
                            case TagAlertAlarmType.LowDegreeMinuteSingle:
                                lowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                Y1Min.Add((int)lowerValue);
                                SetHorizontalLineAnnotation(lowerValue, alarm.SensorGraphLineColor);
                                SetTextAnnotation(lowerValue, today, lowerValue.ToString(), alarm.SensorGraphLineColor, new Microsoft.Maui.Thickness(AlarmMargin,YCoOrdinates, 0, 0));
                                break;
                            case TagAlertAlarmType.MktLowAlarmLimit:
                                // goto case sends this type to the high-limit branch on a
                                // TempTaleGeoUltraBLE device and to the low-limit branch
                                // otherwise, so it always gets one line and one label.
                                if (Download.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                                {
                                    goto case TagAlertAlarmType.MktHighAlarmLimit;
                                }
                                goto case TagAlertAlarmType.LowTempLimitSingle;
                            case TagAlertAlarmType.HighTempLimitSingle:
                            case TagAlertAlarmType.HighTempLimitCumulative:
                            case TagAlertAlarmType.MktHighAlarmLimit:
                            case TagAlertAlarmType.HighDegreeMinuteSingle:
                            case TagAlertAlarmType.MKTHighProbeAlarm:
                                higherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                Y1Max.Add((int)higherValue);
                                SetHorizontalLineAnnotation(higherValue, alarm.SensorGraphLineColor);
                                SetTextAnnotation(higherValue, today, higherValue.ToString(), alarm.SensorGraphLineColor, new Microsoft.Maui.Thickness(AlarmMargin, 0, 0, YCoOrdinates));
                                break;
                            case TagAlertAlarmType.SingleTempRangeSingle:
                            case TagAlertAlarmType.SingleTempRangeCumulative:
                            case TagAlertAlarmType.LowDegreeMinuteCumulative:
                            case TagAlertAlarmType.SingleTempProbeRangeCumulative:
                                lowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                higherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                Y1Max.Add((int)higherValue);
                                Y1Min.Add((int)lowerValue);
                                SetHorizontalLineAnnotation(lowerValue, alarm.SensorGraphLineColor);
                                SetHorizontalLineAnnotation(higherValue, alarm.SensorGraphLineColor);
                                SetTextAnnotation(lowerValue, today, lowerValue.ToString(), alarm.SensorGraphLineColor, new Microsoft.Maui.Thickness(AlarmMargin, YCoOrdinates, 0, 0));
                                SetTextAnnotation(higherValue, today, higherValue.ToString(), alarm.SensorGraphLineColor, new Microsoft.Maui.Thickness(AlarmMargin, 0, 0, YCoOrdinates));
                                break;
                            // Dual ranges draw four lines. After the first pair of labels, the
                            // margin grows by another 40, so the cumulative pair sits 40 further
                            // right.
                            case TagAlertAlarmType.DualTempRangeSingle:
                            case TagAlertAlarmType.DualTempRangeCumulative: 
                            case TagAlertAlarmType.DualTempProbeRangeSingle:
                            case TagAlertAlarmType.DualTempProbeRangeCumulative:
                                lowerValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue1);
                                higherValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue1);
                                float cumulativeLowTempValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.LowValue2);
                                float cumulativeHighTempValue = DataHelpers.GetConvertedTemperatureValue(alarm.Data.HighValue2);
                                Y1Max.Add((int)higherValue);
                                Y1Min.Add((int)lowerValue);
                                Y1Max.Add((int)cumulativeHighTempValue);
                                Y1Min.Add((int)cumulativeLowTempValue);
                                SetHorizontalLineAnnotation(lowerValue, alarm.SensorGraphLineColor);
                                SetHorizontalLineAnnotation(higherValue, alarm.SensorGraphLineColor);
                                SetHorizontalLineAnnotation(cumulativeLowTempValue, alarm.SensorGraphLineColor);
                                SetHorizontalLineAnnotation(cumulativeHighTempValue, alarm.SensorGraphLineColor);
                                SetTextAnnotation(lowerValue, today, lowerValue.ToString(), alarm.SensorGraphLineColor, new Microsoft.Maui.Thickness(AlarmMargin, YCoOrdinates, 0, 0));
                                SetTextAnnotation(higherValue, today, higherValue.ToString(), alarm.SensorGraphLineColor, new Microsoft.Maui.Thickness(AlarmMargin, 0, 0, YCoOrdinates));
                                AlarmMargin += 40;
                                SetTextAnnotation(cumulativeLowTempValue, today, cumulativeLowTempValue.ToString(), alarm.SensorGraphLineColor, new Microsoft.Maui.Thickness(AlarmMargin, YCoOrdinates, 0, 0));
                                SetTextAnnotation(cumulativeHighTempValue, today, cumulativeHighTempValue.ToString(), alarm.SensorGraphLineColor, new Microsoft.Maui.Thickness(AlarmMargin, 0, 0, YCoOrdinates));
                                break;
                            // Same marker logic as the TimeOnly case in the earlier loop: one
                            // coloured vertical line per enabled alarm numbered 1 to 6.
                            case TagAlertAlarmType.TimeOnly:
                                //multiple time threshold logic
                                if (Download.Data.Alarms != null && Download.Data.Alarms.Count > 1)
                                {
                                    foreach (var alarms in Download.Data.Alarms)
                                    {
                                        switch (alarms.AlarmNumber)
                                        {
                                            case 1:
                                                if (alarms.AlarmEnabled)
                                                {
                                                    var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                    SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                    DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#cc0100"));
                                                }
                                                break;
                                            case 2:
                                                if (alarms.AlarmEnabled)
                                                {
                                                    var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                    SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                    DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#ff6600"));
                                                }
                                                break;
                                            case 3:
                                                if (alarms.AlarmEnabled)
                                                {
                                                    var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                    SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                    DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#666600"));
                                                }
                                                break;
                                            case 4:
                                                if (alarms.AlarmEnabled)
                                                {
                                                    var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                    SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                     DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#336666"));
                                                }
                                                break;
                                            case 5:
                                                if (alarms.AlarmEnabled)
                                                {
                                                    var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                    SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                     DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#6633cc"));
                                                }
                                                break;
                                            case 6:
                                                if (alarms.AlarmEnabled)
                                                {
                                                    var time = DataPoints.Count > 0 ? DataPoints[0].DateTime : today;
                                                    SetVerticalLineAnnotation(time.AddSeconds(Download.Data.SamplingInterval * alarms.TimeThreshold1),
                                                    DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * alarms.TimeThreshold1, false, true), Microsoft.Maui.Graphics.Color.FromHex("#a170a0"));
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                break;

                        }
                    }
                }
            }

            // With both lists non-empty, the range is the merged maximum plus 5 and the merged
            // minimum minus 5. For example, Y1Max {8, 30} and Y1Min {2, -10} give ChartMax 35 and
            // ChartMin -15. The inner Count tests are always true on this path.
            if (Y1Max.Count > 0 && Y1Min.Count> 0)
            {
                var MergedYLimits = Y1Max.Concat(Y1Min);
                ChartMax = Y1Max.Count > 0 ? MergedYLimits.Max() + 5 : 0;
                ChartMin = Y1Min.Count > 0 ? MergedYLimits.Min() - 5 : 0;
            }
            else
            {
                // With one list empty, that side falls to 0: Y1Max {25} and an empty Y1Min give
                // ChartMax 30 and ChartMin 0. With both empty, both are 0.
                ChartMax = Y1Max.Count > 0 ? Y1Max.Max() + 5 : 0;
                ChartMin = Y1Min.Count > 0 ? Y1Min.Min() - 5 : 0;
            }

            // The Y2 range follows the same rule. Y2Max {70, 80} and Y2Min {30} give
            // Sensor2_ChartMax 85 and Sensor2_ChartMin 25.
            if (Y2Max.Count > 0 && Y2Min.Count > 0)
            {
                var MergedY2Limits = Y2Max.Concat(Y2Min);
                Sensor2_ChartMax = Y2Max.Count > 0 ? MergedY2Limits.Max() + 5 : 0;
                Sensor2_ChartMin = Y2Min.Count > 0 ? MergedY2Limits.Min() - 5 : 0;
            }
            else
            {
                Sensor2_ChartMax = Y2Max.Count > 0 ? Y2Max.Max() + 5 : 0;
                Sensor2_ChartMin = Y2Min.Count > 0 ? Y2Min.Min() - 5 : 0;
            }
            // Copies the final Y2 range onto the axis. The condition matches the one that built
            // SecondaryY_Axis above, so the object updated is the one created in this call.
            if (SECONDARY_SENSOR_IS_HUMIDITY || SECONDARY_SENSOR_IS_AMBIENT)
            {
                SecondaryY_Axis.Minimum = Sensor2_ChartMin;
                SecondaryY_Axis.Maximum = Sensor2_ChartMax;
            }
        }
    }
}
