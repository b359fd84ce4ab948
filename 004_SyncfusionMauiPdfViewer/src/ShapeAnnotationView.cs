/*
 * Shared view for line, polyline, polygon and square annotations, drawn by ShapeDrawableView. The
 * constructor passes the unscaled border width, opacity, colors and shape type to the base, then
 * converts geometry by annotation type into scaled LinePoints or PolylinePoints, along with the
 * border style for polygons and squares. Each coordinate is multiplied by the settings' page size
 * multiplier, or by the constant when settings are null. The overridden getters read the
 * annotation and settings on each access, so the drawing follows changes to their values.
 */
using Syncfusion.Maui.Core.Annotations;
using Color = Microsoft.Maui.Graphics.Color;
using RectF = Microsoft.Maui.Graphics.RectF;

namespace Syncfusion.Maui.PdfViewer
{
    internal class ShapeAnnotationView : ShapeDrawableView, IAnnotationView
    {
        private AnnotationSettings? annotationSettings;

        /// <summary>
        /// Falls back to the constant multiplier when no settings are held.
        /// </summary>
        internal override float PageMultiplier => (float)(annotationSettings != null ? annotationSettings!.PageSizeMultiplier : AnnotationConstants.PageSizeMultiplier);


        internal override Color SelectorColor
        {
            get
            {
                // Transparent without settings; otherwise the normal color for editable shapes and
                // the locked color for the rest.
                if (annotationSettings != null)
                {
                    if (annotationSettings.CanEdit(Annotation))
                        return annotationSettings.Selector!.Color;
                    return annotationSettings.Selector!.LockedColor;
                }
                else
                    return Microsoft.Maui.Graphics.Colors.Transparent;
            }
        }

        internal override int OriginalZIndex
        {
            get
            {
                return Annotation.ZOrder;
            }
        }

        internal override Color StrokeColor
        {
            get
            {
                return Annotation.Color;
            }
        }

        internal override float Opacity
        {
            get
            {
                return Annotation.Opacity;
            }
        }

        internal override Color FillColor
        {
            get
            {
                return Annotation.FillColor;
            }
        }

        internal override float StrokeThickness
        {
            get
            {
                // Width 2 at multiplier 1.5 draws 3. A non-shape annotation draws 0.
                if (Annotation is ShapeAnnotation annotation)
                    return (float)(annotation.BorderWidth * (annotationSettings != null ? annotationSettings!.PageSizeMultiplier : AnnotationConstants.PageSizeMultiplier));
                else
                    return 0;
            }
        }

        internal override float OriginalScale => (float)AnnotationConstants.ZoomFactor;

        public Annotation Annotation { get; set; }

        internal ShapeAnnotationView(ShapeAnnotation annotation, ShapeType shapeType, AnnotationSettings settings) : base(shapeType, annotation.BorderWidth, annotation.Opacity, annotation.Color, annotation.FillColor)
        {
            // Set before SetAutomationId, which reads it.
            Annotation = annotation;
            AnchorX = 0;
            AnchorY = 0;
            SetAutomationId();
            annotationSettings = settings;
            // The settings' multiplier is used if present, otherwise the constant.
            double pageSizeMultiplier = settings != null ? settings!.PageSizeMultiplier : AnnotationConstants.PageSizeMultiplier;

            // Reads Points[0] through Points[3], so a line needs at least four values: (10, 20,
            // 110, 20) at multiplier 2 becomes (20, 40, 220, 40).
            if (annotation is LineAnnotation lineAnnotation)
            {
                LinePoints = new float[]
                {
                    (float)(lineAnnotation.Points[0] * pageSizeMultiplier),
                    (float)(lineAnnotation.Points[1] * pageSizeMultiplier),
                    (float)(lineAnnotation.Points[2]  * pageSizeMultiplier),
                    (float)(lineAnnotation.Points[3] * pageSizeMultiplier)
                };
            }
            else if (annotation is PolylineAnnotation polyine)
            {
                List<PointF> points = new List<PointF>();
                for (int j = 0; j < polyine?.Points.Count; j++)
                    points.Add(new PointF((float)(polyine.Points[j].X * pageSizeMultiplier), (float)(polyine.Points[j].Y * pageSizeMultiplier)));
                PolylinePoints = points;
            }
            else if (annotation is PolygonAnnotation polygon)
            {
                // Polygons set both a border style and points. The points go into the same
                // PolylinePoints property that polylines use.
                BorderStyle = ConvertBorderStyle(polygon.BorderStyle);
                if (polygon != null)
                {
                    List<PointF> points = new List<PointF>();
                    for (int j = 0; j < polygon?.Points.Count; j++)
                        points.Add(new PointF((float)(polygon.Points[j].X * pageSizeMultiplier), (float)(polygon.Points[j].Y * pageSizeMultiplier)));
                    PolylinePoints = points;
                }
            }
            else if (annotation is SquareAnnotation square)
            {
                // Squares only get a border style here; no points are set.
                BorderStyle = ConvertBorderStyle(square.BorderStyle);
            }
        }

        internal Core.Annotations.BorderStyle ConvertBorderStyle(BorderStyle borderStyle)
        {
            // Solid is the default, so any value other than Solid or Cloudy maps to Solid.
            Core.Annotations.BorderStyle _borderStyle = Core.Annotations.BorderStyle.Solid;
            switch (borderStyle)
            {
                case PdfViewer.BorderStyle.Solid:
                    _borderStyle = Core.Annotations.BorderStyle.Solid;
                    break;
                case PdfViewer.BorderStyle.Cloudy:
                    _borderStyle = Core.Annotations.BorderStyle.Cloudy;
                    break;
            }

            return _borderStyle;
        }

        /// <summary>
        /// Sets the automation id for the current annotation view.
        /// </summary>
        public void SetAutomationId()
        {
            // An existing AutomationId is kept; otherwise the type name without the namespace
            // prefix is used, for example SquareAnnotation.
            if (string.IsNullOrEmpty(AutomationId))
                AutomationId = Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }
    }
}
