/*
 * Builds a Syncfusion cartesian chart from a tag download. The private Set helpers only queue
 * work: they append text labels to TextAnnotationPoints or TextAnnotationPointsY2 and line
 * annotations to ChartAnnotations. CreateGEOXChartStream later reads those collections, together
 * with the data point lists, and turns them into axes, series and annotations. The helpers must
 * therefore run before the chart is built, because nothing queued afterwards reaches that chart.
 * The first configuration's sensor indexes decide which series are drawn. Series for the secondary
 * sensor are bound to the axis named "Yaxis_second".
 */
using Microsoft.Maui;
using com.zenmera.protobuf.denalinextgen;
using Syncfusion.Maui.Charts;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Resources.Resx;
using DataPoint = TemptaleApp.Models.Bluetooth.DataPoint;

namespace TemptaleApp.Services;

public partial class TagAlertDocumentService : ITagAlertDocumentService
{
    /// <summary>
    /// Returns true when any configuration has this alarm index with ALARM_ENABLE set, and false
    /// when the list is empty. If the same index appears more than once, one enabled entry is
    /// enough.
    /// </summary>
    private bool CheckAlarmEnabled(TagAlertNfcDownloadViewModel Download, int Alarmindex)
    {
        return Download.Data.BLEData.DenaliConfigurations.Exists(X =>
            X.ALARM_INDEX == Alarmindex && X.ALARM_ENABLE);
    }

    /// <summary>
    /// Wraps the single point in its own list, and the chart later turns each list into its own
    /// series. The label template reads item[0], so each label keeps its own text, colour and
    /// margin. Y1 is in the units of the primary Y axis.
    /// </summary>
    private void SetTextAnnotation(double Y1, DateTime X1, string value, Color textColor, Thickness margin)
    {
        List<Models.Bluetooth.TextAnnotationPoint> textAnnotationPoints = new();
        Models.Bluetooth.TextAnnotationPoint annotationPoint = new()
        {
            DateTime = X1,
            Value = Y1,
            DisplayValue = value,
            TextColor = textColor,
            Margin = margin
        };
        textAnnotationPoints.Add(annotationPoint);
        TextAnnotationPoints.Add(textAnnotationPoints);
    }

    /// <summary>
    /// Works like SetTextAnnotation, but the list goes to TextAnnotationPointsY2. Its series are
    /// bound to "Yaxis_second", so Y1 is read in that axis's units.
    /// </summary>
    private void SetTextAnnotationY2(double Y1, DateTime X1, string value, Color textColor, Thickness margin)
    {
        List<Models.Bluetooth.TextAnnotationPoint> textAnnotationPoints = new();
        Models.Bluetooth.TextAnnotationPoint annotationPoint = new()
        {
            DateTime = X1,
            Value = Y1,
            DisplayValue = value,
            TextColor = textColor,
            Margin = margin
        };
        textAnnotationPoints.Add(annotationPoint);
        TextAnnotationPointsY2.Add(textAnnotationPoints);
    }

    /// <summary>
    /// Queues a 2-wide horizontal line at Y1 on the primary Y axis. ShowAxisLabel is false, so the
    /// value is not repeated on the axis.
    /// </summary>
    private void SetHorizontalLineAnnotation(double Y1, Color strokeColor)
    {
        ChartAnnotations.Add(
            new HorizontalLineAnnotation
            {
                Y1 = Y1,
                Stroke = strokeColor,
                StrokeWidth = 2,
                ShowAxisLabel = false
            });
    }

    /// <summary>
    /// Places the line by the "Yaxis_second" axis, the same name the secondary series use, so Y1 is
    /// a secondary-sensor value.
    /// </summary>
    private void SetHorizontalLineAnnotationY2(double Y1, Color strokeColor)
    {
        ChartAnnotations.Add(
            new HorizontalLineAnnotation
            {
                YAxisName = "Yaxis_second",
                Y1 = Y1,
                Stroke = strokeColor,
                StrokeWidth = 2,
                ShowAxisLabel = false
            });
    }

    /// <summary>
    /// Queues a 1-wide vertical line at dateTime, with its text centred in the same colour as the
    /// line.
    /// </summary>
    private void SetVerticalLineAnnotation(DateTime dateTime, string text, Color strokeColor)
    {
        ChartAnnotations.Add(
            new VerticalLineAnnotation
            {
                X1 = dateTime,
                StrokeWidth = 1,
                Fill = strokeColor,
                Text = text,
                LabelStyle = new ChartAnnotationLabelStyle
                {
                    VerticalTextAlignment = ChartLabelAlignment.Center,
                    HorizontalTextAlignment = ChartLabelAlignment.Center,
                    TextColor = strokeColor,
                    FontSize = 14
                }
            });
    }

    /// <summary>
    /// Reads DenaliConfigurations[0] several times, so the download needs at least one
    /// configuration. An empty list throws ArgumentOutOfRangeException.
    /// </summary>
    public SfCartesianChart CreateGEOXChartStream(TagAlertNfcDownloadViewModel Download)
    {
        SfCartesianChart chart = new()
        {
            Title =
                $"{GetTitle(Download)} {Resources.Resx.Resources.SerialNumberLabel} {Download.Data.SerialNumber}",
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        // Tick labels use dateFormat and wrap within a width of 100. Grid lines are dotted: 1 unit
        // drawn, then 1 unit of gap.
        DateTimeAxis primaryXAxis = new()
        {
            ShowMajorGridLines = true,
            LabelsIntersectAction = AxisLabelsIntersectAction.Wrap,
            Title = new ChartAxisTitle { Text = Resources.Resx.Resources.DateAndTimeLabel },
            LabelStyle = new ChartAxisLabelStyle
            {
                LabelFormat = dateFormat, WrappedLabelAlignment = ChartAxisLabelAlignment.Center,
                MaxWidth = 100,
            },
            MajorGridLineStyle = new ChartLineStyle
                { Stroke = Colors.Black, StrokeDashArray = new DoubleCollection(new[] { 1d, 1d }) }
        };

        // The range is fixed to ChartMin..ChartMax rather than fitted to the data, and
        // StripLineCollection supplies the plot bands. If the primary sensor is the internal
        // ambient one, the title and labels use the temperature text and AmbientColor; any other
        // sensor uses the probe text and ProbeColor. The unit suffix follows DataHelpers.IsC().
        NumericalAxis primaryYAxis = new()
        {
            ShowMajorGridLines = true,
            PlotBands = StripLineCollection,
            AxisLineOffset = 20,
            ShowMinorGridLines = true,
            Minimum = ChartMin,
            Maximum = ChartMax,
            Title = new ChartAxisTitle
            {
                Text =
                    $"{(Download.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient ? Resources.Resx.Resources.Temperature : Resources.Resx.Resources.ProbeTempLabel)}       ({(TemptaleApp.Helpers.DataHelpers.IsC() ? "°C" : "°F")})",
                TextColor = Download.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient
                    ? AmbientColor
                    : ProbeColor
            },

            LabelStyle =
                new ChartAxisLabelStyle
                {
                    LabelFormat = "0.0", WrappedLabelAlignment = ChartAxisLabelAlignment.Center, MaxWidth = 35,
                    TextColor = Download.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient
                        ? AmbientColor
                        : ProbeColor
                },
            MajorGridLineStyle = new ChartLineStyle
                { Stroke = Colors.Black, StrokeDashArray = new DoubleCollection(new[] { 1d, 1d }) },
            MinorGridLineStyle = new ChartLineStyle
            {
                Stroke = Colors.Transparent
            }
        };
        // Parses each generated label back into a DateTime and formats it again with CultureInfo,
        // so the axis text follows that culture. Label text that Convert.ToDateTime cannot parse
        // throws FormatException.
        primaryXAxis.LabelCreated += (s, e) =>
        {
            DateTime dateTime = Convert.ToDateTime(e.Label);
            e.Label = dateTime.ToString(dateFormat, CultureInfo);
        };
        
        chart.XAxes.Add(primaryXAxis);
        chart.YAxes.Add(primaryYAxis);

        // The second Y axis is added only when it has been set, yet the secondary series and
        // annotations still refer to "Yaxis_second".
        if(SecondaryY_Axis != null)
            chart.YAxes.Add(SecondaryY_Axis);

        // Internal ambient plots DataPoints. Every other primary sensor index falls through to
        // ProbeDataPoints.
        if (Download.Data.BLEData.DenaliConfigurations[0].PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
        {
            chart.Series.Add(new LineSeries
            {
                ItemsSource = DataPoints,
                XBindingPath = "DateTime",
                YBindingPath = "Value",
                StrokeWidth = 1,
                Fill = AmbientColor
            });
        }
        else
        {
            chart.Series.Add(new LineSeries
            {
                ItemsSource = ProbeDataPoints,
                XBindingPath = "DateTime",
                YBindingPath = "Value",
                StrokeWidth = 1,
                Fill = ProbeColor
            });
        }

        // The secondary sensor adds a spline on the second axis: humidity points, or ambient
        // points when the secondary sensor is internal ambient. Any other index adds no secondary
        // series.
        if (Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalHumidity)
        {
            chart.Series.Add(new SplineSeries
            {
                ItemsSource = HumidityDataPoints,
                YAxisName="Yaxis_second",
                XBindingPath = "DateTime",
                YBindingPath = "Value",
                Fill = HumidityColor,
                StrokeWidth = 1
            });
        }
        else if (Download.Data.BLEData.DenaliConfigurations[0].SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
        {
            chart.Series.Add(new SplineSeries
            {
                ItemsSource = DataPoints,
                YAxisName="Yaxis_second",
                XBindingPath = "DateTime",
                YBindingPath = "Value",
                Fill = AmbientColor,
                StrokeWidth = 1
            });
        }

        // A zero-width line hides the connecting strokes, so each marked point shows only its
        // label, a 30x30 "event_mark" image. A null or empty list is skipped.
        if (MarkedPoints?.Count > 0)
        {
            chart.Series.Add(new LineSeries
            {
                ItemsSource = MarkedPoints,
                XBindingPath = "DateTime",
                YBindingPath = "Value",
                StrokeWidth = 0,
                ShowDataLabels = true,
                DataLabelSettings = new CartesianDataLabelSettings
                    { LabelPlacement = DataLabelPlacement.Center },
                LabelTemplate = new DataTemplate(() => new StackLayout
                {
                    BackgroundColor = Colors.Transparent,
                    Children =
                    {
                        new ImageButton
                        {
                            Source = "event_mark", WidthRequest = 30, HeightRequest = 30
                        }
                    }
                })
            });
        }

        // Fixed 600x600 size, set after the series and before the label series are added.
        chart.WidthRequest = 600;
        chart.HeightRequest = 600;
        // Each one-point list becomes an invisible line with markers off, so only the data label
        // is drawn at that point. The lambda captures item, so each template reads its own
        // item[0].
        TextAnnotationPoints.ForEach(item => chart.Series.Add(new LineSeries
        {
            ItemsSource = item,
            XBindingPath = "DateTime",
            YBindingPath = "Value",
            StrokeWidth = 0,
            ShowDataLabels = true,
            ShowMarkers = false,
            LabelTemplate = new DataTemplate(() => new StackLayout
            {
                Children = { new Label { Text = item[0].DisplayValue, FontSize = 10, Margin = item[0].Margin, TextColor = item[0].TextColor } }
            }),
            DataLabelSettings = new CartesianDataLabelSettings()
                { LabelPlacement = DataLabelPlacement.Center },
        }));
        // Same as above for labels queued by SetTextAnnotationY2, placed against "Yaxis_second".
        TextAnnotationPointsY2.ForEach(item => chart.Series.Add(new LineSeries
        {
            YAxisName = "Yaxis_second",
            ItemsSource = item,
            XBindingPath = "DateTime",
            YBindingPath = "Value",
            StrokeWidth = 0,
            ShowDataLabels = true,
            ShowMarkers = false,
            LabelTemplate = new DataTemplate(() => new StackLayout
            {
                Children = { new Label { Text = item[0].DisplayValue, FontSize = 10, Margin = item[0].Margin, TextColor = item[0].TextColor } }
            }),
            DataLabelSettings = new CartesianDataLabelSettings()
                { LabelPlacement = DataLabelPlacement.Center },
        }));
        
        // Moves the queued horizontal and vertical line annotations onto the chart, in the order
        // they were added.
        ChartAnnotations.ForEach(item => chart.Annotations.Add(item));
        return chart;
    }
}
