// Stands in for Syncfusion.Drawing (the geometry structs of the Syncfusion.Drawing package).
namespace Syncfusion.Drawing
{
    /// <summary>A point in PDF units.</summary>
    public struct PointF
    {
        public PointF(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public bool IsEmpty => X == 0 && Y == 0;
    }

    /// <summary>A size in PDF units.</summary>
    public struct SizeF
    {
        public SizeF(float width, float height) { Width = width; Height = height; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    /// <summary>A rectangle with its origin at the top left, in PDF units.</summary>
    public struct RectangleF
    {
        public RectangleF(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Top => Y;
        public float Bottom => Y + Height;
        public PointF Location => new PointF(X, Y);
    }
}
