/*
 * Polygon view; ShapeAnnotationView gets ShapeType.Polygon, then scales its points and converts
 * its border style.
 */
namespace Syncfusion.Maui.PdfViewer
{
    internal class PolygonAnnotationView : ShapeAnnotationView
    {
        internal PolygonAnnotationView(PolygonAnnotation annotation, AnnotationSettings settings) : base(annotation, Core.Annotations.ShapeType.Polygon, settings)
        {
        }
    }
}
