using System.ComponentModel;
using Microsoft.Maui.Layouts;
using Syncfusion.Maui.Core.Internals;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// The scroll view of the continuous layout: it holds the DocumentView and reports its viewport
    /// size and the proportion scrolled, which the viewer follows through PropertyChanged.
    /// </summary>
    internal class DocumentScrollView : SfInteractiveScrollView
    {
        double viewportWidth;
        double viewportHeight;

        internal DocumentScrollView()
        {
            Orientation = ScrollOrientation.Both;
            Scrolled += (s, e) => OnPropertyChanged(nameof(ScrollYProportion));
        }

        internal double ViewportWidth
        {
            get => viewportWidth;
            private set
            {
                if (viewportWidth != value)
                {
                    viewportWidth = value;
                    OnPropertyChanged(nameof(ViewportWidth));
                }
            }
        }

        internal double ViewportHeight
        {
            get => viewportHeight;
            private set
            {
                if (viewportHeight != value)
                {
                    viewportHeight = value;
                    OnPropertyChanged(nameof(ViewportHeight));
                }
            }
        }

        /// <summary>How far down the content is scrolled, from 0 at the top to 1 at the end.</summary>
        internal double ScrollYProportion
        {
            get
            {
                double height = (Content?.Height ?? 0) - ViewportHeight;
                return height > 0 ? Math.Clamp(ScrollY / height, 0, 1) : 0;
            }
        }

        internal object GetCoercedZoom(object value) => Math.Clamp(Convert.ToDouble(value), MinZoomFactor, Math.Max(MinZoomFactor, MaxZoomFactor));

        /// <summary>A minimum zoom must be above zero and not above the maximum.</summary>
        internal object GetCoercedMinZoom(object value)
        {
            double zoom = Convert.ToDouble(value);
            return zoom <= 0 ? MinZoomFactor : Math.Min(zoom, MaxZoomFactor);
        }

        /// <summary>A maximum zoom is not below the minimum.</summary>
        internal object GetCoercedMaxZoom(object value) => Math.Max(Convert.ToDouble(value), MinZoomFactor);

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            ViewportWidth = width;
            ViewportHeight = height;
        }
    }

    /// <summary>
    /// The pages of the continuous layout, one PdfPageView each, placed at their laid out bounds
    /// times the zoom factor.
    /// </summary>
    internal class DocumentView : AbsoluteLayout
    {
        readonly SfPdfViewer viewer;
        readonly Dictionary<int, PdfPageView> pages = new Dictionary<int, PdfPageView>();

        internal DocumentView(SfPdfViewer viewer)
        {
            this.viewer = viewer;
        }

        /// <summary>How many pages on each side of those in view are kept rendered.</summary>
        internal int PageBufferPerSide { get; set; } = 2;

        internal IReadOnlyDictionary<int, PdfPageView> Pages => pages;

        /// <summary>Makes a page view for each laid out page (zero-based keys) and places them.</summary>
        internal void LoadPages(Dictionary<int, Rect> pagesBounds)
        {
            Clear();
            foreach (var page in pagesBounds.OrderBy(p => p.Key))
            {
                var pageView = new PdfPageView(page.Key + 1);
                pages[page.Key] = pageView;
                Children.Add(pageView);
            }
            RefreshPages();
        }

        /// <summary>Places every page at its bounds for the current zoom and sizes the document to hold them.</summary>
        internal void RefreshPages()
        {
            var bounds = viewer.m_documentManager?.PagesBoundsInfo;
            if (bounds == null)
                return;
            double zoom = viewer.ZoomFactor;
            double width = 0, height = 0;
            foreach (var page in pages)
            {
                if (!bounds.TryGetValue(page.Key, out Rect r))
                    continue;
                var placed = new Rect(r.X * zoom, r.Y * zoom, r.Width * zoom, r.Height * zoom);
                AbsoluteLayout.SetLayoutBounds(page.Value, placed);
                width = Math.Max(width, placed.Right);
                height = Math.Max(height, placed.Bottom);
            }
            WidthRequest = width;
            HeightRequest = height;
        }

        /// <summary>Gives the page the eraser thickness the settings now hold.</summary>
        internal void InkEraserThicknessChanged(int pageNumber)
        {
            if (pages.TryGetValue(pageNumber - 1, out PdfPageView? page))
                page.EraserThickness = viewer.AnnotationSettings.InkEraser.Thickness;
        }

        internal new void Clear()
        {
            pages.Clear();
            Children.Clear();
        }
    }

    /// <summary>One page of the single page layout in a scroll view of its own, zoomed on its own.</summary>
    internal class SinglePageScrollView : SfInteractiveScrollView
    {
        internal SinglePageScrollView(int pageNumber)
        {
            PageView = new PdfPageView(pageNumber);
            Content = PageView;
            Orientation = ScrollOrientation.Both;
        }

        internal PdfPageView PageView { get; }

        internal int PageNumber => PageView.PageNumber;
    }

    /// <summary>
    /// The single page layout: one SinglePageScrollView for each page, of which the current one is shown.
    /// </summary>
    internal class SinglePageViewContainer : ContentView
    {
        readonly SfPdfViewer viewer;

        internal SinglePageViewContainer(SfPdfViewer viewer, int pageCount)
        {
            this.viewer = viewer;
            Pages = new SinglePageScrollView?[pageCount];
        }

        /// <summary>The scroll view of each page (index = page number - 1), made when the page is first shown.</summary>
        internal SinglePageScrollView?[] Pages { get; }

        /// <summary>Set while the page changes because the scroll head was dragged.</summary>
        internal bool IsMovedByScrollHead { get; set; }

        /// <summary>Shows the page, making its scroll view the first time, at the viewer's zoom limits.</summary>
        internal SinglePageScrollView? ShowPage(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > Pages.Length)
                return null;
            var page = Pages[pageNumber - 1];
            if (page == null)
            {
                page = new SinglePageScrollView(pageNumber)
                {
                    MinZoomFactor = viewer.MinZoomFactor,
                    MaxZoomFactor = viewer.MaxZoomFactor,
                };
                var bounds = viewer.m_documentManager?.PagesBoundsInfo;
                if (bounds != null && bounds.TryGetValue(pageNumber - 1, out Rect r))
                {
                    page.PageView.WidthRequest = r.Width;
                    page.PageView.HeightRequest = r.Height;
                }
                Pages[pageNumber - 1] = page;
            }
            Content = page;
            return page;
        }

        internal void InkEraserThicknessChanged(int pageNumber)
        {
            if (pageNumber >= 1 && pageNumber <= Pages.Length && Pages[pageNumber - 1] is SinglePageScrollView page)
                page.PageView.EraserThickness = viewer.AnnotationSettings.InkEraser.Thickness;
        }
    }

    /// <summary>
    /// The handle at the right edge of the continuous layout that shows the page number and follows
    /// the proportion scrolled.
    /// </summary>
    internal class ScrollHeadView : Border
    {
        readonly SfPdfViewer viewer;
        readonly Label label = new Label { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, FontSize = 12 };
        bool canShow = true;

        internal ScrollHeadView(SfPdfViewer viewer)
        {
            this.viewer = viewer;
            HorizontalOptions = LayoutOptions.End;
            VerticalOptions = LayoutOptions.Start;
            WidthRequest = 48;
            HeightRequest = 32;
            Content = label;
            viewer.PropertyChanged += OnViewerPropertyChanged;
        }

        internal string Text => label.Text;

        /// <summary>Shows the head when allowed and a document has pages.</summary>
        internal void CanShow(bool show)
        {
            canShow = show;
            IsVisible = show && viewer.PageCount > 0;
        }

        /// <summary>Moves the head down the track: 0 at the top, 1 at the bottom.</summary>
        internal void TranslateYTo(double proportion)
        {
            double track = Math.Max(0, viewer.Height - (Height > 0 ? Height : HeightRequest));
            TranslationY = Math.Clamp(proportion, 0, 1) * track;
        }

        void OnViewerPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SfPdfViewer.PageNumber) || e.PropertyName == nameof(SfPdfViewer.PageCount))
            {
                label.Text = viewer.PageNumber.ToString();
                CanShow(canShow);
            }
        }
    }

    /// <summary>
    /// The handle along the bottom of the single page layout; it sits at the place of the current
    /// page among all pages.
    /// </summary>
    internal class SinglePageScrollHeadView : ScrollHeadView
    {
        readonly SfPdfViewer viewer;

        internal SinglePageScrollHeadView(SfPdfViewer viewer) : base(viewer)
        {
            this.viewer = viewer;
            HorizontalOptions = LayoutOptions.Start;
            VerticalOptions = LayoutOptions.End;
        }

        internal void ChangeScrollHeadX()
        {
            double track = Math.Max(0, viewer.Width - (Width > 0 ? Width : WidthRequest));
            TranslationX = viewer.PageCount > 1 ? track * (viewer.PageNumber - 1) / (viewer.PageCount - 1) : 0;
        }
    }

    /// <summary>The circle that shows where and how wide the ink eraser works.</summary>
    internal class EraserPointerView : GraphicsView, IDrawable
    {
        internal EraserPointerView()
        {
            Drawable = this;
            InputTransparent = true;
        }

        internal float Thickness { get; set; } = 20;

        internal void InvalidateDrawable() => Invalidate();

        public void Draw(ICanvas canvas, RectF dirtyRect)
        {
            canvas.StrokeColor = Colors.Gray;
            canvas.StrokeSize = 1;
            canvas.DrawEllipse(0.5f, 0.5f, Thickness - 1, Thickness - 1);
        }
    }
}
