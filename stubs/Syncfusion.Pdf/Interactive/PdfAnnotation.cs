// Stands in for Syncfusion.Pdf.Interactive's annotation classes: each is a live view of an annotation dictionary of a PDFsharp page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Primitives;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf.Interactive
{
    [Flags]
    public enum PdfAnnotationFlags
    {
        Default = 0,
        Invisible = 1,
        Hidden = 2,
        Print = 4,
        NoZoom = 8,
        NoRotate = 16,
        NoView = 32,
        ReadOnly = 64,
        Locked = 128,
        ToggleNoView = 256,
    }

    public enum PdfAnnotationIntent { None, FreeTextCallout, FreeTextTypeWriter }

    public enum PdfAnnotationRotateAngle { RotateAngle0, RotateAngle90, RotateAngle180, RotateAngle270 }

    public enum PdfLineEndingStyle { None, Square, Circle, Diamond, OpenArrow, ClosedArrow, Butt, ROpenArrow, RClosedArrow, Slash }

    public enum PdfTextMarkupAnnotationType { Highlight, Underline, StrikeOut, Squiggly }

    /// <summary>The border line of an annotation (/BS /W, or /Border's third number).</summary>
    public class PdfAnnotationBorder
    {
        internal PdfAnnotationBorder(float width) { Width = width; }

        public float Width { get; set; }

        public float BorderLineWidth => Width;
    }

    /// <summary>Solid or cloudy border (/BE /S).</summary>
    public enum PdfBorderEffectStyle { Solid, Cloudy }

    public class PdfBorderEffect
    {
        internal PdfBorderEffect(PdfBorderEffectStyle style) { Style = style; }

        public PdfBorderEffectStyle Style { get; }
    }

    /// <summary>An annotation of a page.</summary>
    public abstract class PdfAnnotation
    {
        internal PdfAnnotation(PdfLoadedPage page, Sharp.PdfDictionary dictionary)
        {
            LoadedPage = page;
            Inner = dictionary;
        }

        internal Sharp.PdfDictionary Inner { get; set; }

        public PdfLoadedPage LoadedPage { get; }

        public PdfDictionary Dictionary => new PdfDictionary(Inner);

        internal Sharp.PdfDictionary.DictionaryElements Elements => Inner.Elements;

        float PageHeight => LoadedPage.Size.Height;

        /// <summary>/Rect turned to top-left origin.</summary>
        public virtual RectangleF Bounds
        {
            get
            {
                var rect = Elements.GetArray("/Rect");
                if (rect == null || rect.Elements.Count < 4)
                    return new RectangleF();
                float x1 = (float)rect.Elements.GetReal(0), y1 = (float)rect.Elements.GetReal(1), x2 = (float)rect.Elements.GetReal(2), y2 = (float)rect.Elements.GetReal(3);
                float left = Math.Min(x1, x2), top = Math.Max(y1, y2);
                return new RectangleF(left, PageHeight - top, Math.Abs(x2 - x1), Math.Abs(y2 - y1));
            }
            set
            {
                Elements["/Rect"] = Numbers(value.X, PageHeight - value.Y - value.Height, value.X + value.Width, PageHeight - value.Y);
            }
        }

        public PdfAnnotationFlags AnnotationFlags
        {
            get => (PdfAnnotationFlags)Elements.GetInteger("/F");
            set => Elements.SetInteger("/F", (int)value);
        }

        public PdfAnnotationBorder Border
        {
            get
            {
                var bs = Elements.GetDictionary("/BS");
                if (bs != null && bs.Elements.ContainsKey("/W"))
                    return new PdfAnnotationBorder((float)bs.Elements.GetReal("/W"));
                var border = Elements.GetArray("/Border");
                if (border != null && border.Elements.Count >= 3)
                    return new PdfAnnotationBorder((float)border.Elements.GetReal(2));
                return new PdfAnnotationBorder(1);
            }
            set
            {
                var bs = Elements.GetDictionary("/BS");
                if (bs == null)
                {
                    bs = new Sharp.PdfDictionary();
                    Elements["/BS"] = bs;
                }
                bs.Elements.SetReal("/W", value.Width);
            }
        }

        public PdfColor Color
        {
            get => ReadColor("/C");
            set => Elements["/C"] = ColorArray(value);
        }

        public PdfColor InnerColor
        {
            get => ReadColor("/IC");
            set => Elements["/IC"] = ColorArray(value);
        }

        public float Opacity
        {
            get => Elements.ContainsKey("/CA") ? (float)Elements.GetReal("/CA") : 1f;
            set => Elements.SetReal("/CA", value);
        }

        public string Name
        {
            get => Elements.GetString("/NM");
            set => Elements.SetString("/NM", value ?? string.Empty);
        }

        /// <summary>The /Contents text.</summary>
        public string Text
        {
            get => Elements.GetString("/Contents");
            set => Elements.SetString("/Contents", value ?? string.Empty);
        }

        /// <summary>Keeps the appearance stream with the annotation (drops /NeedAppearances-style regeneration).</summary>
        public void SetAppearance(bool keep)
        {
            if (!keep)
                Elements.Remove("/AP");
        }

        internal PdfColor ReadColor(string key)
        {
            var array = Elements.GetArray(key);
            if (array == null || array.Elements.Count == 0)
                return new PdfColor();
            float[] c = Enumerable.Range(0, array.Elements.Count).Select(i => (float)array.Elements.GetReal(i)).ToArray();
            if (c.Length == 1)
                return new PdfColor(c[0], c[0], c[0]);
            if (c.Length == 4)
                return new PdfColor((1 - c[0]) * (1 - c[3]), (1 - c[1]) * (1 - c[3]), (1 - c[2]) * (1 - c[3]));
            return new PdfColor(c[0], c[1], c[2]);
        }

        internal static Sharp.PdfArray ColorArray(PdfColor color) => Numbers(color.R / 255f, color.G / 255f, color.B / 255f);

        internal static Sharp.PdfArray Numbers(params float[] values)
        {
            var array = new Sharp.PdfArray();
            foreach (var v in values)
                array.Elements.Add(new Sharp.PdfReal(Math.Round(v, 4)));
            return array;
        }

        internal float[] ReadNumbers(string key)
        {
            var array = Elements.GetArray(key);
            return array == null ? Array.Empty<float>() : Enumerable.Range(0, array.Elements.Count).Select(i => (float)array.Elements.GetReal(i)).ToArray();
        }

        internal static PdfAnnotation Create(PdfLoadedPage page, Sharp.PdfDictionary dictionary)
        {
            string subtype = dictionary.Elements.GetName("/Subtype");
            switch (subtype)
            {
                case "/Link":
                    {
                        var action = dictionary.Elements.GetDictionary("/A");
                        if (action != null && action.Elements.GetName("/S") == "/URI")
                            return new PdfLoadedUriAnnotation(page, dictionary);
                        // This stub treats every /Link without a /URI action as a document link,
                        // including links whose action launches a file. Syncfusion reads a
                        // launch-action link as a PdfLoadedFileLinkAnnotation.
                        return new PdfLoadedDocumentLinkAnnotation(page, dictionary);
                    }
                case "/Square": return new PdfLoadedRectangleAnnotation(page, dictionary);
                case "/Circle": return new PdfLoadedCircleAnnotation(page, dictionary);
                case "/Line": return new PdfLoadedLineAnnotation(page, dictionary);
                case "/PolyLine": return new PdfLoadedPolyLineAnnotation(page, dictionary);
                case "/Polygon": return new PdfLoadedPolygonAnnotation(page, dictionary);
                case "/Ink": return new PdfLoadedInkAnnotation(page, dictionary);
                case "/Stamp": return new PdfLoadedRubberStampAnnotation(page, dictionary);
                case "/Highlight":
                case "/Underline":
                case "/Squiggly":
                case "/StrikeOut": return new PdfLoadedTextMarkupAnnotation(page, dictionary);
                case "/Text": return new PdfLoadedPopupAnnotation(page, dictionary);
                case "/FreeText": return new PdfLoadedFreeTextAnnotation(page, dictionary);
                default: return new PdfLoadedAnnotation(page, dictionary);
            }
        }
    }

    /// <summary>An annotation read from a document.</summary>
    public class PdfLoadedAnnotation : PdfAnnotation
    {
        internal PdfLoadedAnnotation(PdfLoadedPage page, Sharp.PdfDictionary dictionary) : base(page, dictionary) { }

        public PdfLoadedPage Page => LoadedPage;

        /// <summary>Marks the annotation to become part of the page: it is kept printable and locked against change.</summary>
        public bool Flatten
        {
            get => AnnotationFlags.HasFlag(PdfAnnotationFlags.Locked) && AnnotationFlags.HasFlag(PdfAnnotationFlags.ReadOnly);
            // This stub only sets the Print, ReadOnly and Locked flags and clears Hidden; the
            // annotation stays in /Annots when the document is saved. In Syncfusion, a true
            // Flatten draws the annotation's appearance into the page content on save and removes
            // the annotation.
            set => AnnotationFlags = value ? (AnnotationFlags | PdfAnnotationFlags.Print | PdfAnnotationFlags.ReadOnly | PdfAnnotationFlags.Locked) & ~PdfAnnotationFlags.Hidden : AnnotationFlags & ~(PdfAnnotationFlags.ReadOnly | PdfAnnotationFlags.Locked);
        }

        /// <summary>The text values kept under a custom key.</summary>
        public List<string> GetValues(string key)
        {
            var item = Elements["/" + key];
            if (item is Sharp.Advanced.PdfReference reference)
                item = reference.Value;
            switch (item)
            {
                case Sharp.PdfString s: return new List<string> { s.Value };
                case Sharp.PdfStringObject so: return new List<string> { so.Value };
                case Sharp.PdfArray array: return array.Elements.Select(e => e is Sharp.PdfString es ? es.Value : e.ToString()).ToList();
                case null: return new List<string>();
                default: return new List<string> { item.ToString() };
            }
        }

        public void SetValues(string key, string value) => Elements.SetString("/" + key, value ?? string.Empty);
    }

    /// <summary>The markup annotations (shapes, ink, text, stamps).</summary>
    public class PdfLoadedStyledAnnotation : PdfLoadedAnnotation
    {
        internal PdfLoadedStyledAnnotation(PdfLoadedPage page, Sharp.PdfDictionary dictionary) : base(page, dictionary) { }

        public RectangleF ObtainBounds() => Bounds;

        public PdfBorderEffect BorderEffect
        {
            get
            {
                var be = Elements.GetDictionary("/BE");
                return new PdfBorderEffect(be != null && be.Elements.GetName("/S") == "/C" ? PdfBorderEffectStyle.Cloudy : PdfBorderEffectStyle.Solid);
            }
        }

        public void SetBorderEffect(PdfBorderEffectStyle style)
        {
            var be = new Sharp.PdfDictionary();
            be.Elements.SetName("/S", style == PdfBorderEffectStyle.Cloudy ? "/C" : "/S");
            if (style == PdfBorderEffectStyle.Cloudy)
                be.Elements.SetInteger("/I", 1);
            Elements["/BE"] = be;
        }
    }

    public class PdfLoadedRectangleAnnotation : PdfLoadedStyledAnnotation { internal PdfLoadedRectangleAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { } }

    public class PdfLoadedSquareAnnotation : PdfLoadedStyledAnnotation { internal PdfLoadedSquareAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { } }

    public class PdfLoadedCircleAnnotation : PdfLoadedStyledAnnotation { internal PdfLoadedCircleAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { } }

    public class PdfLoadedEllipseAnnotation : PdfLoadedStyledAnnotation { internal PdfLoadedEllipseAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { } }

    public class PdfLoadedLineAnnotation : PdfLoadedStyledAnnotation
    {
        internal PdfLoadedLineAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        /// <summary>/L: x1 y1 x2 y2 in PDF coordinates (bottom-left origin).</summary>
        public int[] LinePoints
        {
            get => ReadNumbers("/L").Select(v => (int)Math.Round(v)).ToArray();
            set => Elements["/L"] = Numbers(value.Select(v => (float)v).ToArray());
        }

        public PdfLineEndingStyle EndLineStyle
        {
            get
            {
                var le = Elements.GetArray("/LE");
                string name = le != null && le.Elements.Count >= 2 ? le.Elements.GetName(1) : "/None";
                return Enum.TryParse(name.TrimStart('/'), out PdfLineEndingStyle style) ? style : PdfLineEndingStyle.None;
            }
            set
            {
                var le = new Sharp.PdfArray();
                le.Elements.Add(new Sharp.PdfName("/None"));
                le.Elements.Add(new Sharp.PdfName("/" + value));
                Elements["/LE"] = le;
            }
        }
    }

    public class PdfLoadedPolyLineAnnotation : PdfLoadedStyledAnnotation
    {
        internal PdfLoadedPolyLineAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        /// <summary>/Vertices in PDF coordinates.</summary>
        public int[] PolylinePoints
        {
            get => ReadNumbers("/Vertices").Select(v => (int)Math.Round(v)).ToArray();
            set => Elements["/Vertices"] = Numbers(value.Select(v => (float)v).ToArray());
        }
    }

    public class PdfLoadedPolygonAnnotation : PdfLoadedStyledAnnotation
    {
        internal PdfLoadedPolygonAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        public int[] PolygonPoints
        {
            get => ReadNumbers("/Vertices").Select(v => (int)Math.Round(v)).ToArray();
            set => Elements["/Vertices"] = Numbers(value.Select(v => (float)v).ToArray());
        }
    }

    public class PdfLoadedInkAnnotation : PdfLoadedStyledAnnotation
    {
        internal PdfLoadedInkAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        public int BorderWidth => (int)Math.Round(Border.Width);

        /// <summary>/InkList: one list of x, y pairs per stroke, PDF coordinates.</summary>
        public List<List<float>> InkPointsCollection
        {
            get
            {
                var result = new List<List<float>>();
                var ink = Elements.GetArray("/InkList");
                if (ink != null)
                {
                    for (int i = 0; i < ink.Elements.Count; i++)
                    {
                        var stroke = ink.Elements.GetArray(i);
                        if (stroke != null)
                            result.Add(Enumerable.Range(0, stroke.Elements.Count).Select(j => (float)stroke.Elements.GetReal(j)).ToList());
                    }
                }
                return result;
            }
            set
            {
                var ink = new Sharp.PdfArray();
                foreach (var stroke in value)
                    ink.Elements.Add(Numbers(stroke.ToArray()));
                Elements["/InkList"] = ink;
            }
        }
    }

    public class PdfLoadedRubberStampAnnotation : PdfLoadedStyledAnnotation
    {
        internal PdfLoadedRubberStampAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        /// <summary>The image XObjects of the stamp's normal appearance, as raw streams (JPEG images as their files).</summary>
        public System.IO.Stream[] GetImages()
        {
            var images = new List<System.IO.Stream>();
            var ap = Elements.GetDictionary("/AP");
            var normal = ap?.Elements.GetDictionary("/N");
            var xobjects = normal?.Elements.GetDictionary("/Resources")?.Elements.GetDictionary("/XObject");
            if (xobjects != null)
            {
                foreach (var key in xobjects.Elements.Keys)
                {
                    if (xobjects.Elements.GetDictionary(key) is Sharp.PdfDictionary image && image.Elements.GetName("/Subtype") == "/Image" && image.Stream != null)
                        images.Add(new System.IO.MemoryStream(image.Stream.Value));
                }
            }
            return images.ToArray();
        }
    }

    public class PdfLoadedTextMarkupAnnotation : PdfLoadedStyledAnnotation
    {
        internal PdfLoadedTextMarkupAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        public PdfTextMarkupAnnotationType TextMarkupAnnotationType
        {
            get
            {
                switch (Elements.GetName("/Subtype"))
                {
                    case "/Underline": return PdfTextMarkupAnnotationType.Underline;
                    case "/Squiggly": return PdfTextMarkupAnnotationType.Squiggly;
                    case "/StrikeOut": return PdfTextMarkupAnnotationType.StrikeOut;
                    default: return PdfTextMarkupAnnotationType.Highlight;
                }
            }
        }

        /// <summary>The marked rectangles from /QuadPoints, top-left origin.</summary>
        public List<RectangleF> BoundsCollection
        {
            get
            {
                var result = new List<RectangleF>();
                float[] q = ReadNumbers("/QuadPoints");
                float height = LoadedPage.Size.Height;
                for (int i = 0; i + 7 < q.Length; i += 8)
                {
                    float[] xs = { q[i], q[i + 2], q[i + 4], q[i + 6] };
                    float[] ys = { q[i + 1], q[i + 3], q[i + 5], q[i + 7] };
                    result.Add(new RectangleF(xs.Min(), height - ys.Max(), xs.Max() - xs.Min(), ys.Max() - ys.Min()));
                }
                if (result.Count == 0)
                    result.Add(Bounds);
                return result;
            }
            set
            {
                float height = LoadedPage.Size.Height;
                var numbers = new List<float>();
                foreach (var r in value)
                    numbers.AddRange(new[] { r.X, height - r.Y, r.X + r.Width, height - r.Y, r.X, height - r.Y - r.Height, r.X + r.Width, height - r.Y - r.Height });
                Elements["/QuadPoints"] = Numbers(numbers.ToArray());
            }
        }
    }

    public class PdfLoadedPopupAnnotation : PdfLoadedStyledAnnotation
    {
        internal PdfLoadedPopupAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        /// <summary>The icon name (/Name), Note when none is given.</summary>
        public string Icon
        {
            get { string name = Elements.GetName("/Name"); return string.IsNullOrEmpty(name) ? "Note" : name.TrimStart('/'); }
            set => Elements.SetName("/Name", "/" + value);
        }

        public string Author
        {
            get => Elements.GetString("/T");
            set => Elements.SetString("/T", value ?? string.Empty);
        }

        /// <summary>/M read as a PDF date; now when missing or unreadable.</summary>
        public DateTime ModifiedDate
        {
            get
            {
                string text = Elements.GetString("/M");
                if (!string.IsNullOrEmpty(text))
                {
                    string digits = new string(text.Replace("D:", string.Empty).TakeWhile(char.IsDigit).ToArray());
                    if (digits.Length >= 14 && DateTime.TryParseExact(digits.Substring(0, 14), "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                        return date;
                    if (digits.Length >= 8 && DateTime.TryParseExact(digits.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        return date;
                }
                return DateTime.Now;
            }
            set => Elements.SetString("/M", "D:" + value.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture));
        }
    }

    public class PdfLoadedFreeTextAnnotation : PdfLoadedStyledAnnotation
    {
        internal PdfLoadedFreeTextAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        public PdfAnnotationIntent AnnotationIntent
        {
            get
            {
                switch (Elements.GetName("/IT"))
                {
                    case "/FreeTextCallout": return PdfAnnotationIntent.FreeTextCallout;
                    case "/FreeTextTypeWriter": return PdfAnnotationIntent.FreeTextTypeWriter;
                    default: return PdfAnnotationIntent.None;
                }
            }
        }

        /// <summary>Rotation from /Rotate.</summary>
        public PdfAnnotationRotateAngle Rotate => (PdfAnnotationRotateAngle)((((Elements.GetInteger("/Rotate") % 360) + 360) % 360) / 90);

        /// <summary>The font size and name from /DA.</summary>
        public PdfFont Font
        {
            get => DefaultAppearance.ReadFont(Elements.GetString("/DA"));
        }

        /// <summary>The text colour from /DA.</summary>
        public PdfColor TextMarkupColor => DefaultAppearance.ReadColor(Elements.GetString("/DA"));

        /// <summary>The border colour: the /DA colour (the border follows the text colour when nothing else says).</summary>
        public PdfColor BorderColor => DefaultAppearance.ReadColor(Elements.GetString("/DA"));

        public void SetDefaultAppearance(float size, PdfColor color) => Elements.SetString("/DA", DefaultAppearance.Write(size, color));
    }

    public class PdfLoadedUriAnnotation : PdfLoadedAnnotation
    {
        internal PdfLoadedUriAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        public string Uri => Elements.GetDictionary("/A")?.Elements.GetString("/URI");
    }

    /// <summary>A link to a web address made by the generation side (none are read back as this type).</summary>
    public class PdfUriAnnotation : PdfLoadedAnnotation
    {
        internal PdfUriAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        public string Uri => Elements.GetDictionary("/A")?.Elements.GetString("/URI");
    }

    /// <summary>A web link found in the page text (the viewer tests it apart from /Link annotations).</summary>
    public class PdfLoadedTextWebLinkAnnotation : PdfLoadedAnnotation
    {
        internal PdfLoadedTextWebLinkAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        public string Url => Elements.GetDictionary("/A")?.Elements.GetString("/URI");
    }

    public class PdfLoadedWebLinkAnnotation : PdfLoadedUriAnnotation { internal PdfLoadedWebLinkAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { } }

    public class PdfLoadedFileLinkAnnotation : PdfLoadedAnnotation { internal PdfLoadedFileLinkAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { } }

    public class PdfLoadedDocumentLinkAnnotation : PdfLoadedAnnotation
    {
        internal PdfLoadedDocumentLinkAnnotation(PdfLoadedPage p, Sharp.PdfDictionary d) : base(p, d) { }

        /// <summary>The page and point of /Dest, or of a GoTo action's /D (named destinations are not looked up).</summary>
        public PdfDestination Destination
        {
            get
            {
                var dest = Elements.GetArray("/Dest") ?? Elements.GetDictionary("/A")?.Elements.GetArray("/D");
                if (dest == null || dest.Elements.Count == 0)
                    return null;
                var target = dest.Elements[0] is Sharp.Advanced.PdfReference r ? r.Value as Sharp.PdfDictionary : dest.Elements[0] as Sharp.PdfDictionary;
                var page = LoadedPage.Document.Pages.Find(target);
                if (page == null && dest.Elements[0] is Sharp.PdfInteger index && index.Value < LoadedPage.Document.Pages.Count)
                    page = (PdfLoadedPage)LoadedPage.Document.Pages[index.Value];
                if (page == null)
                    return null;
                float left = 0, top = 0;
                string kind = dest.Elements.Count > 1 ? dest.Elements.GetName(1) : "/Fit";
                if (kind == "/XYZ" && dest.Elements.Count >= 4)
                {
                    left = dest.Elements[2] is Sharp.PdfNull ? 0 : (float)dest.Elements.GetReal(2);
                    top = dest.Elements[3] is Sharp.PdfNull ? 0 : page.Size.Height - (float)dest.Elements.GetReal(3);
                }
                return new PdfDestination(page, new PointF(left, top));
            }
        }
    }

    /// <summary>Reads and writes the /DA default appearance string (font, size, colour).</summary>
    internal static class DefaultAppearance
    {
        internal static PdfFont ReadFont(string da)
        {
            string[] parts = (da ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            int tf = Array.IndexOf(parts, "Tf");
            float size = 12;
            string name = "Helv";
            if (tf >= 2)
            {
                float.TryParse(parts[tf - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out size);
                name = parts[tf - 2].TrimStart('/');
            }
            return new PdfLoadedFont(name, size == 0 ? 12 : size);
        }

        internal static PdfColor ReadColor(string da)
        {
            string[] parts = (da ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            float F(int i) => float.Parse(parts[i], CultureInfo.InvariantCulture);
            int rg = Array.IndexOf(parts, "rg");
            if (rg >= 3)
                return new PdfColor(F(rg - 3), F(rg - 2), F(rg - 1));
            int g = Array.IndexOf(parts, "g");
            if (g >= 1)
                return new PdfColor(F(g - 1), F(g - 1), F(g - 1));
            return new PdfColor(0f, 0f, 0f);
        }

        internal static string Write(float size, PdfColor color)
            => string.Format(CultureInfo.InvariantCulture, "/Helv {0} Tf {1:0.###} {2:0.###} {3:0.###} rg", size, color.R / 255f, color.G / 255f, color.B / 255f);
    }

    /// <summary>The annotations of a page, kept in step with the page's /Annots array.</summary>
    public class PdfAnnotationCollection : IEnumerable<PdfAnnotation>
    {
        readonly PdfPageBase page;
        List<PdfAnnotation> items;

        internal PdfAnnotationCollection(PdfPageBase page) { this.page = page; }

        Sharp.PdfArray Annots(bool create)
        {
            var annots = page.SharpPage.Elements.GetArray("/Annots");
            if (annots == null && create)
            {
                annots = new Sharp.PdfArray(page.SharpPage.Owner);
                page.SharpPage.Elements["/Annots"] = annots;
            }
            return annots;
        }

        List<PdfAnnotation> Items
        {
            get
            {
                if (items == null)
                {
                    items = new List<PdfAnnotation>();
                    var annots = Annots(false);
                    if (annots != null)
                    {
                        for (int i = 0; i < annots.Elements.Count; i++)
                        {
                            if (annots.Elements.GetDictionary(i) is Sharp.PdfDictionary dictionary)
                                items.Add(PdfAnnotation.Create((PdfLoadedPage)page, dictionary));
                        }
                    }
                }
                return items;
            }
        }

        public int Count => Items.Count;

        public PdfAnnotation this[int index] => Items[index];

        public int IndexOf(PdfAnnotation annotation) => Items.IndexOf(annotation);

        public bool Contains(PdfAnnotation annotation) => Items.Contains(annotation);

        /// <summary>Adds a new annotation of the given /Subtype with the given bounds and returns it.</summary>
        public PdfLoadedAnnotation Add(string subtype, RectangleF bounds)
        {
            var owner = page.SharpPage.Owner;
            var dictionary = new Sharp.PdfDictionary(owner);
            dictionary.Elements.SetName("/Type", "/Annot");
            dictionary.Elements.SetName("/Subtype", "/" + subtype.TrimStart('/'));
            dictionary.Elements["/P"] = page.SharpPage.Reference;
            owner.Internals.AddObject(dictionary);
            Annots(true).Elements.Add(dictionary.Reference);
            var annotation = (PdfLoadedAnnotation)PdfAnnotation.Create((PdfLoadedPage)page, dictionary);
            annotation.Bounds = bounds;
            annotation.AnnotationFlags = PdfAnnotationFlags.Print;
            Items.Add(annotation);
            return annotation;
        }

        public void Remove(PdfAnnotation annotation)
        {
            int index = Items.IndexOf(annotation);
            if (index < 0)
                return;
            Annots(false)?.Elements.RemoveAt(index);
            Items.RemoveAt(index);
        }

        public void Clear()
        {
            page.SharpPage.Elements.Remove("/Annots");
            Items.Clear();
        }

        /// <summary>Points each annotation at the dictionary at its place in the reopened page.</summary>
        internal void Rebind()
        {
            if (items == null)
                return;
            var annots = Annots(false);
            for (int i = 0; i < items.Count; i++)
            {
                if (annots != null && i < annots.Elements.Count && annots.Elements.GetDictionary(i) is Sharp.PdfDictionary dictionary)
                    items[i].Inner = dictionary;
            }
        }

        public IEnumerator<PdfAnnotation> GetEnumerator() => Items.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
