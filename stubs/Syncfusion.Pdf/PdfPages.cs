// Stands in for Syncfusion.Pdf's page classes (PdfPageBase, PdfLoadedPage, PdfLoadedPageCollection) over PDFsharp pages.
using System.Collections;
using System.Collections.Generic;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Interactive;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf
{
    /// <summary>The rotation of a page, in quarter turns.</summary>
    public enum PdfPageRotateAngle
    {
        RotateAngle0 = 0,
        RotateAngle90 = 1,
        RotateAngle180 = 2,
        RotateAngle270 = 3,
    }

    /// <summary>A page of a PDF document, loaded or made; kept general so the generation side can extend it.</summary>
    public abstract partial class PdfPageBase
    {
        PdfAnnotationCollection annotations;

        /// <summary>The PDFsharp page behind this page.</summary>
        internal Sharp.PdfPage SharpPage { get; set; }

        /// <summary>The page size in points, unrotated (the media box).</summary>
        public virtual SizeF Size => new SizeF((float)SharpPage.MediaBox.Width, (float)SharpPage.MediaBox.Height);

        /// <summary>The page rotation from /Rotate.</summary>
        public PdfPageRotateAngle Rotation
        {
            get => (PdfPageRotateAngle)((((SharpPage.Rotate % 360) + 360) % 360) / 90);
            set => SharpPage.Rotate = (int)value * 90;
        }

        /// <summary>The annotations of the page, in /Annots order.</summary>
        public PdfAnnotationCollection Annotations => annotations ??= new PdfAnnotationCollection(this);

        /// <summary>Points the page and its annotations at a reopened PDFsharp page.</summary>
        internal void Rebind(Sharp.PdfPage page)
        {
            SharpPage = page;
            annotations?.Rebind();
        }
    }

    /// <summary>A page of a loaded document.</summary>
    public partial class PdfLoadedPage : PdfPageBase
    {
        internal PdfLoadedPage(Parsing.PdfLoadedDocument document, Sharp.PdfPage page)
        {
            Document = document;
            SharpPage = page;
        }

        internal Parsing.PdfLoadedDocument Document { get; }
    }

    /// <summary>The pages of a loaded document.</summary>
    public class PdfLoadedPageCollection : IEnumerable<PdfPageBase>
    {
        readonly List<PdfLoadedPage> pages = new List<PdfLoadedPage>();

        internal PdfLoadedPageCollection(Parsing.PdfLoadedDocument document)
        {
            foreach (Sharp.PdfPage page in document.Sharp.Pages)
                pages.Add(new PdfLoadedPage(document, page));
        }

        public int Count => pages.Count;

        public PdfPageBase this[int index] => pages[index];

        public int IndexOf(PdfPageBase page) => page is PdfLoadedPage loaded ? pages.IndexOf(loaded) : -1;

        internal void Rebind(Sharp.PdfDocument document)
        {
            for (int i = 0; i < pages.Count; i++)
                pages[i].Rebind(document.Pages[i]);
        }

        /// <summary>Finds the page wrapper of a PDFsharp page dictionary (for link destinations and fields).</summary>
        internal PdfLoadedPage Find(Sharp.PdfDictionary pageDictionary)
        {
            foreach (var page in pages)
                if (ReferenceEquals(page.SharpPage, pageDictionary) || (pageDictionary?.Reference != null && page.SharpPage.Reference == pageDictionary.Reference))
                    return page;
            return null;
        }

        public IEnumerator<PdfPageBase> GetEnumerator() => pages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
