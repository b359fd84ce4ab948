/*
 * Displays an ink annotation as drawn strokes. The constructor copies each stroke's values,
 * multiplied by the settings' page size multiplier (or the constant when settings are null), and
 * passes them to the base through SetPointsCollection. Color, opacity, thickness and selector
 * color are read from the annotation and settings on each access. When a dry ink is arranged at a
 * non-zero size and transforming is allowed, ArrangeContent converts the view bounds back into
 * page units, has the annotation refit its points, and reloads the scaled points.
 */
using Syncfusion.Maui.Core.Annotations;

namespace Syncfusion.Maui.PdfViewer
{
    internal class InkAnnotationView : InkDrawableView, IAnnotationView
    {
        /// <summary>
        /// May be null, and every use falls back to AnnotationConstants.PageSizeMultiplier or a
        /// transparent selector.
        /// </summary>
        private AnnotationSettings? annotationSettings;

        internal override int OriginalZIndex
        {
            get
            {
                return Annotation.ZOrder;
            }
        }

        internal override Microsoft.Maui.Graphics.Color SelectorColor
        {
            get
            {
                // Editable ink gets the selector color, locked ink the locked color, and without
                // settings the selector is transparent.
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

        internal override Microsoft.Maui.Graphics.Color StrokeColor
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

        internal override float OriginalScale => (float)AnnotationConstants.ZoomFactor;

        internal override float StrokeThickness
        {
            get
            {
                // The stroke is scaled by the multiplier, so width 2 at 1.5 draws 3. A non-ink
                // annotation draws 0.
                if (Annotation is InkAnnotation annotation)
                    return (float)(annotation.BorderWidth * (annotationSettings != null ? annotationSettings!.PageSizeMultiplier : AnnotationConstants.PageSizeMultiplier));
                else
                    return 0;
            }
        }

        internal InkAnnotationView(InkAnnotation annotation, AnnotationSettings settings) : base(annotation.BorderWidth, annotation.Opacity, annotation.Color)
        {
            IsSignature = annotation.IsSignature;
            // Set before SetAutomationId, which reads it.
            Annotation = annotation;
            AnchorX = 0;
            AnchorY = 0;
            SetAutomationId();
            annotationSettings = settings;
            List<List<float>> pointsCollection = new List<List<float>>();
            // Every value in every stroke is multiplied, so 10 and 20 at multiplier 1.5 become 15
            // and 30.
            foreach (var item in annotation.PointsCollection)
            {
                List<float> points = new List<float>();
                for (int j = 0; j < item.Count; j++)
                    points.Add((float)(item[j] * (settings != null ? settings!.PageSizeMultiplier : AnnotationConstants.PageSizeMultiplier)));

                pointsCollection.Add(points);
            }
            SetPointsCollection(pointsCollection);
        }

        /// <summary>
        /// Sets the automation id for the current annotation view.
        /// </summary>
        public void SetAutomationId()
        {
            if (string.IsNullOrEmpty(AutomationId))
                AutomationId = Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }

        /// <inheritdoc/>
        protected override Size ArrangeContent(Rect bounds)
        {
            // Nothing is transformed while the view has no size.
            if (Width > 0 && Height > 0)
            {
                // Only dry ink is refitted to new bounds.
                if (Annotation is InkAnnotation inkAnnotation && inkAnnotation.State == InkState.Dry)
                {
                    // When the flag is false, this pass leaves the points alone. It is set true
                    // below, so later arranges transform.
                    if (inkAnnotation.CanTransformPoints)
                    {
                        int margin = AnnotationConstants.SelectionBorderMargin;
                        double pageSizeMultiplier = annotationSettings != null ? annotationSettings!.PageSizeMultiplier : AnnotationConstants.PageSizeMultiplier;
                        double borderWidth = 0;
                        float zoom = (float)AnnotationConstants.ZoomFactor;
                        // The zoom is kept at 1 or more.
                        if (zoom < 1) zoom = 1;
                        if (Annotation is InkAnnotation inkAnno)
                            borderWidth = inkAnno.BorderWidth;
                        // The offset is half the scaled stroke minus the selection margin. For
                        // example, width 4 at multiplier 1 with a margin of 5 gives -3.
                        double selectionBorderMargin = ((borderWidth / 2) * pageSizeMultiplier) - margin;
                        // Each edge moves out by the offset times the zoom, and the result is
                        // divided by the multiplier to give page units.
                        float X = (float)(((float)Bounds.X - (selectionBorderMargin * zoom)) / pageSizeMultiplier);
                        float Y = (float)(((float)Bounds.Y - (selectionBorderMargin * zoom)) / pageSizeMultiplier);
                        float Width = (float)(((float)Bounds.Width + (selectionBorderMargin * 2 * zoom)) / pageSizeMultiplier);
                        float Height = (float)(((float)Bounds.Height + (selectionBorderMargin * 2 * zoom)) / pageSizeMultiplier);
                        RectF newBounds = new RectF(X, Y, Width, Height);
                        inkAnnotation.TransformInkPointsOnBoundsChange(newBounds);

                        // The refitted points are scaled back to view units exactly as in the
                        // constructor.
                        List<List<float>> pointsCollection = new List<List<float>>();
                        foreach (var item in inkAnnotation.PointsCollection)
                        {
                            List<float> points = new List<float>();
                            for (int j = 0; j < item.Count; j++)
                                points.Add((float)(item[j] * (annotationSettings != null ? annotationSettings!.PageSizeMultiplier : AnnotationConstants.PageSizeMultiplier)));

                            pointsCollection.Add(points);
                        }

                        SetPointsCollection(pointsCollection);
                        InvalidateDrawable();
                    }

                    inkAnnotation.CanTransformPoints = true;
                }
            }

            // The base arrange runs on every call, whether or not points were transformed.
            return base.ArrangeContent(bounds);
        }

        /// <inheritdoc/>
        public Annotation Annotation { get; set; }
    }
}
