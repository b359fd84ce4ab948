/*
 * Line view; the base scales the line's first four coordinates into LinePoints, using the shape
 * type the caller passes.
 */
using Color = Microsoft.Maui.Graphics.Color;

namespace Syncfusion.Maui.PdfViewer
{
    internal class LineAnnotationView : ShapeAnnotationView
    {
        internal LineAnnotationView(LineAnnotation annotation, Core.Annotations.ShapeType shapeType, AnnotationSettings settings) : base(annotation, shapeType, settings)
        {
        }
    }
}
