/*
 * Square view; ShapeAnnotationView gets ShapeType.Square, which converts only the square's border
 * style.
 */
namespace Syncfusion.Maui.PdfViewer
{
    internal class SquareAnnotationView : ShapeAnnotationView
    {
        internal SquareAnnotationView(SquareAnnotation annotation, AnnotationSettings settings) : base(annotation, Core.Annotations.ShapeType.Square, settings)
        {
        }
    }
}
