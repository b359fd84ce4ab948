/*
 * Builds the on-page view of a free-text annotation: a word-wrapped label inside a fill-colored
 * frame, inside a border that carries the stroke color, width, opacity and rotation. The
 * constructor reads the viewport manager's page size multiplier before building anything, because
 * the label's font and the border width are scaled by it. A newly added annotation gets its border
 * added at once. Any other annotation goes through AddRotatedFreeTextAnnotation, which gives 90
 * and 270 degree rotations explicit layout bounds. GetBoundsForAutoResize measures the label to
 * choose a height, and GetConstraintTextBounds trims that result to the page.
 */
using Microsoft.Maui.Controls.Shapes;
using Syncfusion.Maui.Core.Annotations;
using Color = Microsoft.Maui.Graphics.Color;

namespace Syncfusion.Maui.PdfViewer
{
    internal class FreeTextAnnotationView : FreeTextView, IAnnotationView
    {
        /// <summary>
        /// The same object as Annotation, typed as FreeTextAnnotation. The bounds methods read its
        /// page number and bounds with the null-forgiving operator.
        /// </summary>
        private FreeTextAnnotation? freeText;
        private Label? freeTextLabel;
        private Border? border;
        private Border? frame;
        /// <summary>
        /// Source of the page size multiplier and of the per-page bounds in device-independent
        /// units that GetConstraintTextBounds clips against.
        /// </summary>
        private ViewportManager? viewportManager;
        private AnnotationSettings? annotationSettings;

        /// <inheritdoc/>
        public Annotation Annotation { get; set; }

        /// <inheritdoc/>
        internal override Color SelectorColor
        {
            get
            {
                // Without settings there is no selector to take a color from, so the selector is
                // drawn transparent.
                if (annotationSettings == null)
                    return Colors.Transparent;
                // Editable annotations get the selector's normal color; locked ones get its locked
                // color.
                if (annotationSettings!.CanEdit(Annotation))
                    return annotationSettings!.Selector!.Color;
                return annotationSettings!.Selector!.LockedColor;
            }
        }

        /// <inheritdoc/>
        internal override float Opacity => Annotation.Opacity;

        /// <inheritdoc/>
        internal override int OriginalZIndex => Annotation.ZOrder;

        internal override float OriginalScale => (float)AnnotationConstants.ZoomFactor;

        /// <summary>
        /// Starts at 1 and is replaced in the constructor; it multiplies the font size, the border
        /// width and the rotated layout bounds.
        /// </summary>
        internal double PageSizeMultiplier { get; set; } = 1;

        internal FreeTextAnnotationView(FreeTextAnnotation annotation, AnnotationSettings settings, ViewportManager manager)
        {
            // A zero anchor makes scale and rotation transforms of this view pivot on its top-left
            // corner.
            AnchorX = 0;
            AnchorY = 0;
            viewportManager = manager;
            // Must be set before CreateFreeTextAnnotation runs, since the label and border sizes
            // are computed from it.
            PageSizeMultiplier = viewportManager.PageSizeMultiplier;
            freeText = annotation;
            Annotation = annotation;
            // SetAutomationId reads Annotation, so it has to come after Annotation is assigned.
            SetAutomationId();
            annotationSettings = settings;
            CreateFreeTextAnnotation();
        }

        private void CreateFreeTextAnnotation()
        {
            // The constructor always passes a FreeTextAnnotation, so this check mainly yields a
            // typed variable.
            if (Annotation is not FreeTextAnnotation annotation)
                return;

            // GetLabel recomputes the size from the annotation itself: font size 12 at multiplier
            // 1.5 gives 18.
            freeTextLabel = GetLabel(annotation.Text!, annotation.FontSize * PageSizeMultiplier, "Helvetica", Annotation.Color);
            InitializeBorder(annotation);
            InitializeFrame();

            // Newly added annotations not yet turned into a label skip the rotation handling and
            // get the border added as is.
            if (annotation.IsNewlyAdded && !annotation.IsChangedToLabel)
            {
                if (border != null && frame != null)
                {
                    border.Content = frame;
                    frame.Content = freeTextLabel;
                    Children.Add(border);
                }
            }
            else
            {
                AddRotatedFreeTextAnnotation(annotation);
            }
        }

        internal Label GetLabel(string text, double fontSize, string fontFamily, Color color)
        {
            // Held at 1, so it leaves the computed font size unchanged.
            var zoomFactor = 1;
            FreeTextAnnotation? freeTextAnnotation = null;
            // When this view's annotation is a FreeTextAnnotation, its own font size replaces the
            // fontSize argument.
            if (this is FreeTextAnnotationView freeTextAnnotationView && freeTextAnnotationView.Annotation is FreeTextAnnotation textAnnotation)
            {
                freeTextAnnotation = textAnnotation;
            }

            Label label = new Label
            {
                Text = text,
                TextColor = color,
                LineBreakMode = LineBreakMode.WordWrap,
                FontSize = freeTextAnnotation != null ? freeTextAnnotation.FontSize * PageSizeMultiplier * zoomFactor : fontSize * zoomFactor,
                FontFamily = fontFamily,
                VerticalTextAlignment = TextAlignment.Start
            };

            return label;
        }

        private void InitializeBorder(FreeTextAnnotation annotation)
        {
            var zoomFactor = 1;
            // The margin constant becomes a uniform Thickness, the same on all four sides.
            Thickness borderMargin = (Thickness)(AnnotationConstants.SelectionBorderMargin * zoomFactor);
            var freeTextAnnotationView = this;
            // The stroke width is scaled with the page: a border width of 2 at multiplier 1.5
            // gives 3.
            freeTextAnnotationView.border = new Border()
            {
                Padding = new Thickness(0),
                Stroke = annotation.BorderColor,
                Opacity = Annotation.Opacity,
                StrokeThickness = annotation.BorderWidth * PageSizeMultiplier * zoomFactor,
                Margin = borderMargin,
                Rotation = annotation.FreeTextRotation,
            };
        }

        private Border GetNewFrame()
        {
            // Using the fill color for both stroke and background hides the frame's outline. The
            // -2 top padding pulls the label up by 2 units.
            var frame = new Border()
            {
                Stroke = Annotation.FillColor,
                BackgroundColor = Annotation.FillColor,
                HorizontalOptions = LayoutOptions.Fill,
                StrokeShape = new RoundRectangle
                {
                    CornerRadius = new CornerRadius(0)
                },
                Padding = new Thickness(0, -2, 0, 0),
            };
            return frame;
        }

        private void InitializeFrame()
        {
            frame = GetNewFrame();
        }

        private void AddRotatedFreeTextAnnotation(FreeTextAnnotation annotation)
        {
            if (border != null && frame != null)
            {
                // Same nesting as the newly added path: border, then frame, then label.
                border.Content = frame;
                frame.Content = freeTextLabel;

                // For quarter turns, the border is laid out with its sides swapped and shifted so
                // that, once rotated about its center, it covers the bounding box. With multiplier
                // 1, a 100 by 40 box gives X = 30 and Y = -30. A 40 by 100 rect at (30, -30) has
                // its center at (50, 20), the box's center, and after a 90 degree turn it spans
                // 100 by 40.
                if (annotation.FreeTextRotation == 90 || annotation.FreeTextRotation == 270)
                {
                    double X = 0, Y = 0, Width = 0, Height = 0;
                    if (annotation.BoundingBox.Width > annotation.BoundingBox.Height)
                    {
                        X = (annotation.BoundingBox.Width - annotation.BoundingBox.Height) / 2;
                        Y = -(annotation.BoundingBox.Width - annotation.BoundingBox.Height) / 2;
                    }
                    else
                    {
                        X = -(annotation.BoundingBox.Height - annotation.BoundingBox.Width) / 2;
                        Y = (annotation.BoundingBox.Height - annotation.BoundingBox.Width) / 2;
                    }

                    if (annotation.FreeTextRotation == 90 || annotation.FreeTextRotation == 270)
                    {
                        // The margin is negated and then subtracted twice, so each side grows by
                        // twice the margin.
                        var selectionBorderMargin = -AnnotationConstants.SelectionBorderMargin;

                        Width = annotation.BoundingBox.Width * PageSizeMultiplier - 2 * selectionBorderMargin;
                        Height = annotation.BoundingBox.Height * PageSizeMultiplier - 2 * selectionBorderMargin;

                        Children.Add(border);
                        // Height is passed as the rect's width and Width as its height, which is
                        // the swap the rotation needs.
                        AbsoluteLayout.SetLayoutBounds(border, new Rect(X * PageSizeMultiplier, Y * PageSizeMultiplier, Height, Width));
                    }
                }
                else
                {
                    // Other angles get no explicit bounds; the border's own Rotation from
                    // InitializeBorder applies.
                    Children.Add(border);
                }
            }
        }

        internal void SetBoundsSilently(Rect rect)
        {
            // Only the annotation's bounds change; nothing in this view is rebuilt here.
            Annotation.SetBounds(rect);
        }

        internal Rect GetConstraintTextBounds(View? view)
        {
            Rect rect = GetBoundsForAutoResize(view);
            // Page numbers start at 1, hence the -1. A missing manager or bounds list gives
            // Rect.Zero, which means a page size of 0.
            Rect documentBoundsInDips = viewportManager?.PagesBoundsInfo?[freeText!.PageNumber - 1] ?? Rect.Zero;
            // Dividing by the multiplier returns the page size to the same units as the annotation
            // bounds.
            double pageWidth = documentBoundsInDips.Width / PageSizeMultiplier;
            double pageHeight = documentBoundsInDips.Height / PageSizeMultiplier;

            Rect freeTextAnnotationBounds = rect;

            // Only the height and width shrink. A page 800 high and a rect at Y 780 with height 40
            // (bottom 820) leaves height 20.
            if (freeTextAnnotationBounds.Bottom > pageHeight)
                freeTextAnnotationBounds.Height -= freeTextAnnotationBounds.Bottom - pageHeight;

            if (freeTextAnnotationBounds.Right > pageWidth)
                freeTextAnnotationBounds.Width -= freeTextAnnotationBounds.Right - pageWidth;

            return freeTextAnnotationBounds;
        }

        internal Rect GetBoundsForAutoResize(View? view)
        {
            // Before InitializeBorder has run, the result is Rect.Zero.
            if (border != null)
            {
                double zoomFactor = 1;
                // OriginalScale is the ZoomFactor constant, so the zoom is that constant when
                // above 1, and otherwise 1.
                if (OriginalScale > 1)
                {
                    zoomFactor = AnnotationConstants.ZoomFactor;
                }
                else
                {
                    zoomFactor = 1;
                }

                var boundsarrange = new Rect();
                Size size = new Size();
                double height = 0, width = 0;
                // A view that is not a Label is not measured, and its content size stays 0 by 0.
                Microsoft.Maui.Controls.Label? label = view as Label;
                if (label != null)
                {
                    if (this is FreeTextAnnotationView freeTextAnnotationView &&
                        freeTextAnnotationView.Annotation is FreeTextAnnotation annotation)
                    {
                        // Measurement uses the unscaled font at the annotation's width. The passed
                        // label is then left at the scaled size, so the call changes it.
                        label.FontSize = annotation.FontSize;
                        size = label.Measure(annotation.Bounds.Width, double.PositiveInfinity);
                        label.FontSize = label.FontSize * (PageSizeMultiplier * zoomFactor);
                        height = size.Height;
                        width = size.Width;
                    }
                }

                double contentHeight = height;
                double contentWidth = width;
                double initialFontSize = 1;

                // Text measured wider than the bounds enlarges the height in proportion: 150 wide
                // in 100 gives a factor of 1.5.
                if (contentWidth > freeText!.Bounds.Width)
                {
                    initialFontSize = contentWidth / freeText!.Bounds.Width;
                }

                double selectionBorderMargin = AnnotationConstants.SelectionBorderMargin * zoomFactor;
                boundsarrange.Width = freeText!.Bounds.Width;
                // Height is (content + margin) times the factor, never below 28. For example,
                // content 20, margin 4 and factor 1 give 24, which is raised to 28.
                boundsarrange.Height = (contentHeight + selectionBorderMargin) * initialFontSize > 28 ? (contentHeight + selectionBorderMargin) * initialFontSize : 28;
                boundsarrange.X = freeText!.Bounds.X;
                boundsarrange.Y = freeText!.Bounds.Y;
                return boundsarrange;
            }
            else
                return Rect.Zero;
        }

        /// <summary>
        /// Sets the automation id for the current annotation view.
        /// </summary>
        public void SetAutomationId()
        {
            // An AutomationId already set is kept. Otherwise the annotation type's full name loses
            // its namespace prefix, leaving for example FreeTextAnnotation.
            if (string.IsNullOrEmpty(AutomationId))
                AutomationId = Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }
    }
}
