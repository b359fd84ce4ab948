// Stands in for the parts of a cartesian chart of the Syncfusion.Maui.Charts package that the app
// builds: axes with their titles, label and grid line styles, plot bands, line and spline series
// bound to items, data label settings and the line annotations. They hold what they are given; the
// chart (SfCartesianChart) draws from them.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.Charts
{
    public enum AxisLabelsIntersectAction
    {
        None,
        Hide,
        MultipleRows,
        Wrap
    }

    public enum ChartAxisLabelAlignment
    {
        Start,
        Center,
        End
    }

    public enum ChartLabelAlignment
    {
        Start,
        Center,
        End
    }

    public enum DataLabelPlacement
    {
        Auto,
        Inner,
        Outer,
        Center
    }

    public class ChartAxisTitle
    {
        public string Text { get; set; }

        public Color TextColor { get; set; }
    }

    public class ChartAxisLabelStyle
    {
        public string LabelFormat { get; set; }

        public ChartAxisLabelAlignment WrappedLabelAlignment { get; set; }

        public double MaxWidth { get; set; } = double.NaN;

        public Color TextColor { get; set; }
    }

    public class ChartLineStyle
    {
        public Brush Stroke { get; set; }

        public DoubleCollection StrokeDashArray { get; set; }
    }

    public class ChartAxisLabelEventArgs : EventArgs
    {
        public string Label { get; set; }

        public double Position { get; internal set; }
    }

    /// <summary>
    /// These parts are plain classes, not bindable elements as in the package, so a binding or a
    /// XAML style cannot target their properties. CreateLabel stands in for the labels the package
    /// makes as it draws.
    /// </summary>
    public abstract class ChartAxis
    {
        public string Name { get; set; }

        public ChartAxisTitle Title { get; set; }

        public ChartAxisLabelStyle LabelStyle { get; set; }

        public bool ShowMajorGridLines { get; set; } = true;

        public ChartLineStyle MajorGridLineStyle { get; set; }

        public AxisLabelsIntersectAction LabelsIntersectAction { get; set; }

        public double AxisLineOffset { get; set; }

        public double CrossesAt { get; set; } = double.NaN;

        public event EventHandler<ChartAxisLabelEventArgs> LabelCreated;

        /// <summary>The text of the label at a value, after the LabelCreated handlers have had it.</summary>
        public string CreateLabel(double value)
        {
            var args = new ChartAxisLabelEventArgs { Label = FormatLabel(value), Position = value };
            LabelCreated?.Invoke(this, args);
            return args.Label;
        }

        protected abstract string FormatLabel(double value);
    }

    public class DateTimeAxis : ChartAxis
    {
        /// <summary>
        /// Without a LabelFormat, the label is the full date and time in the current culture. The
        /// package instead picks a format from the axis interval.
        /// </summary>
        protected override string FormatLabel(double value)
        {
            var time = DateTime.FromOADate(value);
            return string.IsNullOrEmpty(LabelStyle?.LabelFormat) ? time.ToString() : time.ToString(LabelStyle.LabelFormat);
        }
    }

    public class NumericalAxis : ChartAxis
    {
        public double? Minimum { get; set; }

        public double? Maximum { get; set; }

        public bool ShowMinorGridLines { get; set; }

        public ChartLineStyle MinorGridLineStyle { get; set; }

        public NumericalPlotBandCollection PlotBands { get; set; }

        protected override string FormatLabel(double value) =>
            string.IsNullOrEmpty(LabelStyle?.LabelFormat) ? value.ToString() : value.ToString(LabelStyle.LabelFormat);
    }

    public class NumericalPlotBand
    {
        public double Start { get; set; }

        public double End { get; set; }

        public Brush Fill { get; set; }
    }

    public class NumericalPlotBandCollection : ObservableCollection<NumericalPlotBand>
    {
    }

    public class CartesianDataLabelSettings
    {
        public DataLabelPlacement LabelPlacement { get; set; }
    }

    /// <summary>
    /// The series only keeps what it is given. Nothing here reads ItemsSource through XBindingPath
    /// or YBindingPath, so no point is taken from the items, whereas the package plots one point
    /// per item.
    /// </summary>
    public abstract class CartesianSeries
    {
        public IEnumerable ItemsSource { get; set; }

        public string XBindingPath { get; set; }

        public string YBindingPath { get; set; }

        public string YAxisName { get; set; }

        public string XAxisName { get; set; }

        public Brush Fill { get; set; }

        public double StrokeWidth { get; set; } = 1;

        public bool ShowDataLabels { get; set; }

        public CartesianDataLabelSettings DataLabelSettings { get; set; }

        public DataTemplate LabelTemplate { get; set; }
    }

    public class LineSeries : CartesianSeries
    {
        public bool ShowMarkers { get; set; }
    }

    public class SplineSeries : CartesianSeries
    {
        public bool ShowMarkers { get; set; }
    }

    public class ChartAnnotationLabelStyle
    {
        public ChartLabelAlignment VerticalTextAlignment { get; set; }

        public ChartLabelAlignment HorizontalTextAlignment { get; set; }

        public Color TextColor { get; set; }

        public double FontSize { get; set; } = 12;
    }

    public abstract class ChartAnnotation
    {
        public string Text { get; set; }

        public ChartAnnotationLabelStyle LabelStyle { get; set; }
    }

    public abstract class LineAnnotation : ChartAnnotation
    {
        public Brush Stroke { get; set; }

        public Brush Fill { get; set; }

        public double StrokeWidth { get; set; } = 1;

        public bool ShowAxisLabel { get; set; }

        public string XAxisName { get; set; }

        public string YAxisName { get; set; }
    }

    /// <summary>A line across the chart at a value of the Y axis.</summary>
    public class HorizontalLineAnnotation : LineAnnotation
    {
        public double Y1 { get; set; }
    }

    /// <summary>A line up the chart at a value (a time or a number) of the X axis.</summary>
    public class VerticalLineAnnotation : LineAnnotation
    {
        public object X1 { get; set; }
    }
}
