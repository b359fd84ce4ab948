// Stands in for Syncfusion.Maui.PdfToImageConverter: renders a page (or a region of it) to a PNG stream through
// PDFtoImage 5.3.0 (PDFium). Where PDFium can't be loaded, a blank PNG of the asked size is given instead.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Graphics;
using PDFtoImage;
using SkiaSharp;

namespace Syncfusion.Maui.PdfToImageConverter
{
    /// <summary>Renders the pages of one PDF document to PNG images.</summary>
    public class PdfToImageConverter : IDisposable
    {
        static readonly object PdfiumLock = new object();
        byte[] document;
        readonly string password;
        bool pdfiumMissing;

        public PdfToImageConverter(Stream stream) : this(stream, null) { }

        public PdfToImageConverter(Stream stream, string password)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (stream.CanSeek)
                stream.Position = 0;
            using var ms = new MemoryStream();
            stream.CopyTo(ms);
            document = ms.ToArray();
            this.password = string.IsNullOrEmpty(password) ? null : password;
        }

        /// <summary>The number of pages; reading it fails for a file that is not a PDF or is locked.</summary>
        public int PageCount
        {
            get
            {
                Check();
                try
                {
                    lock (PdfiumLock)
                        return Conversion.GetPageCount(new MemoryStream(document), false, password);
                }
                catch (Exception ex) when (IsMissingNative(ex))
                {
                    pdfiumMissing = true;
                    var options = new UglyToad.PdfPig.ParsingOptions { Password = password ?? string.Empty };
                    using var pig = UglyToad.PdfPig.PdfDocument.Open(document, options);
                    return pig.NumberOfPages;
                }
            }
        }

        /// <summary>Renders the page at the given size (in points) times the scale.</summary>
        public Stream Convert(int pageIndex, Size size, float scale)
        {
            Check();
            int width = Math.Max(1, (int)Math.Round(size.Width * scale)), height = Math.Max(1, (int)Math.Round(size.Height * scale));
            if (!pdfiumMissing)
            {
                try
                {
                    lock (PdfiumLock)
                    {
                        var options = size.Width > 0 && size.Height > 0 ? new RenderOptions(Width: width, Height: height, WithAnnotations: true) : new RenderOptions(Dpi: (int)Math.Round(72 * scale), WithAnnotations: true);
                        using var bitmap = Conversion.ToImage(new MemoryStream(document), (Index)pageIndex, password: password, options: options);
                        return Encode(bitmap);
                    }
                }
                catch (Exception ex) when (IsMissingNative(ex))
                {
                    pdfiumMissing = true;
                }
            }
            // Where the native PDFium library can't be used, this stub returns a white PNG of the
            // asked size rather than the page, and from then on every Convert call on this
            // instance does the same. The Syncfusion converter always draws the page's content.
            return BlankPng(width, height);
        }

        /// <summary>Renders only the region (page points, top-left origin) of the page, times the scale.</summary>
        public Stream Convert(int pageIndex, Rect region, float scale)
        {
            Check();
            int width = Math.Max(1, (int)Math.Round(region.Width * scale)), height = Math.Max(1, (int)Math.Round(region.Height * scale));
            if (!pdfiumMissing)
            {
                try
                {
                    lock (PdfiumLock)
                    {
                        using var page = Conversion.ToImage(new MemoryStream(document), (Index)pageIndex, password: password, options: new RenderOptions(Dpi: Math.Max(1, (int)Math.Round(72 * scale)), WithAnnotations: true));
                        var area = SKRectI.Create((int)Math.Round(region.X * scale), (int)Math.Round(region.Y * scale), width, height);
                        area.Intersect(new SKRectI(0, 0, page.Width, page.Height));
                        using var cropped = new SKBitmap(Math.Max(1, area.Width), Math.Max(1, area.Height));
                        page.ExtractSubset(cropped, area);
                        return Encode(cropped);
                    }
                }
                catch (Exception ex) when (IsMissingNative(ex))
                {
                    pdfiumMissing = true;
                }
            }
            return BlankPng(width, height);
        }

        public Task<Stream> ConvertAsync(int pageIndex, Size size, float scale, CancellationToken cancellationToken = default)
            => Task.Run(() => Convert(pageIndex, size, scale), cancellationToken);

        public Task<Stream> ConvertAsync(int pageIndex, Rect region, float scale, CancellationToken cancellationToken = default)
            => Task.Run(() => Convert(pageIndex, region, scale), cancellationToken);

        public void Dispose()
        {
            document = null;
        }

        void Check()
        {
            if (document == null)
                throw new ObjectDisposedException(nameof(PdfToImageConverter));
        }

        static bool IsMissingNative(Exception ex) => ex is DllNotFoundException || ex is TypeInitializationException || ex is EntryPointNotFoundException || ex is BadImageFormatException;

        static Stream Encode(SKBitmap bitmap)
        {
            var ms = new MemoryStream();
            bitmap.Encode(ms, SKEncodedImageFormat.Png, 100);
            ms.Position = 0;
            return ms;
        }

        /// <summary>A white PNG of the size, written without any native library.</summary>
        static Stream BlankPng(int width, int height)
        {
            var ms = new MemoryStream();
            ms.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var header = new MemoryStream();
            WriteInt(header, width);
            WriteInt(header, height);
            header.Write(new byte[] { 8, 2, 0, 0, 0 });
            Chunk(ms, "IHDR", header.ToArray());
            var raw = new MemoryStream();
            using (var z = new ZLibStream(raw, CompressionLevel.Fastest, true))
            {
                var row = new byte[1 + width * 3];
                Array.Fill(row, (byte)255);
                row[0] = 0;
                for (int y = 0; y < height; y++)
                    z.Write(row);
            }
            Chunk(ms, "IDAT", raw.ToArray());
            Chunk(ms, "IEND", Array.Empty<byte>());
            ms.Position = 0;
            return ms;
        }

        static void WriteInt(Stream s, int v) => s.Write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });

        static void Chunk(Stream s, string type, byte[] data)
        {
            WriteInt(s, data.Length);
            byte[] typeBytes = System.Text.Encoding.ASCII.GetBytes(type);
            s.Write(typeBytes);
            s.Write(data);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in typeBytes.Concat(data))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            WriteInt(s, (int)~crc);
        }
    }
}
