// Stands in for the drawing side of Syncfusion.Pdf.Graphics (PdfGraphics, PdfTrueTypeFont,
// PdfFontStyle, PdfBrush/PdfSolidBrush/PdfBrushes, PdfPen/PdfPens/PdfDashStyle, PdfStringFormat,
// PdfImage/PdfBitmap, PdfTextElement, PdfLayoutResult): drawing for real on PDFsharp pages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using Syncfusion.Drawing;

namespace Syncfusion.Pdf.Graphics
{
    public partial struct PdfColor
    {
        public PdfColor(byte red, byte green, byte blue) : this(255, red, green, blue)
        {
        }

        public static implicit operator PdfColor(Syncfusion.Drawing.Color color) => new PdfColor(color.A, color.R, color.G, color.B);

        internal XColor ToX() => IsEmpty ? XColors.Black : XColor.FromArgb(A, R, G, B);
    }

    [Flags]
    public enum PdfFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }

    public abstract partial class PdfFont
    {
        internal XFont XFont { get; set; }

        /// <summary>The height of a line of this font.</summary>
        public float Height => XFont == null ? Size * 1.15f : (float)XFont.GetHeight();

        public SizeF MeasureString(string text) => TextLayout.Measure(this, text ?? string.Empty, 0, null);
    }

    /// <summary>A TrueType font read from a stream (PDFsharp embeds it).</summary>
    public class PdfTrueTypeFont : PdfFont
    {
        public PdfTrueTypeFont(Stream fontStream, float size, PdfFontStyle style = PdfFontStyle.Regular) : base(size)
        {
            if (fontStream == null)
                throw new ArgumentNullException(nameof(fontStream));
            Style = style;
            var family = StreamFontResolver.Register(fontStream);
            var xStyle = XFontStyleEx.Regular;
            if (style.HasFlag(PdfFontStyle.Bold))
                xStyle |= XFontStyleEx.Bold;
            if (style.HasFlag(PdfFontStyle.Italic))
                xStyle |= XFontStyleEx.Italic;
            if (style.HasFlag(PdfFontStyle.Underline))
                xStyle |= XFontStyleEx.Underline;
            if (style.HasFlag(PdfFontStyle.Strikeout))
                xStyle |= XFontStyleEx.Strikeout;
            XFont = new XFont(family, size, xStyle, new XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode));
            LastLoaded = this;
        }

        public PdfFontStyle Style { get; }

        /// <summary>The font last loaded: the default font of grids and tables here, where Syncfusion
        /// uses Helvetica 8 (no standard font files exist for PDFsharp on this machine).</summary>
        internal static PdfTrueTypeFont LastLoaded { get; private set; }
    }

    /// <summary>Serves the TrueType fonts the app loads from streams to PDFsharp (bold and italic simulated).</summary>
    sealed class StreamFontResolver : IFontResolver
    {
        static readonly Dictionary<string, byte[]> fonts = new Dictionary<string, byte[]>();
        static readonly object gate = new object();
        static IFontResolver previous;
        static bool installed;

        public static string Register(Stream stream)
        {
            if (stream.CanSeek)
                stream.Position = 0;
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            var bytes = copy.ToArray();
            if (bytes.Length == 0)
                throw new ArgumentException("The font stream is empty.", nameof(stream));
            var family = "SfTtf" + Convert.ToHexString(SHA256.HashData(bytes), 0, 8);
            lock (gate)
            {
                fonts[family] = bytes;
                if (!installed)
                {
                    previous = GlobalFontSettings.FontResolver;
                    GlobalFontSettings.FontResolver = new StreamFontResolver();
                    installed = true;
                }
            }
            return family;
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            lock (gate)
            {
                if (fonts.ContainsKey(familyName))
                    return new FontResolverInfo(familyName, isBold, isItalic);
            }
            return previous?.ResolveTypeface(familyName, isBold, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            lock (gate)
            {
                if (fonts.TryGetValue(faceName, out var bytes))
                    return bytes;
            }
            return previous?.GetFont(faceName);
        }
    }

    public abstract class PdfBrush
    {
        internal abstract XBrush ToX();
    }

    public class PdfSolidBrush : PdfBrush
    {
        public PdfSolidBrush(PdfColor color) => Color = color;

        public PdfColor Color { get; set; }

        internal override XBrush ToX() => new XSolidBrush(Color.ToX());
    }

    public static class PdfBrushes
    {
        public static PdfBrush Black => new PdfSolidBrush(new PdfColor(255, 0, 0, 0));
        public static PdfBrush Gray => new PdfSolidBrush(new PdfColor(255, 128, 128, 128));
        public static PdfBrush White => new PdfSolidBrush(new PdfColor(255, 255, 255, 255));
        public static PdfBrush Transparent => new PdfSolidBrush(new PdfColor(0, 255, 255, 255));
    }

    public enum PdfDashStyle
    {
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot
    }

    public class PdfPen
    {
        public PdfPen(PdfColor color, float width = 1)
        {
            Color = color;
            Width = width;
        }

        public PdfPen(PdfColor color) : this(color, 1)
        {
        }

        public PdfColor Color { get; set; }

        public float Width { get; set; }

        public PdfDashStyle DashStyle { get; set; } = PdfDashStyle.Solid;

        internal bool IsInvisible => Color.A == 0 || Width <= 0;

        internal XPen ToX()
        {
            var pen = new XPen(Color.ToX(), Width);
            pen.DashStyle = DashStyle switch
            {
                PdfDashStyle.Dash => XDashStyle.Dash,
                PdfDashStyle.Dot => XDashStyle.Dot,
                PdfDashStyle.DashDot => XDashStyle.DashDot,
                PdfDashStyle.DashDotDot => XDashStyle.DashDotDot,
                _ => XDashStyle.Solid
            };
            return pen;
        }
    }

    public static class PdfPens
    {
        public static PdfPen Black => new PdfPen(new PdfColor(255, 0, 0, 0), 1);
        public static PdfPen Transparent => new PdfPen(new PdfColor(0, 255, 255, 255), 1);
    }

    public enum PdfVerticalAlignment
    {
        Top,
        Middle,
        Bottom
    }

    public enum PdfWordWrapType
    {
        None,
        Word,
        WordOnly,
        Character
    }

    public class PdfStringFormat
    {
        public PdfStringFormat()
        {
        }

        public PdfStringFormat(PdfTextAlignment alignment)
        {
            Alignment = alignment;
        }

        public PdfStringFormat(PdfTextAlignment alignment, PdfVerticalAlignment lineAlignment)
        {
            Alignment = alignment;
            LineAlignment = lineAlignment;
        }

        public PdfTextAlignment Alignment { get; set; } = PdfTextAlignment.Left;

        public PdfVerticalAlignment LineAlignment { get; set; } = PdfVerticalAlignment.Top;

        public PdfWordWrapType WordWrap { get; set; } = PdfWordWrapType.Word;
    }

    public abstract class PdfImage
    {
        internal XImage XImage { get; set; }

        public float Width => XImage.PixelWidth;

        public float Height => XImage.PixelHeight;

        public static PdfImage FromStream(Stream stream) => new PdfBitmap(stream);
    }

    /// <summary>A raster image (PNG, JPEG, BMP) read from a stream.</summary>
    public class PdfBitmap : PdfImage
    {
        public PdfBitmap(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (stream.CanSeek)
                stream.Position = 0;
            // PDFsharp reads the image when the page is written: keep its own copy of the bytes.
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            XImage = XImage.FromStream(copy);
        }
    }

    public class PdfLayoutResult
    {
        internal PdfLayoutResult(PdfPage page, RectangleF bounds)
        {
            Page = page;
            Bounds = bounds;
        }

        /// <summary>The page the element ended on.</summary>
        public PdfPage Page { get; }

        /// <summary>Where the element's last part lies on that page (client coordinates).</summary>
        public RectangleF Bounds { get; }
    }

    /// <summary>The drawing surface of a page, in client coordinates (origin at the top left margin).</summary>
    public class PdfGraphics
    {
        readonly PdfPage page;
        XGraphics x;

        internal PdfGraphics(PdfPage page) => this.page = page;

        internal XGraphics X
        {
            get
            {
                if (x == null)
                {
                    x = XGraphics.FromPdfPage(page.SharpPage, XGraphicsPdfPageOptions.Append);
                    x.TranslateTransform(page.Margins.Left, page.Margins.Top);
                }
                return x;
            }
        }

        public SizeF ClientSize => page.GetClientSize();

        internal void Finish()
        {
            x?.Dispose();
            x = null;
        }

        public void DrawString(string s, PdfFont font, PdfBrush brush, PointF point) =>
            DrawString(s, font, brush, point, null);

        public void DrawString(string s, PdfFont font, PdfBrush brush, PointF point, PdfStringFormat format) =>
            TextLayout.Draw(this, s, font, brush, new RectangleF(point.X, point.Y, 0, 0), format);

        public void DrawString(string s, PdfFont font, PdfBrush brush, RectangleF layoutRectangle) =>
            DrawString(s, font, brush, layoutRectangle, null);

        public void DrawString(string s, PdfFont font, PdfBrush brush, RectangleF layoutRectangle, PdfStringFormat format) =>
            TextLayout.Draw(this, s, font, brush, layoutRectangle, format);

        public void DrawLine(PdfPen pen, PointF point1, PointF point2)
        {
            if (pen == null || pen.IsInvisible)
                return;
            X.DrawLine(pen.ToX(), point1.X, point1.Y, point2.X, point2.Y);
        }

        public void DrawRectangle(PdfPen pen, RectangleF rectangle) => DrawRectangle(pen, null, rectangle);

        public void DrawRectangle(PdfBrush brush, RectangleF rectangle) => DrawRectangle(null, brush, rectangle);

        public void DrawRectangle(PdfPen pen, PdfBrush brush, RectangleF rectangle)
        {
            var xPen = pen == null || pen.IsInvisible ? null : pen.ToX();
            var xBrush = brush?.ToX();
            if (xPen == null && xBrush == null)
                return;
            if (xPen != null && xBrush != null)
                X.DrawRectangle(xPen, xBrush, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
            else if (xPen != null)
                X.DrawRectangle(xPen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
            else
                X.DrawRectangle(xBrush, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        public void DrawImage(PdfImage image, RectangleF rectangle)
        {
            if (image == null)
                throw new ArgumentNullException(nameof(image));
            X.DrawImage(image.XImage, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        public void DrawImage(PdfImage image, PointF point, SizeF size) =>
            DrawImage(image, new RectangleF(point.X, point.Y, size.Width, size.Height));
    }

    /// <summary>Breaks text into lines that fit a width and draws them.</summary>
    static class TextLayout
    {
        static readonly XGraphics measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);

        static double Width(PdfFont font, string text)
        {
            lock (measure)
                return measure.MeasureString(text, font.XFont).Width;
        }

        public static List<string> Lines(PdfFont font, string text, float width, PdfStringFormat format)
        {
            var lines = new List<string>();
            var wrap = format?.WordWrap ?? PdfWordWrapType.Word;
            foreach (var paragraph in (text ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
            {
                if (width <= 0 || wrap == PdfWordWrapType.None || Width(font, paragraph) <= width)
                {
                    lines.Add(paragraph);
                    continue;
                }
                var line = string.Empty;
                // Character wrapping is handled here like Word wrapping: lines break only at
                // spaces, and only a word too wide for the line is cut. Syncfusion's Character
                // mode can break a line at any character.
                foreach (var word in paragraph.Split(' '))
                {
                    var candidate = line.Length == 0 ? word : line + " " + word;
                    if (Width(font, candidate) <= width || line.Length == 0 && wrap == PdfWordWrapType.WordOnly)
                    {
                        line = candidate;
                        continue;
                    }
                    if (line.Length > 0)
                        lines.Add(line);
                    line = word;
                    // A word wider than the line is cut by characters.
                    while (line.Length > 1 && Width(font, line) > width && wrap != PdfWordWrapType.WordOnly)
                    {
                        var cut = line.Length - 1;
                        while (cut > 1 && Width(font, line.Substring(0, cut)) > width)
                            cut--;
                        lines.Add(line.Substring(0, cut));
                        line = line.Substring(cut);
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        public static SizeF Measure(PdfFont font, string text, float width, PdfStringFormat format)
        {
            var lines = Lines(font, text, width, format);
            double widest = 0;
            foreach (var line in lines)
                widest = Math.Max(widest, Width(font, line));
            return new SizeF((float)widest, lines.Count * font.Height);
        }

        /// <summary>Draws text in a rectangle (a width or height of 0 leaves that side open).
        /// Returns the height used.</summary>
        public static float Draw(PdfGraphics graphics, string text, PdfFont font, PdfBrush brush, RectangleF rect, PdfStringFormat format)
        {
            if (font == null)
                throw new ArgumentNullException(nameof(font));
            if (string.IsNullOrEmpty(text))
                return 0;
            var lines = Lines(font, text, rect.Width, format);
            var lineHeight = font.Height;
            // Only whole lines are drawn in a closed rectangle (the first always is).
            var count = lines.Count;
            if (rect.Height > 0)
                count = Math.Max(1, Math.Min(count, (int)Math.Floor((rect.Height + 0.01f) / lineHeight)));
            var used = count * lineHeight;
            float top = rect.Y;
            if (rect.Height > 0 && format != null)
            {
                if (format.LineAlignment == PdfVerticalAlignment.Middle)
                    top += (rect.Height - used) / 2;
                else if (format.LineAlignment == PdfVerticalAlignment.Bottom)
                    top += rect.Height - used;
            }
            var xBrush = (brush ?? PdfBrushes.Black).ToX();
            for (int i = 0; i < count; i++)
            {
                var line = lines[i];
                float left = rect.X;
                // Justify is drawn left-aligned in this stub, whereas Syncfusion spreads the words
                // of a justified line across the rectangle's width.
                if (rect.Width > 0 && format != null && format.Alignment != PdfTextAlignment.Left && format.Alignment != PdfTextAlignment.Justify)
                {
                    var free = rect.Width - (float)Width(font, line);
                    left += format.Alignment == PdfTextAlignment.Center ? free / 2 : free;
                }
                graphics.X.DrawString(line, font.XFont, xBrush, left, top + i * lineHeight, XStringFormats.TopLeft);
            }
            return used;
        }
    }

    /// <summary>A block of text laid out in a rectangle, going on to new pages while it doesn't fit.</summary>
    public class PdfTextElement
    {
        public PdfTextElement(string text, PdfFont font, PdfBrush brush)
        {
            Text = text;
            Font = font;
            Brush = brush;
        }

        public string Text { get; set; }

        public PdfFont Font { get; set; }

        public PdfBrush Brush { get; set; }

        public PdfStringFormat StringFormat { get; set; }

        public PdfLayoutResult Draw(PdfPage page, RectangleF layoutRectangle)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            var lines = TextLayout.Lines(Font, Text, layoutRectangle.Width, StringFormat);
            var lineHeight = Font.Height;
            var current = page;
            float y = layoutRectangle.Y;
            float top = y;
            foreach (var line in lines)
            {
                var bottom = current.GetClientSize().Height;
                if (y + lineHeight > bottom && y > 0)
                {
                    current = NextPage(current);
                    y = 0;
                    top = 0;
                }
                TextLayout.Draw(current.Graphics, line, Font, Brush, new RectangleF(layoutRectangle.X, y, layoutRectangle.Width, 0), StringFormat);
                y += lineHeight;
            }
            return new PdfLayoutResult(current, new RectangleF(layoutRectangle.X, top, layoutRectangle.Width, y - top));
        }

        /// <summary>The page after this one in its document, added when there is none.</summary>
        internal static PdfPage NextPage(PdfPage page)
        {
            var pages = page.Document.Pages;
            var index = pages.IndexOf(page);
            return index + 1 < pages.Count ? pages[index + 1] : pages.Add();
        }
    }
}
