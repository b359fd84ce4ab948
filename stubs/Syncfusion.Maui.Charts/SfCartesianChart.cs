// Stands in for SfCartesianChart of the Syncfusion.Maui.Charts package: a plain view holding its
// axes, series and annotations. There is no platform renderer: GetStreamAsync draws the chart with
// SkiaSharp at its requested size (plot bands, annotation lines, the series as polylines and the
// title), which is what the app puts in its PDF report.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using SkiaSharp;
using Syncfusion.Maui.Core;

namespace Syncfusion.Maui.Charts
{
    public class SfCartesianChart : View
    {
        public object Title { get; set; }

        public ObservableCollection<ChartAxis> XAxes { get; } = new ObservableCollection<ChartAxis>();

        public ObservableCollection<ChartAxis> YAxes { get; } = new ObservableCollection<ChartAxis>();

        public ObservableCollection<CartesianSeries> Series { get; } = new ObservableCollection<CartesianSeries>();

        public ObservableCollection<ChartAnnotation> Annotations { get; } = new ObservableCollection<ChartAnnotation>();

        public Task<Stream> GetStreamAsync(ImageFileFormat format)
        {
            int width = (int)(WidthRequest > 0 ? WidthRequest : Width > 0 ? Width : 600);
            int height = (int)(HeightRequest > 0 ? HeightRequest : Height > 0 ? Height : 600);
            using var surface = SKSurface.Create(new SKImageInfo(width, height));
            Draw(surface.Canvas, width, height);
            using var image = surface.Snapshot();
            using var data = image.Encode(format == ImageFileFormat.Png ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Jpeg, 90);
            Stream stream = new MemoryStream(data.ToArray());
            return Task.FromResult(stream);
        }

        void Draw(SKCanvas canvas, int width, int height)
        {
            canvas.Clear(SKColors.White);
            var plot = new SKRect(60, 40, width - 60, height - 60);
            var points = Series.Select(s => (Series: s, Points: Points(s).ToList())).ToList();
            var xs = points.SelectMany(p => p.Points).Select(p => p.X).ToList();
            foreach (var annotation in Annotations.OfType<VerticalLineAnnotation>())
                if (ToDouble(annotation.X1) is double x)
                    xs.Add(x);
            double xMin = xs.Count > 0 ? xs.Min() : 0, xMax = xs.Count > 0 ? xs.Max() : 1;
            if (xMax <= xMin)
                xMax = xMin + 1;

            var ranges = new Dictionary<string, (double Min, double Max)>();
            foreach (var axis in YAxes.OfType<NumericalAxis>())
            {
                var own = points.Where(p => p.Series.YAxisName == axis.Name || (axis == YAxes[0] && string.IsNullOrEmpty(p.Series.YAxisName))).SelectMany(p => p.Points).Select(p => p.Y).ToList();
                double min = axis.Minimum ?? (own.Count > 0 ? own.Min() : 0), max = axis.Maximum ?? (own.Count > 0 ? own.Max() : 1);
                if (max <= min)
                    max = min + 1;
                ranges[axis.Name ?? string.Empty] = (min, max);
            }
            (double Min, double Max) Range(string name) =>
                ranges.TryGetValue(name ?? string.Empty, out var r) ? r : ranges.Count > 0 ? ranges.Values.First() : (0, 1);
            float X(double x) => plot.Left + (float)((x - xMin) / (xMax - xMin)) * plot.Width;
            float Y(double y, string axis)
            {
                var (min, max) = Range(axis);
                return plot.Bottom - (float)((y - min) / (max - min)) * plot.Height;
            }

            using var paint = new SKPaint { IsAntialias = true };
            foreach (var axis in YAxes.OfType<NumericalAxis>())
            {
                foreach (var band in axis.PlotBands ?? new NumericalPlotBandCollection())
                {
                    paint.Style = SKPaintStyle.Fill;
                    paint.Color = ToSk(band.Fill, SKColors.LightBlue);
                    canvas.DrawRect(SKRect.Create(plot.Left, Y(band.End, axis.Name), plot.Width, Y(band.Start, axis.Name) - Y(band.End, axis.Name)), paint);
                }
            }

            paint.Style = SKPaintStyle.Stroke;
            paint.StrokeWidth = 1;
            paint.Color = SKColors.Black;
            // Only the border of the plot area is drawn in this stub, with no axis lines, tick
            // labels or legend, unlike Syncfusion, which renders axes with their labels.
            canvas.DrawRect(plot, paint);

            foreach (var annotation in Annotations.OfType<LineAnnotation>())
            {
                paint.StrokeWidth = (float)annotation.StrokeWidth;
                paint.Color = ToSk(annotation.Stroke ?? annotation.Fill, SKColors.Red);
                if (annotation is HorizontalLineAnnotation h)
                    canvas.DrawLine(plot.Left, Y(h.Y1, h.YAxisName), plot.Right, Y(h.Y1, h.YAxisName), paint);
                else if (annotation is VerticalLineAnnotation v && ToDouble(v.X1) is double x)
                    canvas.DrawLine(X(x), plot.Top, X(x), plot.Bottom, paint);
            }

            foreach (var (series, list) in points)
            {
                if (series.StrokeWidth <= 0 || list.Count < 2)
                    continue;
                paint.StrokeWidth = (float)series.StrokeWidth;
                paint.Color = ToSk(series.Fill, SKColors.Teal);
                using var path = new SKPath();
                path.MoveTo(X(list[0].X), Y(list[0].Y, series.YAxisName));
                foreach (var point in list.Skip(1))
                    path.LineTo(X(point.X), Y(point.Y, series.YAxisName));
                canvas.DrawPath(path, paint);
            }

            if (Title != null)
            {
                using var font = new SKFont(SKTypeface.Default, 16);
                using var text = new SKPaint { IsAntialias = true, Color = SKColors.Black };
                // A Title that is a view is drawn here as the text of its ToString, unlike
                // Syncfusion, which shows a view title as the view itself.
                canvas.DrawText(Title.ToString(), plot.Left, 25, font, text);
            }
        }

        static IEnumerable<(double X, double Y)> Points(CartesianSeries series)
        {
            if (series.ItemsSource == null)
                yield break;
            foreach (var item in series.ItemsSource)
            {
                var x = ToDouble(Read(item, series.XBindingPath));
                var y = ToDouble(Read(item, series.YBindingPath));
                if (x is double px && y is double py && !double.IsNaN(py))
                    yield return (px, py);
            }
        }

        static object Read(object item, string path) =>
            item == null || string.IsNullOrEmpty(path) ? null : item.GetType().GetProperty(path)?.GetValue(item);

        static double? ToDouble(object value) => value switch
        {
            null => null,
            DateTime time => time.ToOADate(),
            DateTimeOffset time => time.DateTime.ToOADate(),
            IConvertible convertible => convertible.ToDouble(System.Globalization.CultureInfo.InvariantCulture),
            _ => null
        };

        static SKColor ToSk(Brush brush, SKColor fallback)
        {
            if (brush is SolidColorBrush solid && solid.Color != null)
            {
                var c = solid.Color;
                return new SKColor((byte)(c.Red * 255), (byte)(c.Green * 255), (byte)(c.Blue * 255), (byte)(c.Alpha * 255));
            }
            return fallback;
        }
    }
}
