/*
 * Polyline view; ShapeAnnotationView gets ShapeType.Polyline, and the polyline's points are scaled
 * into PolylinePoints there.
 */
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    internal class PolylineAnnotationView : ShapeAnnotationView
    {
        internal PolylineAnnotationView(PolylineAnnotation annotation, AnnotationSettings settings) : base(annotation, Core.Annotations.ShapeType.Polyline, settings)
        {
        }
    }
}
