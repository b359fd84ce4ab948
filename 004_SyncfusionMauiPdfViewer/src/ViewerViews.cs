using System.ComponentModel;
using Syncfusion.Maui.Toolbar;
using Syncfusion.Maui.Core;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>An annotation's view on a page.</summary>
    internal interface IAnnotationView
    {
        Annotation Annotation { get; set; }
    }

    /// <summary>
    /// One page of the document as laid out: its annotation, form field and link views are placed
    /// in it at their page coordinates.
    /// </summary>
    internal class PdfPageView : AbsoluteLayout
    {
        readonly List<Annotation> queuedAnnotations = new List<Annotation>();
        readonly List<Widget> queuedWidgets = new List<Widget>();

        internal PdfPageView(int pageNumber) { PageNumber = pageNumber; }

        internal int PageNumber { get; }

        /// <summary>The width the ink eraser removes strokes with on this page.</summary>
        internal float EraserThickness { get; set; } = 20;

        internal IReadOnlyList<Annotation> QueuedAnnotations => queuedAnnotations;

        internal IReadOnlyList<Widget> QueuedWidgets => queuedWidgets;

        /// <summary>Keeps the annotation for the page; each is kept once.</summary>
        internal void AddOrQueueAnnotation(Annotation annotation)
        {
            if (!queuedAnnotations.Contains(annotation))
                queuedAnnotations.Add(annotation);
        }

        internal void AddOrQueueFormWidget(Widget widget)
        {
            if (!queuedWidgets.Contains(widget))
                queuedWidgets.Add(widget);
        }
    }

    /// <summary>A tappable area of a link on a page.</summary>
    internal class LinkView : BoxView
    {
        internal int PageNumber { get; set; }

        /// <summary>The bounds in PDF points on the displayed page.</summary>
        internal Rect UnscaledBounds { get; set; }

        internal string? Uri { get; set; }

        internal int DestinationPageNumber { get; set; }

        internal Point? Destination { get; set; }
    }

    /// <summary>The view of a form field's widget.</summary>
    internal class FormWidgetView : AbsoluteLayout
    {
        internal FormWidgetView(Widget widget) { Widget = widget; }

        internal Widget Widget { get; }

        internal void Dispose()
        {
            BindingContext = null;
        }
    }

    /// <summary>
    /// A toolbar of the viewer: the scrollable SfToolbar it shows, or an overlay view in its place.
    /// </summary>
    internal class Toolbar
    {
        internal Toolbar(SfToolbar scrollableToolbar) { ScrollableToolbar = scrollableToolbar; }

        internal bool IsVisible { get; set; } = true;

        internal bool IsAddedInView { get; set; }

        internal SfToolbar? ScrollableToolbar { get; }

        internal View? OverlayToolbar { get; set; }
    }

    /// <summary>The toolbar that edits the selected annotation (colour, thickness, delete).</summary>
    internal class SecondaryAnnotationToolbarView : Toolbar
    {
        internal SecondaryAnnotationToolbarView(SfToolbar toolbar) : base(toolbar) { }
    }

    internal class PolygonSecondaryAnnotationToolbarView : SecondaryAnnotationToolbarView
    {
        internal PolygonSecondaryAnnotationToolbarView(SfToolbar toolbar) : base(toolbar) { }
    }

    /// <summary>What the secondary toolbar binds: the colour, fill, thickness and opacity of the selection.</summary>
    internal class SecondaryAnnotationToolbarViewModel : INotifyPropertyChanged
    {
        Color color = Colors.Black;
        Color fillColor = Colors.Transparent;
        double thickness = 1;

        public event PropertyChangedEventHandler? PropertyChanged;

        public Color Color { get => color; set { color = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Color))); } }

        public Color FillColor { get => fillColor; set { fillColor = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FillColor))); } }

        public double Thickness { get => thickness; set { thickness = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Thickness))); } }
    }

    /// <summary>Holds the text of pages once it is read, for search and selection.</summary>
    internal class TextInfoManager
    {
        readonly Dictionary<int, string> pageText = new Dictionary<int, string>();

        internal bool EnableTextSelection { get; set; } = true;

        internal void SetPageText(int pageIndex, string text) => pageText[pageIndex] = text;

        internal bool TryGetPageText(int pageIndex, out string? text) => pageText.TryGetValue(pageIndex, out text);

        internal void ClearTextInfo() => pageText.Clear();
    }
}
