/*
 * Models the viewer's annotations and writes them into PDF pages. Public style setters go through
 * Change, which raises PropertyChanging with the old and new values, marks the view dirty and then
 * raises PropertyChanged. The internal Set methods write the same fields with no events.
 * SaveToPage either updates the PDF annotation the object came from or adds a new one of its
 * PdfSubtype. It then writes the shared properties and flags and calls WriteDetails last, where
 * kinds that override it add their own data. Where that data is points, the top-left y values are
 * turned back to the PDF's bottom-left origin using the page height.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;
using RectangleF = Syncfusion.Drawing.RectangleF;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// An annotation shown by the viewer. Bounds are in PDF points with the origin at the top left
    /// of the page as displayed; SaveToPage writes the annotation into its PDF page.
    /// </summary>
    public abstract class Annotation : INotifyPropertyChanged
    {
        /// <summary>
        /// The defaults are a black stroke, a transparent fill and full opacity. Because the
        /// default fill has zero alpha, SaveToPage writes no interior color for an annotation whose
        /// fill was never set.
        /// </summary>
        Color color = Colors.Black;
        Color fillColor = Colors.Transparent;
        float opacity = 1;
        bool hidden;
        bool isLocked;
        RectF boundingBox;

        protected Annotation(int pageNumber, RectF bounds)
        {
            PageNumber = pageNumber;
            boundingBox = bounds;
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        internal event EventHandler<AnnotationPropertyChangingEventArgs>? PropertyChanging;

        /// <summary>
        /// Each instance gets a fresh GUID string, so every annotation has a name from the start.
        /// SetName replaces it only when given a non-empty value and keeps the GUID for null or
        /// empty.
        /// </summary>
        public string Name { get; private set; } = Guid.NewGuid().ToString();

        public int PageNumber { get; set; }

        public object? CustomData { get; set; }

        public bool FlattenOnSave { get; set; }

        public Color Color { get => color; set => Change(ref color, value); }

        public Color FillColor { get => fillColor; set => Change(ref fillColor, value); }

        public float Opacity { get => opacity; set => Change(ref opacity, value); }

        public bool Hidden { get => hidden; set => Change(ref hidden, value); }

        public bool IsLocked { get => isLocked; set => Change(ref isLocked, value); }

        /// <summary>The bounds on the page, PDF points, top-left origin.</summary>
        public RectF BoundingBox => boundingBox;

        internal int ZOrder { get; set; }

        /// <summary>Set when the view of the annotation must be drawn again.</summary>
        internal bool MarkAnnotationViewDirty { get; set; }

        /// <summary>The /Subtype this annotation is written with.</summary>
        internal abstract string PdfSubtype { get; }

        /// <summary>
        /// This is the shared setter for the public style properties. An equal value returns before
        /// any event, so setting Opacity to its current 1 raises nothing and leaves the dirty flag
        /// as it was. PropertyChanging fires while the field still holds the old value, and the
        /// property name comes from the caller through CallerMemberName.
        /// </summary>
        protected void Change<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            PropertyChanging?.Invoke(this, new AnnotationPropertyChangingEventArgs(name, field, value));
            field = value;
            MarkAnnotationViewDirty = true;
            OnPropertyChanged(name);
        }

        protected void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        /// <summary>
        /// Replaces the bounds and raises PropertyChanged for BoundingBox only. Unlike Change, it
        /// raises no PropertyChanging and does not set MarkAnnotationViewDirty.
        /// </summary>
        internal void SetBounds(RectF bounds)
        {
            boundingBox = bounds;
            OnPropertyChanged(nameof(BoundingBox));
        }

        /// <summary>
        /// These setters write the field directly, so a value can be set without PropertyChanging,
        /// PropertyChanged or MarkAnnotationViewDirty.
        /// </summary>
        internal void SetColor(Color value) => color = value;

        internal void SetFillColor(Color value) => fillColor = value;

        internal void SetOpacity(float value) => opacity = value;

        internal void SetIsLocked(bool value) => isLocked = value;

        internal void SetName(string? value)
        {
            if (!string.IsNullOrEmpty(value))
                Name = value;
        }

        /// <summary>
        /// Only red, green and blue are passed on and the color's alpha is dropped. Opacity is
        /// written as its own value in SaveToPage.
        /// </summary>
        internal static PdfColor ToPdfColor(Color c) => new PdfColor(c.Red, c.Green, c.Blue);

        /// <summary>
        /// Copies X, Y, Width and Height as they are, with no change of origin.
        /// </summary>
        internal static RectangleF ToPdfRect(RectF r) => new RectangleF(r.X, r.Y, r.Width, r.Height);

        /// <summary>
        /// Writes the annotation into the page: the existing PDF annotation it was read from, or a new one.
        /// </summary>
        internal PdfAnnotation? SaveToPage(PdfLoadedPage page, PdfAnnotation? existing, bool isPrinting)
        {
            // An annotation that came from the file is updated in place. Otherwise a new one of
            // this PdfSubtype is added to the page's collection with the current bounds.
            PdfAnnotation pdfAnnotation = existing ?? page.Annotations.Add(PdfSubtype, ToPdfRect(BoundingBox));
            // Written again because an existing annotation still holds the bounds it had before
            // the edit.
            pdfAnnotation.Bounds = ToPdfRect(BoundingBox);
            pdfAnnotation.Color = ToPdfColor(Color);
            // A fill with zero alpha, such as the default Transparent, skips InnerColor entirely.
            if (FillColor != null && FillColor.Alpha > 0)
                pdfAnnotation.InnerColor = ToPdfColor(FillColor);
            pdfAnnotation.Opacity = Opacity;
            pdfAnnotation.Name = Name;
            // A hidden annotation gets only the Hidden flag, without Print. When printing, Hidden
            // is ignored and Print is set, so the annotation appears in the printout.
            PdfAnnotationFlags flags = Hidden && !isPrinting ? PdfAnnotationFlags.Hidden : PdfAnnotationFlags.Print;
            // Locked is added on top of whichever flag was chosen above.
            if (IsLocked)
                flags |= PdfAnnotationFlags.Locked;
            pdfAnnotation.AnnotationFlags = flags;
            // CustomData and flattening are only written on the loaded annotation type. CustomData
            // is stored as its ToString text under the CustomData key.
            if (pdfAnnotation is PdfLoadedAnnotation loaded)
            {
                if (CustomData != null)
                    loaded.SetValues("CustomData", CustomData.ToString()!);
                // Printing flattens any annotation of the loaded type saved here, not only those
                // with FlattenOnSave.
                if (FlattenOnSave || isPrinting)
                    loaded.Flatten = true;
            }
            // Runs last so a kind's own data can overwrite what was set above, such as the border
            // width.
            WriteDetails(pdfAnnotation, page);
            return pdfAnnotation;
        }

        /// <summary>Writes what only this kind of annotation has.</summary>
        internal virtual void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
        }
    }

    /// <summary>Square, circle, line, polyline and polygon annotations.</summary>
    public abstract class ShapeAnnotation : Annotation
    {
        float borderWidth = 1;

        protected ShapeAnnotation(int pageNumber, RectF bounds) : base(pageNumber, bounds) { }

        public float BorderWidth { get => borderWidth; set => Change(ref borderWidth, value); }

        internal void SetThickness(float value) => borderWidth = value;

        /// <summary>
        /// The border is read, its width set and the border assigned back to the annotation.
        /// Subclasses call this first and then add their own data.
        /// </summary>
        internal override void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
            var border = pdfAnnotation.Border;
            border.Width = BorderWidth;
            pdfAnnotation.Border = border;
        }
    }

    public class SquareAnnotation : ShapeAnnotation
    {
        BorderStyle borderStyle;

        public SquareAnnotation(RectF bounds, int pageNumber) : base(pageNumber, bounds) { }

        public BorderStyle BorderStyle { get => borderStyle; set => Change(ref borderStyle, value); }

        internal void SetBorderStyleWithoutNotification(BorderStyle value) => borderStyle = value;

        internal override string PdfSubtype => "Square";

        internal override void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
            base.WriteDetails(pdfAnnotation, page);
            // BorderStyle is cast to PdfBorderEffectStyle by numeric value, so the two enums must
            // keep matching numbers. Annotations that are not of the loaded styled type get no
            // border effect.
            if (pdfAnnotation is PdfLoadedStyledAnnotation styled)
                styled.SetBorderEffect((PdfBorderEffectStyle)BorderStyle);
        }
    }

    public class CircleAnnotation : ShapeAnnotation
    {
        public CircleAnnotation(RectF bounds, int pageNumber) : base(pageNumber, bounds) { }

        internal override string PdfSubtype => "Circle";
    }

    public class LineAnnotation : ShapeAnnotation
    {
        /// <summary>
        /// The bounds are taken as passed and are not worked out from the points.
        /// </summary>
        public LineAnnotation(float[] points, int pageNumber, RectF bounds, LineEndingStyle lineEndingStyle) : base(pageNumber, bounds)
        {
            Points = points;
            LineEndingStyle = lineEndingStyle;
        }

        /// <summary>Start and end: x1, y1, x2, y2 in PDF points, top-left origin.</summary>
        public float[] Points { get; set; }

        /// <summary>
        /// Fixed at construction; there is no setter and no change event for it.
        /// </summary>
        public LineEndingStyle LineEndingStyle { get; }

        internal override string PdfSubtype => "Line";

        internal override void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
            base.WriteDetails(pdfAnnotation, page);
            // With fewer than four values, the PDF line points are left as they were.
            if (pdfAnnotation is PdfLoadedLineAnnotation line && Points.Length >= 4)
            {
                float height = page.Size.Height;
                // Each y becomes page height minus y, and every value is cast to int, which drops
                // the fraction. On a 792-point page, (100.7, 50, 300.2, 60) is written as (100,
                // 742, 300, 732).
                line.LinePoints = new[] { (int)Points[0], (int)(height - Points[1]), (int)Points[2], (int)(height - Points[3]) };
                // Only the end of the line is styled: Open writes an open arrow and every other
                // value writes None.
                line.EndLineStyle = LineEndingStyle == LineEndingStyle.Open ? PdfLineEndingStyle.OpenArrow : PdfLineEndingStyle.None;
            }
        }
    }

    public class PolylineAnnotation : ShapeAnnotation
    {
        /// <summary>
        /// The bounds are worked out from the points once, here. Points is a plain property, so
        /// replacing it later raises no events and leaves BoundingBox unchanged. The width is set
        /// through SetThickness, so construction raises no events.
        /// </summary>
        public PolylineAnnotation(List<PointF> points, int pageNumber, float borderWidth) : base(pageNumber, ConversionUtil.GetBoundingBox(points))
        {
            Points = points;
            SetThickness(borderWidth);
        }

        public List<PointF> Points { get; set; }

        internal override string PdfSubtype => "PolyLine";

        internal override void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
            base.WriteDetails(pdfAnnotation, page);
            if (pdfAnnotation is PdfLoadedPolyLineAnnotation polyline)
                polyline.PolylinePoints = ConversionUtil.ToPdfVertices(Points, page.Size.Height);
        }
    }

    public class PolygonAnnotation : ShapeAnnotation
    {
        BorderStyle borderStyle;

        /// <summary>
        /// As with polylines, the bounds come from the points only at construction.
        /// </summary>
        public PolygonAnnotation(List<PointF> points, int pageNumber, float borderWidth) : base(pageNumber, ConversionUtil.GetBoundingBox(points))
        {
            Points = points;
            SetThickness(borderWidth);
        }

        public List<PointF> Points { get; set; }

        public BorderStyle BorderStyle { get => borderStyle; set => Change(ref borderStyle, value); }

        internal void SetBorderStyleWithoutNotification(BorderStyle value) => borderStyle = value;

        internal override string PdfSubtype => "Polygon";

        internal override void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
            base.WriteDetails(pdfAnnotation, page);
            if (pdfAnnotation is PdfLoadedPolygonAnnotation polygon)
            {
                polygon.PolygonPoints = ConversionUtil.ToPdfVertices(Points, page.Size.Height);
                // Uses the same numeric cast between BorderStyle and PdfBorderEffectStyle as the
                // square annotation.
                polygon.SetBorderEffect((PdfBorderEffectStyle)BorderStyle);
            }
        }
    }

    /// <summary>Free-hand strokes: each list holds x, y pairs in PDF points, top-left origin.</summary>
    public class InkAnnotation : Annotation
    {
        /// <summary>
        /// Ink defaults to 2 points wide, where shapes default to 1.
        /// </summary>
        float borderWidth = 2;
        List<List<float>> pointsCollection;

        /// <summary>
        /// The bounds come from the x, y pairs of every stroke, and State starts as Wet.
        /// </summary>
        public InkAnnotation(List<List<float>> points, int pageNumber) : base(pageNumber, ConversionUtil.GetBoundingBox(points))
        {
            pointsCollection = points;
        }

        /// <summary>Made from a PDF /InkList: the y values are turned to top-left origin with the page height.</summary>
        internal InkAnnotation(float borderWidth, List<List<float>> pdfPoints, int pageNumber, float pageHeight)
            : this(pdfPoints.Select(stroke => stroke.Select((v, i) => i % 2 == 1 ? pageHeight - v : v).ToList()).ToList(), pageNumber)
        {
            // The y flip runs in the chained constructor's argument, so the bounds are worked out
            // in top-left coordinates. On a 792-point page, the stroke [10, 700, 20, 690] becomes
            // [10, 92, 20, 102]. The width is stored here without events.
            this.borderWidth = borderWidth;
            // Strokes built from PDF data start Dry, while those made through the public
            // constructor start Wet.
            State = InkState.Dry;
        }

        public float BorderWidth { get => borderWidth; set => Change(ref borderWidth, value); }

        public List<List<float>> PointsCollection
        {
            get => pointsCollection;
            set
            {
                // Change compares lists by reference, so assigning the same list after editing it
                // raises no events. The bounds below are still worked out again from its points.
                Change(ref pointsCollection, value);
                SetBounds(ConversionUtil.GetBoundingBox(value));
            }
        }

        internal InkState State { get; set; } = InkState.Wet;

        internal bool CanTransformPoints { get; set; }

        internal bool IsSignature { get; set; }

        internal bool IsFormFieldSignature { get; set; }

        internal bool IsOnReadOnlySignatureField { get; set; }

        internal override string PdfSubtype => "Ink";

        internal void SetThickness(float value) => borderWidth = value;

        /// <summary>
        /// Replaces the strokes without PropertyChanging or the dirty flag. Only the BoundingBox
        /// PropertyChanged from SetBounds is raised.
        /// </summary>
        internal void SetRotatedPointsCollection(List<List<float>> points)
        {
            pointsCollection = points;
            SetBounds(ConversionUtil.GetBoundingBox(points));
        }

        /// <summary>Moves and scales every stroke from the old bounds into the new ones.</summary>
        internal void TransformInkPointsOnBoundsChange(RectF newBounds)
        {
            // The old bounds are captured here because SetBounds replaces them at the end.
            RectF old = BoundingBox;
            // A zero width or height keeps a scale of 1, so a flat stroke is moved without
            // dividing by zero.
            float sx = old.Width > 0 ? newBounds.Width / old.Width : 1, sy = old.Height > 0 ? newBounds.Height / old.Height : 1;
            // Even indexes are x and odd indexes are y, and each value keeps its scaled offset
            // from the old corner. With old (10, 10, 20, 20) and new (30, 10, 40, 20), sx is 2, so
            // x 15 maps to 30 + 5 × 2 = 40. The strokes are replaced by new lists without raising
            // events.
            pointsCollection = pointsCollection.Select(stroke => stroke.Select((v, i) => i % 2 == 0 ? newBounds.X + (v - old.X) * sx : newBounds.Y + (v - old.Y) * sy).ToList()).ToList();
            SetBounds(newBounds);
        }

        internal override void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
            // Ink writes its own border width here, since it derives directly from Annotation,
            // whose WriteDetails is empty.
            var border = pdfAnnotation.Border;
            border.Width = BorderWidth;
            pdfAnnotation.Border = border;
            if (pdfAnnotation is PdfLoadedInkAnnotation ink)
            {
                float height = page.Size.Height;
                // This is the inverse of the flip in the internal constructor. A stroke read from
                // the file and saved without changes keeps its original values.
                ink.InkPointsCollection = PointsCollection.Select(stroke => stroke.Select((v, i) => i % 2 == 1 ? height - v : v).ToList()).ToList();
            }
        }
    }

    /// <summary>Highlight, underline, strikeout and squiggly marks over text.</summary>
    public abstract class TextMarkupAnnotation : Annotation
    {
        protected TextMarkupAnnotation(int pageNumber, List<RectF> textBounds, RectF bounds) : base(pageNumber, bounds)
        {
            TextBoundsCollection = textBounds;
        }

        public List<RectF> TextBoundsCollection { get; }

        internal PdfPageRotateAngle Rotation { get; set; }

        internal override void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
            // Each text rectangle is written through ToPdfRect with no y flip, unlike the point
            // data of lines, polylines, polygons and ink.
            if (pdfAnnotation is PdfLoadedTextMarkupAnnotation markup)
                markup.BoundsCollection = TextBoundsCollection.Select(ToPdfRect).ToList();
        }
    }

    public class HighlightAnnotation : TextMarkupAnnotation
    {
        public HighlightAnnotation(int pageNumber, List<RectF> textBounds, RectF bounds) : base(pageNumber, textBounds, bounds) { }

        internal override string PdfSubtype => "Highlight";
    }

    public class UnderlineAnnotation : TextMarkupAnnotation
    {
        public UnderlineAnnotation(int pageNumber, List<RectF> textBounds, RectF bounds) : base(pageNumber, textBounds, bounds) { }

        internal override string PdfSubtype => "Underline";
    }

    public class StrikeOutAnnotation : TextMarkupAnnotation
    {
        public StrikeOutAnnotation(int pageNumber, List<RectF> textBounds, RectF bounds) : base(pageNumber, textBounds, bounds) { }

        internal override string PdfSubtype => "StrikeOut";
    }

    public class SquigglyAnnotation : TextMarkupAnnotation
    {
        public SquigglyAnnotation(int pageNumber, List<RectF> textBounds, RectF bounds) : base(pageNumber, textBounds, bounds) { }

        internal override string PdfSubtype => "Squiggly";
    }

    /// <summary>A note shown as an icon.</summary>
    public class StickyNoteAnnotation : Annotation
    {
        string text;

        public StickyNoteAnnotation(int pageNumber, RectF bounds, string text, string icon) : base(pageNumber, bounds)
        {
            // A null text is stored as empty; later assignments through Text are stored as given.
            this.text = text ?? string.Empty;
            Icon = icon;
        }

        public string Text { get => text; set => Change(ref text, value); }

        public string Icon { get; }

        public string? Author { get; set; }

        /// <summary>
        /// Kept as a string. Because this property is named DateTime, the save code below has to
        /// name the type as System.DateTime.
        /// </summary>
        internal string? DateTime { get; set; }

        internal override string PdfSubtype => "Text";

        internal override void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
            // Text is written on any PDF annotation, but icon, author and date only on the loaded
            // popup type.
            pdfAnnotation.Text = Text;
            if (pdfAnnotation is PdfLoadedPopupAnnotation popup)
            {
                popup.Icon = Icon;
                popup.Author = Author ?? string.Empty;
                // The modified date is set to the current local time on every save, whether or not
                // the note changed.
                popup.ModifiedDate = System.DateTime.Now;
            }
        }
    }

    /// <summary>Text written on the page in a box.</summary>
    public class FreeTextAnnotation : Annotation
    {
        string text;
        /// <summary>
        /// New free text starts at 12 points, with a 1-point border and a transparent border color.
        /// </summary>
        float fontSize = 12;
        float borderWidth = 1;
        Color borderColor = Colors.Transparent;

        public FreeTextAnnotation(string text, int pageNumber, RectF bounds) : base(pageNumber, bounds)
        {
            this.text = text ?? string.Empty;
        }

        public string Text { get => text; set => Change(ref text, value); }

        public float FontSize { get => fontSize; set => Change(ref fontSize, value); }

        public float BorderWidth { get => borderWidth; set => Change(ref borderWidth, value); }

        public Color BorderColor { get => borderColor; set => Change(ref borderColor, value); }

        public RectF Bounds => BoundingBox;

        internal int FreeTextRotation { get; set; }

        internal bool IsNewlyAdded { get; set; } = true;

        internal bool IsChangedToLabel { get; set; }

        internal override string PdfSubtype => "FreeText";

        /// <summary>
        /// Multiplies the rotation's numeric enum value by 90, so a value of 1 gives 90 and 3 gives
        /// 270.
        /// </summary>
        internal void SetFreeTextRotation(PdfPageRotateAngle rotation) => FreeTextRotation = (int)rotation * 90;

        internal void SetBorderThickness(float value) => borderWidth = value;

        internal void SetTextSize(float value) => fontSize = value;

        internal void SetBorderColor(Color value) => borderColor = value;

        internal override void WriteDetails(PdfAnnotation pdfAnnotation, PdfLoadedPage page)
        {
            pdfAnnotation.Text = Text;
            var border = pdfAnnotation.Border;
            border.Width = BorderWidth;
            pdfAnnotation.Border = border;
            if (pdfAnnotation is PdfLoadedFreeTextAnnotation freeText)
                freeText.SetDefaultAppearance(FontSize, ToPdfColor(Color));
        }
    }

    /// <summary>An image or text stamp, also used for signatures.</summary>
    public class StampAnnotation : Annotation
    {
        /// <summary>
        /// Stream keeps the caller's stream, and the view reads only from copies of it.
        /// </summary>
        public StampAnnotation(Stream image, int pageNumber, RectF bounds) : base(pageNumber, bounds)
        {
            Stream = image;
            // The factory may be called more than once. Each call rewinds the source when it can
            // seek and hands the image a new MemoryStream, so the caller's stream is never given
            // to the view itself.
            View = new Image { Source = ImageSource.FromStream(() => CopyOf(image)), Aspect = Aspect.Fill };
        }

        internal StampAnnotation(RectF bounds, int pageNumber, PdfLoadedRubberStampAnnotation rubberStamp) : base(pageNumber, bounds)
        {
            // The stamp name is the /Name entry of the stamp's dictionary with its leading slash
            // trimmed, or empty when the entry is missing. It is shown as plain label text.
            StandardStamp = rubberStamp.Dictionary.Items.TryGetValue(new Syncfusion.Pdf.Primitives.PdfName("Name"), out var name) ? name.ToString()!.TrimStart('/') : string.Empty;
            View = new Border { Content = new Label { Text = StandardStamp } };
        }

        /// <summary>
        /// A text signature, whose bounds start with zero size at the given position.
        /// </summary>
        internal StampAnnotation(int pageNumber, Point position, string text, string fontFamily, Color textColor) : base(pageNumber, new RectF((float)position.X, (float)position.Y, 0, 0))
        {
            Position = position;
            IsSignature = true;
            View = new Border { Content = new Label { Text = text, FontFamily = fontFamily, TextColor = textColor } };
        }

        /// <summary>
        /// A stream that cannot seek is copied from its current position. The copy is rewound so
        /// its reader starts at the first byte.
        /// </summary>
        static Stream CopyOf(Stream stream)
        {
            if (stream.CanSeek)
                stream.Position = 0;
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            return copy;
        }

        /// <summary>The image of the stamp (PNG or JPEG).</summary>
        public Stream? Stream { get; set; }

        internal View? View { get; }

        internal View? CustomStampView { get; set; }

        internal string? StandardStamp { get; }

        public RectF Bounds => BoundingBox;

        internal Point Position { get; set; }

        internal RectF SignatureBounds { get; set; }

        internal bool IsCustomStamp { get; set; }

        internal bool IsSignature { get; set; }

        internal bool IsFormFieldSignature { get; set; }

        internal bool IsOnReadOnlySignatureField { get; set; }

        internal override string PdfSubtype => "Stamp";
    }
}
