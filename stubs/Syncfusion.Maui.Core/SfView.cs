// Stands in for SfView of the Syncfusion.Maui.Core package: a MAUI layout whose measure and arrange
// are handed to the MeasureContent and ArrangeContent overrides of the control built on it.
using Microsoft.Maui.Layouts;
using Syncfusion.Maui.Core.Internals;

namespace Syncfusion.Maui.Core
{
    /// <summary>
    /// A layout that keeps its children and lets the derived control measure and arrange them.
    /// </summary>
    public class SfView : Layout
    {
        /// <summary>
        /// Gets or sets whether the view draws below its content, above it, or not at all.
        /// </summary>
        public DrawingOrder DrawingOrder { get; set; } = DrawingOrder.NoDraw;

        /// <summary>
        /// Measures the children; by default each is measured against the whole constraint and
        /// the largest size is returned.
        /// </summary>
        protected virtual Size MeasureContent(double widthConstraint, double heightConstraint)
        {
            double width = 0, height = 0;
            foreach (var child in this.Children)
            {
                var size = child.Measure(widthConstraint, heightConstraint);
                width = Math.Max(width, size.Width);
                height = Math.Max(height, size.Height);
            }

            return new Size(width, height);
        }

        /// <summary>
        /// Arranges the children; by default each one fills the bounds.
        /// </summary>
        protected virtual Size ArrangeContent(Rect bounds)
        {
            foreach (var child in this.Children)
            {
                child.Arrange(bounds);
            }

            return bounds.Size;
        }

        protected override ILayoutManager CreateLayoutManager()
        {
            return new SfViewLayoutManager(this);
        }

        /// <summary>
        /// Hands MAUI's layout pass on to the view's own overrides.
        /// </summary>
        private sealed class SfViewLayoutManager : ILayoutManager
        {
            private readonly SfView view;

            internal SfViewLayoutManager(SfView view)
            {
                this.view = view;
            }

            public Size Measure(double widthConstraint, double heightConstraint)
            {
                return this.view.MeasureContent(widthConstraint, heightConstraint);
            }

            public Size ArrangeChildren(Rect bounds)
            {
                return this.view.ArrangeContent(bounds);
            }
        }
    }
}
