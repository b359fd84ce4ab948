// Stands in for the generation side of Syncfusion.Pdf (PdfDocument, PdfPage, PdfPageSettings,
// PdfMargins, the page collection and the security of a new document): a new PDF made and saved
// for real through PDFsharp.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Security;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf
{
    public class PdfMargins
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }

        public float All
        {
            set { Left = Top = Right = Bottom = value; }
        }
    }

    public class PdfPageSettings
    {
        /// <summary>A4 in points, Syncfusion's default page.</summary>
        public SizeF Size { get; set; } = new SizeF(595, 842);

        /// <summary>40 pt on every side, Syncfusion's default.</summary>
        public PdfMargins Margins { get; set; } = new PdfMargins { All = 40 };

        public void SetMargins(float margin) => Margins = new PdfMargins { All = margin };

        public void SetMargins(float leftRight, float topBottom) =>
            Margins = new PdfMargins { Left = leftRight, Right = leftRight, Top = topBottom, Bottom = topBottom };
    }

    /// <summary>A page of a new document: its graphics draw in the client area inside the margins.</summary>
    public class PdfPage : PdfPageBase
    {
        PdfGraphics graphics;

        internal PdfPage(PdfDocument document, Sharp.PdfPage page, PdfMargins margins)
        {
            Document = document;
            SharpPage = page;
            Margins = new PdfMargins { Left = margins.Left, Top = margins.Top, Right = margins.Right, Bottom = margins.Bottom };
        }

        internal PdfDocument Document { get; }

        internal PdfMargins Margins { get; }

        public PdfGraphics Graphics => graphics ??= new PdfGraphics(this);

        /// <summary>The size of the area inside the margins.</summary>
        public SizeF GetClientSize() =>
            new SizeF(Size.Width - Margins.Left - Margins.Right, Size.Height - Margins.Top - Margins.Bottom);

        internal void FinishGraphics()
        {
            graphics?.Finish();
            graphics = null;
        }
    }

    public class PdfDocumentPageCollection : IEnumerable<PdfPage>
    {
        readonly PdfDocument document;
        readonly List<PdfPage> pages = new List<PdfPage>();

        internal PdfDocumentPageCollection(PdfDocument document) => this.document = document;

        public int Count => pages.Count;

        public PdfPage this[int index] => pages[index];

        /// <summary>Adds a page of the document's page settings (size and margins at this moment).</summary>
        public PdfPage Add()
        {
            var settings = document.PageSettings;
            var sharpPage = document.Sharp.AddPage();
            sharpPage.Width = PdfSharp.Drawing.XUnit.FromPoint(settings.Size.Width);
            sharpPage.Height = PdfSharp.Drawing.XUnit.FromPoint(settings.Size.Height);
            var page = new PdfPage(document, sharpPage, settings.Margins);
            pages.Add(page);
            return page;
        }

        internal int IndexOf(PdfPage page) => pages.IndexOf(page);

        public IEnumerator<PdfPage> GetEnumerator() => pages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PdfDocument : IDisposable
    {
        PdfSecurity security;

        public PdfDocument()
        {
            Sharp = new Sharp.PdfDocument();
            Pages = new PdfDocumentPageCollection(this);
        }

        internal Sharp.PdfDocument Sharp { get; }

        public PdfPageSettings PageSettings { get; set; } = new PdfPageSettings();

        public PdfDocumentPageCollection Pages { get; }

        /// <summary>The passwords and permissions the document is saved with.</summary>
        public PdfSecurity Security => security ??= new PdfSecurity(string.Empty, string.Empty);

        public bool IsClosed { get; private set; }

        public void Save(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (IsClosed)
                throw new ObjectDisposedException(nameof(PdfDocument), "The document is closed.");
            if (Pages.Count == 0)
                Pages.Add();
            foreach (var page in Pages)
                page.FinishGraphics();
            security?.ApplyTo(Sharp);
            Sharp.Save(stream, false);
        }

        public void Close(bool completely = false)
        {
            if (IsClosed)
                return;
            IsClosed = true;
            foreach (var page in Pages)
                page.FinishGraphics();
            if (completely)
                Sharp.Close();
        }

        public void Dispose() => Close(true);
    }
}

namespace Syncfusion.Pdf.Security
{
    public enum PdfEncryptionAlgorithm
    {
        RC4,
        AES
    }

    public enum PdfEncryptionKeySize
    {
        Key40Bit,
        Key128Bit,
        Key256Bit
    }

    public partial class PdfSecurity
    {
        public PdfEncryptionAlgorithm Algorithm { get; set; } = PdfEncryptionAlgorithm.RC4;

        public PdfEncryptionKeySize KeySize { get; set; } = PdfEncryptionKeySize.Key128Bit;

        /// <summary>Grants exactly these permissions.</summary>
        public void SetPermissions(PdfPermissionsFlags flags) => Permissions = flags;

        /// <summary>Encrypts the new document when a password is set: an owner password alone lets
        /// anyone open it with the permissions granted; the user password is asked to open it.</summary>
        internal void ApplyTo(Sharp.PdfDocument document)
        {
            if (string.IsNullOrEmpty(UserPassword) && string.IsNullOrEmpty(OwnerPassword))
                return;
            var settings = document.SecuritySettings;
            if (Algorithm == PdfEncryptionAlgorithm.AES)
                document.SecurityHandler.SetEncryptionToV5();
            else
                document.SecurityHandler.SetEncryptionToV2With128Bits();
            settings.UserPassword = UserPassword;
            settings.OwnerPassword = OwnerPassword;
            ApplyPermissions(settings);
        }
    }
}
