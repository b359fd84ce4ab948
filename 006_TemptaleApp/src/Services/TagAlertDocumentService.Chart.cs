/*
 * Builds a temperature-over-time chart from a downloaded tag, in two steps that share state on the
 * service. GraphChartInit resets and fills DataPoints, MarkedPoints, Alarms, StripLineCollection,
 * ChartAnnotations, TextAnnotationPoints, ChartMin and ChartMax from the download.
 * CreateChartStream only reads that state to assemble an SfCartesianChart, so GraphChartInit must
 * run first for the same download. SetChartStream only stores a stream reference in a field.
 */
using Syncfusion.Maui.Charts;
using Microsoft.Maui.Graphics;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using System.Collections.ObjectModel;
using TemptaleApp.Helpers;
using Microsoft.Maui.Controls.Shapes;
using CommunityToolkit.Mvvm.ComponentModel;
using TemptaleApp.Models.Bluetooth;
using CommunityToolkit.Maui;

namespace TemptaleApp.Services;

public partial class TagAlertDocumentService : ITagAlertDocumentService
{
    #region Public Methods

    /// <summary>
    /// Set Chart stream to be used.
    /// </summary>
    /// <param name="_chartStream">Stream of Chart</param>
    public void SetChartStream(Stream _chartStream)
    {
        chartStream = _chartStream;
    }

    /// <summary>
    /// Prepares chart state: converts readings, draws the ideal-range band and alarm limit lines,
    /// and queues labels. It also gathers integer bounds, which become the Y range padded by one.
    /// The casts truncate toward zero, and the ±1 padding covers that loss. For example, readings
    /// from -3.7 to 7.6 give Min -3 and Max 7, so ChartMin is -4 and ChartMax is 8, and both
    /// extremes stay visible.
    /// </summary>
    public void GraphChartInit(TagAlertNfcDownloadViewModel Download)
    {
        List<int> MaxList = new List<int>();
        List<int> MinList = new List<int>();
        DateTime InitialDateTime;
        // Pixel offset used in label margins to push a limit label off its line: as a bottom
        // margin it lifts the label, as a top margin it lowers it.
        int ChartAxisMargin = 15;
        TextAnnotationPoints = new List<List<TextAnnotationPoint>>();
        // Each formatted alarm is wrapped together with the whole download data, so the loop below
        // can read both the alarm settings and its graph line colour.
        Alarms = new ObservableCollection<TagAlertAlarmDataViewModel>(Download.FormattedAlarms.Select(x => new TagAlertAlarmDataViewModel(x.Data, Download.Data, true)));
        // The null-conditional passes null to the converter when the download carries no BLE data.
        DataPoints = DataHelpers.GetConvertedDataPoints(Download.Data.BLEData?.GraphDataPoint, true);
        MarkedPoints = DataHelpers.GetConvertedDataPoints(Download.Data.BLEData?.MarkedDataPoint, true);

        #region Add Min Max to List

        // When there are no readings, the configured time (shifted to local time) becomes the
        // start. A zero-valued placeholder point is added so the series has something to plot and
        // DataPoints[0] is valid below. The placeholder is not added to MaxList or MinList.
        if (DataPoints.Count > 0)
        {
            MaxList.Add((int)DataPoints.Max(v => v.Value));
            MinList.Add((int)DataPoints.Min(v => v.Value));
            // Every limit and ideal-range label is anchored at this first timestamp, so those
            // labels line up at the left edge of the plot.
            InitialDateTime = DataPoints[0].DateTime;
        }
        else
        {
            InitialDateTime = Download.Data.TimeConfigured.ToLocalTime();
            DataPoints.Add(new DataPoint { Sequence_number = 1, DateTime = InitialDateTime, Value = 0 });
        }
        #endregion Add Min Max to List

        #region Chart Set Ideal Range and Striplines

        StripLineCollection = new NumericalPlotBandCollection();
        ChartAnnotations = new List<ChartAnnotation>();

        // The ideal range is drawn as a half-transparent plot band on the Y axis, and its ends
        // also widen the chart bounds.
        if (Download.Data.IdealRangeEnabled)
        {
            IdealRangeLow = DataHelpers.GetConvertedTemperatureValue(Download.Data.IdealRangeLow);
            IdealRangeHigh = DataHelpers.GetConvertedTemperatureValue(Download.Data.IdealRangeHigh);

            StripLineCollection.Add(new NumericalPlotBand
            {
                Start = IdealRangeLow,
                End = IdealRangeHigh,
                Fill = (Brush)IdealRangecolor.MultiplyAlpha((float)0.5),
            });

            // Add Min and Max text annotations
            MinList.Add((int)IdealRangeLow);
            MaxList.Add((int)IdealRangeHigh);
            // The high value gets a bottom margin so it sits above the band, and the low value
            // gets a top margin so it sits below it. Thickness order is left, top, right, bottom.
            SetTextAnnotation(IdealRangeHigh, InitialDateTime, IdealRangeHigh.ToString(), IdealRangecolor, new Thickness(20, 0, 0, ChartAxisMargin));
            SetTextAnnotation(IdealRangeLow, InitialDateTime, IdealRangeLow.ToString(), IdealRangecolor, new Thickness(20, ChartAxisMargin, 0, 0));
        }


        // The branch above guarantees at least one point here. "T" marks the first and last
        // readings; with only the placeholder, both land on the same point.
        if (DataPoints.Count > 0)
        {
            SetTextAnnotation(DataPoints[0].Value, InitialDateTime, "T", TempRangeColor, new Thickness(5, 0, 0, 5));
            SetTextAnnotation(DataPoints[DataPoints.Count - 1].Value, DataPoints[DataPoints.Count - 1].DateTime, "T", TempRangeColor, new Thickness(0, 0, 5, ChartAxisMargin));
        }

        #endregion Chart Set Ideal Range

        #region Chart Alarms

        float AlarmLow, AlarmHigh;
        // Horizontal label offset for limit values. It grows by 40 before each enabled alarm's
        // labels so that successive alarms do not overlap. Example: the first enabled alarm uses
        // 60; a second, dual-range alarm uses 100 for its first pair and 140 for its second; a
        // third alarm then uses 180.
        double Margin = 20;

        //Add Alarms
        foreach (var Alarm in Alarms)
        {
            // Disabled alarms draw nothing, add no bounds and do not advance Margin.
            if (Alarm.Data.AlarmEnabled)
            {
                Margin += 40;
                switch (Alarm.Data.AlarmType)
                {
                    // Low-limit kinds use only LowValue1. They draw one line and put the label
                    // beneath it.
                    case TagAlertAlarmType.LowTempLimitSingle:
                    case TagAlertAlarmType.LowTempLimitCumulative:
                    case TagAlertAlarmType.MktLowAlarmLimit:
                        AlarmLow = DataHelpers.GetConvertedTemperatureValue(Alarm.Data.LowValue1);
                        MinList.Add((int)AlarmLow);

                        //Add Horizontal Line Annotation
                        SetHorizontalLineAnnotation(AlarmLow, Alarm.SensorGraphLineColor);
                        SetTextAnnotation(AlarmLow, InitialDateTime, AlarmLow.ToString(), Alarm.SensorGraphLineColor, new Thickness(Margin, ChartAxisMargin, 0, 0));
                        break;
                    // High-limit kinds use only HighValue1. They draw one line and put the label
                    // above it.
                    case TagAlertAlarmType.HighTempLimitSingle:
                    case TagAlertAlarmType.HighTempLimitCumulative:
                    case TagAlertAlarmType.MktHighAlarmLimit:
                        AlarmHigh = DataHelpers.GetConvertedTemperatureValue(Alarm.Data.HighValue1);
                        MaxList.Add((int)AlarmHigh);

                        //Add Horizontal Line Annotation
                        SetHorizontalLineAnnotation(AlarmHigh, Alarm.SensorGraphLineColor);
                        SetTextAnnotation(AlarmHigh, InitialDateTime, AlarmHigh.ToString(), Alarm.SensorGraphLineColor, new Thickness(Margin, 0, 0, ChartAxisMargin));
                        break;
                    // A single range draws both limits from the first value pair. Both labels
                    // share this alarm's offset.
                    case TagAlertAlarmType.SingleTempRangeSingle:
                    case TagAlertAlarmType.SingleTempRangeCumulative:
                        AlarmLow = DataHelpers.GetConvertedTemperatureValue(Alarm.Data.LowValue1);
                        AlarmHigh = DataHelpers.GetConvertedTemperatureValue(Alarm.Data.HighValue1);
                        MaxList.Add((int)AlarmHigh);
                        MinList.Add((int)AlarmLow);

                        //Add Horizontal Line Annotation
                        SetHorizontalLineAnnotation(AlarmLow, Alarm.SensorGraphLineColor);
                        SetHorizontalLineAnnotation(AlarmHigh, Alarm.SensorGraphLineColor);

                        SetTextAnnotation(AlarmLow, InitialDateTime, AlarmLow.ToString(), Alarm.SensorGraphLineColor, new Thickness(Margin, ChartAxisMargin, 0, 0));
                        SetTextAnnotation(AlarmHigh, InitialDateTime, AlarmHigh.ToString(), Alarm.SensorGraphLineColor, new Thickness(Margin, 0, 0, ChartAxisMargin));
                        break;
                    // A dual range adds both value pairs to the bounds and draws four lines. The
                    // second pair's labels move another 40 right so they do not cover the first
                    // pair's labels.
                    case TagAlertAlarmType.DualTempRangeSingle:
                    case TagAlertAlarmType.DualTempRangeCumulative:
                        AlarmLow = DataHelpers.GetConvertedTemperatureValue(Alarm.Data.LowValue1);
                        AlarmHigh = DataHelpers.GetConvertedTemperatureValue(Alarm.Data.HighValue1);
                        float AlarmLow2 = DataHelpers.GetConvertedTemperatureValue(Alarm.Data.LowValue2);
                        float AlarmHigh2 = DataHelpers.GetConvertedTemperatureValue(Alarm.Data.HighValue2);
                        MaxList.Add((int)AlarmHigh);
                        MinList.Add((int)AlarmLow);
                        MaxList.Add((int)AlarmHigh2);
                        MinList.Add((int)AlarmLow2);

                        //Add Horizontal Line Annotation
                        SetHorizontalLineAnnotation(AlarmLow, Alarm.SensorGraphLineColor);
                        SetHorizontalLineAnnotation(AlarmHigh, Alarm.SensorGraphLineColor);
                        SetHorizontalLineAnnotation(AlarmLow2, Alarm.SensorGraphLineColor);
                        SetHorizontalLineAnnotation(AlarmHigh2, Alarm.SensorGraphLineColor);

                        SetTextAnnotation(AlarmLow, InitialDateTime, AlarmLow.ToString(), Alarm.SensorGraphLineColor, new Thickness(Margin, ChartAxisMargin, 0, 0));
                        SetTextAnnotation(AlarmHigh, InitialDateTime, AlarmHigh.ToString(), Alarm.SensorGraphLineColor, new Thickness(Margin, 0, 0, ChartAxisMargin));

                        Margin += 40;
                        SetTextAnnotation(AlarmLow2, InitialDateTime, AlarmLow2.ToString(), Alarm.SensorGraphLineColor, new Thickness(Margin, ChartAxisMargin, 0, 0));
                        SetTextAnnotation(AlarmHigh2, InitialDateTime, AlarmHigh2.ToString(), Alarm.SensorGraphLineColor, new Thickness(Margin, 0, 0, ChartAxisMargin));
                        break;
                    // A time-only alarm draws nothing of its own. Instead it walks every
                    // configured alarm on the download, but only when more than one is configured.
                    // It also adds nothing to the Y bounds.
                    case TagAlertAlarmType.TimeOnly:
                        if (Download.Data.Alarms is not null && Download.Data.Alarms.Count > 1)
                        {
                            foreach (var configuredAlarm in Download.Data.Alarms)
                            {
                                // Alarm numbers 1 to 6 each get a fixed colour for their vertical
                                // line; any other number is ignored.
                                switch (configuredAlarm.AlarmNumber)
                                {
                                    case 1:
                                        if (configuredAlarm.AlarmEnabled)
                                        {
                                            SetVerticalLineAnnotation(DataPoints[0].DateTime.AddSeconds(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1), DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1, false,true), Color.FromHex("#cc0100"));
                                        }
                                        break;
                                    case 2:
                                        if (configuredAlarm.AlarmEnabled)
                                        {
                                            SetVerticalLineAnnotation(DataPoints[0].DateTime.AddSeconds(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1), DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1, false,true), Color.FromHex("#ff6600"));
                                        }

                                        break;
                                    case 3:
                                        if (configuredAlarm.AlarmEnabled)
                                        {
                                            SetVerticalLineAnnotation(DataPoints[0].DateTime.AddSeconds(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1), DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1, false,true), Color.FromHex("#666600"));
                                        }
                                        break;
                                    case 4:
                                        if (configuredAlarm.AlarmEnabled)
                                        {
                                            SetVerticalLineAnnotation(DataPoints[0].DateTime.AddSeconds(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1), DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1, false,true), Color.FromHex("#336666"));
                                        }
                                        break;
                                    case 5:
                                        if (configuredAlarm.AlarmEnabled)
                                        {
                                            SetVerticalLineAnnotation(DataPoints[0].DateTime.AddSeconds(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1), DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1, false,true), Color.FromHex("#6633cc"));
                                        }
                                        break;
                                    case 6:
                                        if (configuredAlarm.AlarmEnabled)
                                        {
                                            SetVerticalLineAnnotation(DataPoints[0].DateTime.AddSeconds(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1), DataHelpers.GetTimeThresholdString(Download.Data.SamplingInterval * configuredAlarm.TimeThreshold1, false,true), Color.FromHex("#a170a0"));
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion Chart Alarm
        // With empty lists both bounds are 0. Otherwise the extremes are padded by one degree each
        // way, e.g. bounds 2 and 8 give an axis from 1 to 9.
        ChartMax = MaxList.Count > 0 ? MaxList.Max() + 1 : 0;
        ChartMin = MinList.Count > 0 ? MinList.Min() - 1 : 0;
    }

    /// <summary>
    /// Create a Chart for Chart data using temperature points
    /// </summary>
    /// <param name="Download">Downloaded tag data</param>
    public SfCartesianChart CreateChartStream(TagAlertNfcDownloadViewModel Download)
    {
        // Reads only the state left by GraphChartInit. The title pairs the localized serial-number
        // label with the tag's serial number.
        SfCartesianChart syncChart = new SfCartesianChart
        {
            Title = string.Format("{0}: {1}", Resources.Resx.Resources.TTUltraSerialNumberLabel, Download.Data.SerialNumber),
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        #region Create Axes

        DateTimeAxis datetimeaxis = new DateTimeAxis()
        {
            ShowMajorGridLines = true,
            LabelsIntersectAction = AxisLabelsIntersectAction.Wrap,
            Title = new ChartAxisTitle
            {
                Text = Resources.Resx.Resources.DateAndTimeLabel
            },
            LabelStyle = new ChartAxisLabelStyle
            {
                LabelFormat = dateFormat,
                WrappedLabelAlignment = ChartAxisLabelAlignment.Center,
                MaxWidth = 100
            },
            MajorGridLineStyle = new ChartLineStyle()
            {
                Stroke = Brush.Black,
                StrokeDashArray = new DoubleCollection { 1, 1 }
            }
        };

        // Labels arrive as text. Each one is parsed back to a DateTime and re-rendered with
        // dateFormat and the service's CultureInfo, so dates follow that culture rather than the
        // chart's default. Convert.ToDateTime throws FormatException on text it cannot parse.
        datetimeaxis.LabelCreated += (object s, ChartAxisLabelEventArgs e) =>
        {
            DateTime dateTime = Convert.ToDateTime(e.Label);
            e.Label = dateTime.ToString(dateFormat, CultureInfo);
        };
        syncChart.XAxes.Add(datetimeaxis);

        // The Y range comes from ChartMin and ChartMax, and the ideal-range band rides on this
        // axis as a plot band. The unit suffix follows the current Celsius or Fahrenheit setting.
        syncChart.YAxes.Add(new NumericalAxis()
        {
            ShowMajorGridLines = true,
            PlotBands = StripLineCollection, // Stripline ranges
            AxisLineOffset = 20,
            ShowMinorGridLines = true,
            Minimum = ChartMin,
            Maximum = ChartMax,
            Title = new ChartAxisTitle
            {
                Text = $"{Resources.Resx.Resources.Temperature}       ({(DataHelpers.IsC()? "°C" : "°F")})",
                TextColor = TempRangeColor
            },
            LabelStyle = new ChartAxisLabelStyle
            {
                LabelFormat = "0.0",
                WrappedLabelAlignment = ChartAxisLabelAlignment.Center,
                MaxWidth = 35
            },
            MajorGridLineStyle = new ChartLineStyle()
            {
                Stroke = Brush.Black,
                StrokeDashArray = new DoubleCollection { 1, 1 }
            },
            MinorGridLineStyle = new ChartLineStyle()
            {
                Stroke = Brush.Transparent
            }
        });

        #endregion Create Axes

        #region Create Series

        // Temperature Line Series collection for each data in DataPoints
        syncChart.Series.Add(new LineSeries
        {
            ItemsSource = DataPoints, // The temperature data collection for each point
            XBindingPath = "DateTime", // The DateTime property of each point
            YBindingPath = "Value", // The Value property of each point (temperature)
            StrokeWidth = 1,
            Fill = TempRangeColor,
        });

        // Event mark indicators
        if (MarkedPoints?.Count > 0)
        {
            // Marked points use a zero-width line, so only their data labels show. Each label is
            // an event-mark image centred on the point.
            syncChart.Series.Add(new LineSeries
            {
                ItemsSource = MarkedPoints,
                XBindingPath = "DateTime",
                YBindingPath = "Value",
                StrokeWidth = 0,
                ShowDataLabels = true,

                DataLabelSettings = new CartesianDataLabelSettings
                {
                    LabelPlacement = Syncfusion.Maui.Charts.DataLabelPlacement.Center,
                },

                LabelTemplate = new DataTemplate(() =>
                {
                    var label = new StackLayout
                    {
                        BackgroundColor = Colors.Transparent,
                        Children =
                        {
                            new ImageButton{Source="event_mark",WidthRequest=30, HeightRequest=30}
                        },
                    };
                    return label;
                })
            });
        }
        
        // Graph size is set to 600x600
        syncChart.WidthRequest = 600;
        // The fixed 600×600 size gives the chart real dimensions regardless of the layout that
        // hosts it.
        syncChart.HeightRequest = 600;

        #region Create Text Annotations

        // Each queued label list becomes its own invisible series, so its template can use that
        // list's own text, margin and colour. The template reads item[0], so each list needs at
        // least one point. Every point in a list shows the first point's text.
        TextAnnotationPoints.ForEach(item => {
            syncChart.Series.Add(new LineSeries
            {
                ItemsSource = item,
                XBindingPath = "DateTime",
                YBindingPath = "Value",
                StrokeWidth = 0,
                ShowMarkers = false,
                ShowDataLabels = true,
                LabelTemplate = new DataTemplate(() =>
                {
                    var label = new StackLayout
                    {
                        Children =
                        {
                            new Label { Text = item[0].DisplayValue, 
                            FontSize = 10, Margin = item[0].Margin, 
                            TextColor = item[0].TextColor},
                        }
                    };
                    return label;
                }),
                DataLabelSettings = new CartesianDataLabelSettings
                {
                    LabelPlacement = Syncfusion.Maui.Charts.DataLabelPlacement.Center,
                },
            });
        });
        // Lines built during GraphChartInit are copied onto the chart here. Calling this again
        // without re-running GraphChartInit reuses the same annotation objects.
        ChartAnnotations.ForEach(item => {
            syncChart.Annotations.Add(item);
        });

        #endregion Create Annotations
            

        #endregion Create Series

        // The chart is returned fully configured with axes, series and annotations.
        return syncChart;
    }

    #endregion
}
