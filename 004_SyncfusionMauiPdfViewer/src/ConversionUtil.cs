/*
 * Maps rectangles and points from an unrotated page with a top-left origin into the page as
 * displayed after a 90, 180 or 270 degree turn. The width and height passed in are those of the
 * unrotated page. It also builds bounding boxes from rectangles, points or flat stroke lists, and
 * turns points into PDF vertex arrays with a bottom-left origin.
 */
using Syncfusion.Pdf;
using RectangleF = Syncfusion.Drawing.RectangleF;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Turns PDF page coordinates (top-left origin, unrotated page) into the coordinates of the page
    /// as displayed with its rotation, and builds bounding boxes.
    /// </summary>
    internal static class ConversionUtil
    {
        /// <summary>
        /// Goes through the double overload and back, so both types share one mapping.
        /// </summary>
        internal static RectF AdjustForRotation(double pageWidth, double pageHeight, PdfPageRotateAngle rotation, RectF rect)
            => (RectF)AdjustForRotation(pageWidth, pageHeight, rotation, (Rect)rect);

        internal static Rect AdjustForRotation(double pageWidth, double pageHeight, PdfPageRotateAngle rotation, Rect rect)
        {
            switch (rotation)
            {
                case PdfPageRotateAngle.RotateAngle90:
                    // A quarter turn swaps width and height and measures the new x from the page
                    // height. On a 612 × 792 page, (100, 50, 200, 30) becomes (712, 100, 30, 200).
                    return new Rect(pageHeight - rect.Y - rect.Height, rect.X, rect.Height, rect.Width);
                case PdfPageRotateAngle.RotateAngle180:
                    return new Rect(pageWidth - rect.X - rect.Width, pageHeight - rect.Y - rect.Height, rect.Width, rect.Height);
                case PdfPageRotateAngle.RotateAngle270:
                    // The three-quarter turn measures the new y from the page width instead.
                    return new Rect(rect.Y, pageWidth - rect.X - rect.Width, rect.Height, rect.Width);
                default:
                    return rect;
            }
        }

        internal static PointF AdjustForRotation(double pageWidth, double pageHeight, PdfPageRotateAngle rotation, double x, double y)
        {
            switch (rotation)
            {
                case PdfPageRotateAngle.RotateAngle90:
                    // Same mapping as for rectangles: at 90 degrees on a 612 × 792 page, the point
                    // (100, 50) becomes (742, 100).
                    return new PointF((float)(pageHeight - y), (float)x);
                case PdfPageRotateAngle.RotateAngle180:
                    return new PointF((float)(pageWidth - x), (float)(pageHeight - y));
                case PdfPageRotateAngle.RotateAngle270:
                    return new PointF((float)y, (float)(pageWidth - x));
                default:
                    return new PointF((float)x, (float)y);
            }
        }

        internal static RectF ConvertRectangleFToRectF(RectangleF rect) => new RectF(rect.X, rect.Y, rect.Width, rect.Height);

        internal static RectF GetBoundingBox(List<RectF> rects)
        {
            // Null or empty input gives RectF.Zero instead of reaching Min on an empty sequence.
            if (rects == null || rects.Count == 0)
                return RectF.Zero;
            float left = rects.Min(r => r.Left), top = rects.Min(r => r.Top), right = rects.Max(r => r.Right), bottom = rects.Max(r => r.Bottom);
            return new RectF(left, top, right - left, bottom - top);
        }

        internal static RectF GetBoundingBox(List<PointF> points)
        {
            if (points == null || points.Count == 0)
                return RectF.Zero;
            float left = points.Min(p => p.X), top = points.Min(p => p.Y), right = points.Max(p => p.X), bottom = points.Max(p => p.Y);
            return new RectF(left, top, right - left, bottom - top);
        }

        internal static RectF GetBoundingBox(List<List<float>> strokes)
        {
            var points = new List<PointF>();
            foreach (var stroke in strokes ?? new List<List<float>>())
                for (int i = 0; i + 1 < stroke.Count; i += 2)
                    points.Add(new PointF(stroke[i], stroke[i + 1]));
            return GetBoundingBox(points);
        }

        /// <summary>Vertices for /Vertices: x, y pairs with the y turned to the bottom-left origin.</summary>
        internal static int[] ToPdfVertices(List<PointF> points, float pageHeight)
            => points.SelectMany(p => new[] { (int)Math.Round(p.X), (int)Math.Round(pageHeight - p.Y) }).ToArray();
    }
}
