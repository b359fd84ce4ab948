// Stands in for Syncfusion.Pdf's PdfCatalog, PdfCatalogNames and the bookmark (outline) classes.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Pdf.Primitives;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf
{
    /// <summary>The document catalog (/Root).</summary>
    public class PdfCatalog
    {
        readonly PdfLoadedDocument document;

        internal PdfCatalog(PdfLoadedDocument document) { this.document = document; }

        Sharp.PdfDictionary Root => document.Sharp.Internals.Catalog;

        /// <summary>The /Names dictionary, or null when the catalog has none.</summary>
        public PdfCatalogNames Names
        {
            get
            {
                var names = Root.Elements.GetDictionary("/Names");
                return names == null ? null : new PdfCatalogNames(names);
            }
        }

        /// <summary>Adds an empty /Names dictionary when the catalog has none.</summary>
        public void CreateNamesIfNone()
        {
            if (Root.Elements.GetDictionary("/Names") == null)
            {
                var names = new Sharp.PdfDictionary(document.Sharp);
                document.Sharp.Internals.AddObject(names);
                Root.Elements["/Names"] = names.Reference;
            }
        }
    }

    /// <summary>The catalog's /Names dictionary.</summary>
    public class PdfCatalogNames
    {
        internal PdfCatalogNames(Sharp.PdfDictionary names) { m_dictionary = new PdfDictionary(names); }

        public PdfDictionary m_dictionary;
    }

    /// <summary>A node of the outline: its children, read from the document.</summary>
    public class PdfBookmarkBase : IEnumerable<PdfBookmark>
    {
        /// <summary>
        /// The list is filled only when the outline is read (Read and From), and nothing here
        /// changes it afterwards, unlike Syncfusion's PdfBookmarkBase, which offers Add, Insert,
        /// Remove and Clear for editing the outline.
        /// </summary>
        protected readonly List<PdfBookmark> children = new List<PdfBookmark>();

        public int Count => children.Count;

        public PdfBookmark this[int index] => children[index];

        public IEnumerator<PdfBookmark> GetEnumerator() => children.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>Reads the outline of the document's bytes with PdfPig.</summary>
        internal static PdfBookmarkBase Read(PdfLoadedDocument document, byte[] bytes, string password)
        {
            var root = new PdfBookmarkBase();
            var options = new UglyToad.PdfPig.ParsingOptions { UseLenientParsing = true };
            if (!string.IsNullOrEmpty(password))
                options.Password = password;
            using var pig = UglyToad.PdfPig.PdfDocument.Open(bytes, options);
            if (pig.TryGetBookmarks(out var bookmarks))
            {
                foreach (var node in bookmarks.Roots)
                    root.children.Add(PdfBookmark.From(document, node));
            }
            return root;
        }
    }

    /// <summary>One outline entry.</summary>
    public class PdfBookmark : PdfBookmarkBase
    {
        public string Title { get; private set; }

        public PdfDestination Destination { get; private set; }

        internal static PdfBookmark From(PdfLoadedDocument document, UglyToad.PdfPig.Outline.BookmarkNode node)
        {
            var bookmark = new PdfBookmark { Title = node.Title };
            if (node is UglyToad.PdfPig.Outline.DocumentBookmarkNode documentNode && documentNode.PageNumber >= 1 && documentNode.PageNumber <= document.Pages.Count)
            {
                var page = document.Pages[documentNode.PageNumber - 1];
                var coordinates = documentNode.Destination.Coordinates;
                float top = coordinates.Top.HasValue ? page.Size.Height - (float)coordinates.Top.Value : 0;
                bookmark.Destination = new PdfDestination(page, new PointF((float)(coordinates.Left ?? 0), top));
            }
            foreach (var child in node.Children)
                bookmark.children.Add(From(document, child));
            return bookmark;
        }
    }

    /// <summary>A place in the document: a page and a point on it (top-left origin).</summary>
    public class PdfDestination
    {
        public PdfDestination(PdfPageBase page, PointF location)
        {
            Page = page;
            Location = location;
        }

        public PdfPageBase Page { get; }

        public PointF Location { get; }

        public int PageIndex => Page is PdfLoadedPage loaded ? loaded.Document.Pages.IndexOf(loaded) : 0;
    }
}
