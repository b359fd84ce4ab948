// Stands in for SfInteractiveScrollView of Syncfusion.Maui.Core.Internals: a MAUI ScrollView that also
// keeps a zoom factor within its limits, for the views of the PDF viewer that scroll and zoom.
namespace Syncfusion.Maui.Core.Internals
{
    /// <summary>
    /// A scroll view whose content can be zoomed; ZoomFactor stays between MinZoomFactor and
    /// MaxZoomFactor and raises PropertyChanged when it changes.
    /// </summary>
    public class SfInteractiveScrollView : ScrollView
    {
        double zoomFactor = 1;
        double minZoomFactor = 1;
        double maxZoomFactor = 8;

        /// <summary>Raised once a change of the zoom factor has been applied.</summary>
        public event EventHandler ZoomChangingCompleted;

        public double ZoomFactor
        {
            get => zoomFactor;
            set
            {
                double zoom = Math.Clamp(value, minZoomFactor, Math.Max(minZoomFactor, maxZoomFactor));
                if (zoom != zoomFactor)
                {
                    zoomFactor = zoom;
                    OnPropertyChanged(nameof(ZoomFactor));
                    ZoomChangingCompleted?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public double MinZoomFactor
        {
            get => minZoomFactor;
            set
            {
                minZoomFactor = value;
                if (zoomFactor < value)
                    ZoomFactor = value;
            }
        }

        public double MaxZoomFactor
        {
            get => maxZoomFactor;
            set
            {
                maxZoomFactor = value;
                if (zoomFactor > value)
                    ZoomFactor = value;
            }
        }

        /// <summary>False while touches draw instead of pinching to zoom.</summary>
        public bool AllowZoom { get; set; } = true;

        /// <summary>True while the view must not scroll on its own to bring a focused field into view.</summary>
        public bool SuppressAutoScroll { get; set; }

        /// <summary>Moves the content to the offset at once (the platform scroll view, when there is one, follows).</summary>
        public void ScrollToOffset(double x, double y)
        {
            IScrollView scrollView = this;
            scrollView.HorizontalOffset = Math.Max(0, x);
            scrollView.VerticalOffset = Math.Max(0, y);
        }
    }
}
