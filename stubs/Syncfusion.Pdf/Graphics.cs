// Stands in for the pieces of Syncfusion.Pdf.Graphics the viewer reads (PdfColor, PdfFont size, PdfTextAlignment); partial so the generation side can add to them.
using System;

namespace Syncfusion.Pdf.Graphics
{
    /// <summary>An RGB colour with alpha, in bytes.</summary>
    public partial struct PdfColor
    {
        /// <summary>Components from 0 to 1, as MAUI colours give them.</summary>
        public PdfColor(float red, float green, float blue)
        {
            R = ToByte(red);
            G = ToByte(green);
            B = ToByte(blue);
            A = 255;
            IsSet = true;
        }

        public PdfColor(byte alpha, byte red, byte green, byte blue)
        {
            A = alpha;
            R = red;
            G = green;
            B = blue;
            IsSet = true;
        }

        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public byte A { get; set; }

        /// <summary>False for the empty colour (a missing /C entry).</summary>
        public bool IsEmpty => !IsSet;

        bool IsSet { get; set; }

        static byte ToByte(float value) => (byte)Math.Round(Math.Clamp(value, 0f, 1f) * 255);
    }

    /// <summary>A font; here only its size, read from a /DA string.</summary>
    public abstract partial class PdfFont
    {
        protected PdfFont(float size) { Size = size; }

        public float Size { get; protected set; }
    }

    /// <summary>The font named by a field's or annotation's default appearance.</summary>
    public class PdfLoadedFont : PdfFont
    {
        public PdfLoadedFont(string name, float size) : base(size) { Name = name; }

        public string Name { get; }
    }

    /// <summary>Horizontal alignment of text.</summary>
    public enum PdfTextAlignment
    {
        Left,
        Center,
        Right,
        Justify,
    }
}
