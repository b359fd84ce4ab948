// Stands in for the drawing views of Syncfusion.Maui.Core.Annotations that the PDF viewer builds its annotation
// views on (shape, ink, free text and stamp). They only draw, so they are kept plain: they hold what they are given.
using System.Runtime.CompilerServices;
using Syncfusion.Maui.Core;

[assembly: InternalsVisibleTo("Syncfusion.Maui.PdfViewer")]

namespace Syncfusion.Maui.Core.Annotations
{
    public enum BorderStyle { Solid, Cloudy }

    public enum ShapeType { Square, Circle, Line, Arrow, Polyline, Polygon }

    /// <summary>What every annotation drawing view shares: selection colour, z-order, stroke and scale.</summary>
    public abstract class AnnotationDrawableView : SfView
    {
        internal virtual Color SelectorColor => Colors.Transparent;

        internal virtual int OriginalZIndex => 0;

        internal virtual Color StrokeColor => Colors.Black;

        internal new virtual float Opacity => 1;

        internal virtual float OriginalScale => 1;

        internal virtual float StrokeThickness => 1;

        internal virtual float PageMultiplier => 1;

        internal virtual Color FillColor => Colors.Transparent;

        /// <summary>Asks for a redraw: the layout is measured again.</summary>
        internal void InvalidateDrawable() => InvalidateMeasure();
    }

    public class ShapeDrawableView : AnnotationDrawableView
    {
        internal ShapeDrawableView(ShapeType shapeType, float thickness, float opacity, Color strokeColor, Color fillColor)
        {
            ShapeType = shapeType;
        }

        internal ShapeType ShapeType { get; }

        internal float[] LinePoints { get; set; }

        internal List<PointF> PolylinePoints { get; set; }

        internal BorderStyle BorderStyle { get; set; }
    }

    public class InkDrawableView : AnnotationDrawableView
    {
        internal InkDrawableView(float thickness, float opacity, Color color)
        {
        }

        internal bool IsSignature { get; set; }

        internal List<List<float>> PointsCollection { get; private set; } = new List<List<float>>();

        internal void SetPointsCollection(List<List<float>> points) => PointsCollection = points;

    }

    public class FreeTextView : AnnotationDrawableView
    {
    }

    public class StampView : AnnotationDrawableView
    {
        internal StampView(float opacity)
        {
        }
    }
}
