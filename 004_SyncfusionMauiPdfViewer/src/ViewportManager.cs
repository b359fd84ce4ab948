using System.ComponentModel;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Follows the scroll position and viewport of the document and works out the current page:
    /// the page whose laid out bounds hold the middle of the viewport.
    /// </summary>
    internal class ViewportManager : INotifyPropertyChanged
    {
        readonly PdfDocumentManager documentManager;
        int currentPageNumber;

        internal ViewportManager(PdfDocumentManager documentManager)
        {
            this.documentManager = documentManager;
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>Raised when the pages in view should be rendered.</summary>
        internal event EventHandler<IReadOnlyList<int>>? PagesRequested;

        internal double PageSizeMultiplier { get; set; } = 1;

        /// <summary>The laid out bounds of each page (zero-based), as the document manager holds them.</summary>
        internal Dictionary<int, Rect>? PagesBoundsInfo => documentManager.PagesBoundsInfo;

        internal double ZoomFactor { get; set; } = 1;

        internal double ScrollX { get; private set; }

        internal double ScrollY { get; private set; }

        internal double ViewportWidth { get; private set; }

        internal double ViewportHeight { get; private set; }

        internal int CurrentPageNumber
        {
            get => currentPageNumber;
            set
            {
                if (currentPageNumber != value)
                {
                    currentPageNumber = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentPageNumber)));
                }
            }
        }

        internal void UpdateScrollData(double scrollX, double scrollY, double viewportWidth, double viewportHeight, bool isZooming, bool isScrolling)
        {
            ScrollX = scrollX;
            ScrollY = scrollY;
            ViewportWidth = viewportWidth;
            ViewportHeight = viewportHeight;
            CurrentPageNumber = PageAt(scrollY + viewportHeight / 2);
            InvokePagesRequest();
        }

        /// <summary>The one-based number of the page laid out at the document offset (unzoomed units times ZoomFactor).</summary>
        internal int PageAt(double offsetY)
        {
            var bounds = documentManager.PagesBoundsInfo;
            if (bounds == null || bounds.Count == 0)
                return documentManager.PageCount > 0 ? 1 : 0;
            double y = offsetY / (ZoomFactor <= 0 ? 1 : ZoomFactor);
            foreach (var page in bounds.OrderBy(p => p.Key))
                if (y < page.Value.Bottom)
                    return page.Key + 1;
            return bounds.Keys.Max() + 1;
        }

        /// <summary>The zero-based indexes of the pages that meet the viewport.</summary>
        internal IReadOnlyList<int> VisiblePages()
        {
            var result = new List<int>();
            var bounds = documentManager.PagesBoundsInfo;
            if (bounds == null)
                return result;
            double zoom = ZoomFactor <= 0 ? 1 : ZoomFactor;
            double top = ScrollY / zoom, bottom = (ScrollY + Math.Max(ViewportHeight, 1)) / zoom;
            foreach (var page in bounds.OrderBy(p => p.Key))
                if (page.Value.Bottom >= top && page.Value.Top <= bottom)
                    result.Add(page.Key);
            return result;
        }

        internal void InvokePagesRequest()
        {
            var visible = VisiblePages();
            var cache = documentManager.PdfPageCacheManager;
            if (cache != null && visible.Count > 0 && documentManager.PagesBoundsInfo != null)
            {
                var bounds = documentManager.PagesBoundsInfo;
                cache.ScheduleWarmup(visible, 0, documentManager.PageCount - 1, i => bounds.TryGetValue(i, out var r) ? r.Size : Size.Zero, ZoomFactor);
            }
            PagesRequested?.Invoke(this, visible);
        }
    }
}
