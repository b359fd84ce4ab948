// Stands in for Syncfusion.Drawing.Color (Syncfusion.Drawing package), the colour the app names as
// PdfColor in its report code; generation side (shared namespace Syncfusion.Drawing, see README).
namespace Syncfusion.Drawing
{
    public struct Color
    {
        public Color(byte a, byte r, byte g, byte b)
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }

        public byte A { get; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }

        public static Color FromArgb(int red, int green, int blue) => FromArgb(255, red, green, blue);

        public static Color FromArgb(int alpha, int red, int green, int blue) =>
            new Color((byte)alpha, (byte)red, (byte)green, (byte)blue);

        public static Color Black => new Color(255, 0, 0, 0);
        public static Color White => new Color(255, 255, 255, 255);
        public static Color Gray => new Color(255, 128, 128, 128);
        public static Color Transparent => new Color(0, 255, 255, 255);
    }
}
