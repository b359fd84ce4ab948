// Stands in for Syncfusion.Pdf.Parsing's form classes (PdfLoadedForm, the loaded fields and their items) over the PDFsharp /AcroForm.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Primitives;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf.Interactive
{
    public enum PdfFormFieldVisibility { Visible, Hidden, VisibleNotPrintable, HiddenPrintable }
}

namespace Syncfusion.Pdf.Parsing
{
    /// <summary>The formats form data is exported to and imported from.</summary>
    public enum DataFormat { Xml, Fdf, XFdf, Json }

    /// <summary>The formats annotations are exported to and imported from.</summary>
    public enum AnnotationDataFormat { XFdf, Fdf, Json }

    public class ImportFormSettings
    {
        public DataFormat DataFormat { get; set; }

        /// <summary>When true, values naming no field are skipped instead of failing the import.</summary>
        public bool IgnoreErrors { get; set; }
    }

    /// <summary>The AcroForm of a loaded document.</summary>
    public class PdfLoadedForm
    {
        readonly PdfLoadedDocument document;

        internal PdfLoadedForm(PdfLoadedDocument document)
        {
            this.document = document;
            Fields = new PdfLoadedFormFieldCollection(document);
        }

        public PdfLoadedFormFieldCollection Fields { get; }

        /// <summary>Draws every field into its page and removes the form (PDFsharp's Flatten).</summary>
        public void FlattenFields() => document.Sharp.Flatten();

        internal void ApplyFlatten() => Fields.ApplyFlatten();

        internal void Rebind() => Fields.Rebind();

        /// <summary>Writes the field names and values in the given format.</summary>
        public void ExportData(Stream stream, DataFormat format, string formName)
        {
            var values = Fields.Where(f => !string.IsNullOrEmpty(f.Name)).ToDictionary(f => f.Name, f => f.ValueText ?? string.Empty);
            switch (format)
            {
                case DataFormat.Json:
                    JsonSerializer.Serialize(stream, values);
                    break;
                case DataFormat.XFdf:
                    {
                        XNamespace ns = "http://ns.adobe.com/xfdf/";
                        var doc = new XDocument(new XElement(ns + "xfdf", new XElement(ns + "fields", values.Select(v => new XElement(ns + "field", new XAttribute("name", v.Key), new XElement(ns + "value", v.Value)))),
                            new XElement(ns + "f", new XAttribute("href", formName ?? string.Empty))));
                        doc.Save(stream);
                        break;
                    }
                case DataFormat.Xml:
                    new XDocument(new XElement("Fields", values.Select(v => new XElement(XmlConvert(v.Key), v.Value)))).Save(stream);
                    break;
                default:
                    throw new NotSupportedException("Form data is written as XFDF, XML or JSON; FDF is not supported by this stand-in.");
            }
        }

        static string XmlConvert(string name) => System.Xml.XmlConvert.EncodeName(name);

        /// <summary>Reads field values in the given format and sets them on the fields they name.</summary>
        public void ImportData(Stream stream, ImportFormSettings settings)
        {
            var values = new Dictionary<string, string>();
            switch (settings.DataFormat)
            {
                case DataFormat.Json:
                    foreach (var item in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(stream))
                        values[item.Key] = item.Value.ToString();
                    break;
                case DataFormat.XFdf:
                    foreach (var field in XDocument.Load(stream).Descendants().Where(e => e.Name.LocalName == "field"))
                        values[(string)field.Attribute("name")] = field.Elements().FirstOrDefault(e => e.Name.LocalName == "value")?.Value ?? string.Empty;
                    break;
                case DataFormat.Xml:
                    foreach (var field in XDocument.Load(stream).Root.Elements())
                        values[System.Xml.XmlConvert.DecodeName(field.Name.LocalName)] = field.Value;
                    break;
                default:
                    throw new NotSupportedException("Form data is read as XFDF, XML or JSON; FDF is not supported by this stand-in.");
            }
            foreach (var value in values)
            {
                var field = Fields.FirstOrDefault(f => f.Name == value.Key);
                if (field == null)
                {
                    if (!settings.IgnoreErrors)
                        throw new PdfException("The form has no field named '" + value.Key + "'.");
                    continue;
                }
                field.ValueText = value.Value;
            }
        }
    }

    /// <summary>The terminal fields of the form, in /Fields order.</summary>
    public class PdfLoadedFormFieldCollection : IEnumerable<PdfLoadedField>
    {
        readonly PdfLoadedDocument document;
        readonly List<PdfLoadedField> fields = new List<PdfLoadedField>();

        internal PdfLoadedFormFieldCollection(PdfLoadedDocument document)
        {
            this.document = document;
            foreach (var dictionary in Terminals())
                fields.Add(PdfLoadedField.Create(document, dictionary));
        }

        IEnumerable<Sharp.PdfDictionary> Terminals()
        {
            var top = document.AcroForm?.Elements.GetArray("/Fields");
            if (top == null)
                yield break;
            var stack = new Stack<Sharp.PdfDictionary>();
            for (int i = top.Elements.Count - 1; i >= 0; i--)
                if (top.Elements.GetDictionary(i) is Sharp.PdfDictionary d)
                    stack.Push(d);
            while (stack.Count > 0)
            {
                var field = stack.Pop();
                var kids = field.Elements.GetArray("/Kids");
                var childFields = kids == null ? new List<Sharp.PdfDictionary>() : Enumerable.Range(0, kids.Elements.Count).Select(i => kids.Elements.GetDictionary(i)).Where(k => k != null && k.Elements.ContainsKey("/T")).ToList();
                if (childFields.Count == 0)
                    yield return field;
                else
                    for (int i = childFields.Count - 1; i >= 0; i--)
                        stack.Push(childFields[i]);
            }
        }

        public int Count => fields.Count;

        public PdfLoadedField this[int index] => fields[index];

        public int IndexOf(PdfLoadedField field) => fields.IndexOf(field);

        /// <summary>Takes the field out of the form and its widgets off their pages.</summary>
        public void Remove(PdfLoadedField field)
        {
            if (!fields.Remove(field))
                return;
            RemoveFromForm(field);
            foreach (var widget in field.WidgetDictionaries())
            {
                foreach (PdfPageBase page in document.Pages)
                {
                    var annots = page.SharpPage.Elements.GetArray("/Annots");
                    if (annots == null)
                        continue;
                    for (int i = annots.Elements.Count - 1; i >= 0; i--)
                        if (ReferenceEquals(annots.Elements.GetDictionary(i), widget))
                            annots.Elements.RemoveAt(i);
                }
            }
        }

        void RemoveFromForm(PdfLoadedField field)
        {
            var top = document.AcroForm?.Elements.GetArray("/Fields");
            if (top == null)
                return;
            for (int i = top.Elements.Count - 1; i >= 0; i--)
                if (ReferenceEquals(top.Elements.GetDictionary(i), field.Inner))
                    top.Elements.RemoveAt(i);
        }

        /// <summary>Fields marked Flatten leave the form; their widgets stay on the page, printable and locked.</summary>
        internal void ApplyFlatten()
        {
            // Syncfusion flattens a field by drawing its appearance into the page content and
            // dropping the widget annotation. This stub instead keeps each widget in its page's
            // /Annots and only rewrites its /F flags.
            foreach (var field in fields.Where(f => f.Flatten).ToList())
            {
                RemoveFromForm(field);
                foreach (var widget in field.WidgetDictionaries())
                    widget.Elements.SetInteger("/F", (int)(PdfAnnotationFlags.Print | PdfAnnotationFlags.ReadOnly | PdfAnnotationFlags.Locked));
                fields.Remove(field);
            }
        }

        internal void Rebind()
        {
            var dictionaries = Terminals().ToList();
            for (int i = 0; i < fields.Count && i < dictionaries.Count; i++)
                fields[i].Inner = dictionaries[i];
        }

        public IEnumerator<PdfLoadedField> GetEnumerator() => fields.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A widget of a field that has several (/Kids without /T).</summary>
    public class PdfLoadedFieldItem
    {
        internal PdfLoadedFieldItem(PdfLoadedField field, Sharp.PdfDictionary widget)
        {
            Field = field;
            Widget = widget;
        }

        internal PdfLoadedField Field { get; }

        internal Sharp.PdfDictionary Widget { get; }

        public PdfLoadedPage Page => Field.PageOf(Widget);

        public int PageIndex => Field.Document.Pages.IndexOf(Page);

        public RectangleF Bounds => Field.BoundsOf(Widget);

        public float BorderWidth => Field.BorderWidthOf(Widget);
    }

    public class PdfLoadedTexBoxItem : PdfLoadedFieldItem { internal PdfLoadedTexBoxItem(PdfLoadedField f, Sharp.PdfDictionary w) : base(f, w) { } }

    public class PdfLoadedSignatureItem : PdfLoadedFieldItem { internal PdfLoadedSignatureItem(PdfLoadedField f, Sharp.PdfDictionary w) : base(f, w) { } }

    public class PdfLoadedFieldItemCollection : IEnumerable<PdfLoadedFieldItem>
    {
        readonly List<PdfLoadedFieldItem> items;

        internal PdfLoadedFieldItemCollection(List<PdfLoadedFieldItem> items) { this.items = items; }

        public int Count => items.Count;

        public PdfLoadedFieldItem this[int index] => items[index];

        public IEnumerator<PdfLoadedFieldItem> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A terminal field of the form.</summary>
    public class PdfLoadedField
    {
        internal PdfLoadedField(PdfLoadedDocument document, Sharp.PdfDictionary dictionary)
        {
            Document = document;
            Inner = dictionary;
        }

        internal PdfLoadedDocument Document { get; }

        internal Sharp.PdfDictionary Inner { get; set; }

        internal Sharp.PdfDictionary.DictionaryElements Elements => Inner.Elements;

        public PdfDictionary Dictionary => new PdfDictionary(Inner);

        public string Name => Elements.GetString("/T");

        /// <summary>Set to make the field part of the page when the document is saved.</summary>
        public bool Flatten { get; set; }

        /// <summary>
        /// In this stub, ReadOnly can only be read. Syncfusion's loaded field also lets ReadOnly be
        /// set.
        /// </summary>
        public bool ReadOnly => (Flags & 1) != 0;

        internal int Flags => Inherited("/Ff") is Sharp.PdfInteger i ? i.Value : 0;

        internal Sharp.PdfItem Inherited(string key)
        {
            for (var d = Inner; d != null; d = d.Elements.GetDictionary("/Parent"))
                if (d.Elements.ContainsKey(key))
                    return d.Elements.GetObject(key) ?? d.Elements[key];
            return null;
        }

        /// <summary>A custom value kept under the key, as text.</summary>
        public string GetValue(string key) => Elements.GetString("/" + key);

        internal IEnumerable<Sharp.PdfDictionary> WidgetDictionaries()
        {
            var kids = Elements.GetArray("/Kids");
            if (kids == null)
                return new[] { Inner };
            return Enumerable.Range(0, kids.Elements.Count).Select(i => kids.Elements.GetDictionary(i)).Where(k => k != null).ToList();
        }

        /// <summary>The widgets when there are several; empty when the field is its own widget.</summary>
        public PdfLoadedFieldItemCollection Items => new PdfLoadedFieldItemCollection(Elements.ContainsKey("/Kids") ? WidgetDictionaries().Select(CreateItem).ToList() : new List<PdfLoadedFieldItem>());

        internal virtual PdfLoadedFieldItem CreateItem(Sharp.PdfDictionary widget) => new PdfLoadedFieldItem(this, widget);

        Sharp.PdfDictionary FirstWidget => WidgetDictionaries().FirstOrDefault() ?? Inner;

        public PdfLoadedPage Page => PageOf(FirstWidget);

        internal PdfLoadedPage PageOf(Sharp.PdfDictionary widget)
        {
            var page = Document.Pages.Find(widget.Elements.GetDictionary("/P"));
            if (page != null)
                return page;
            foreach (PdfPageBase candidate in Document.Pages)
            {
                var annots = candidate.SharpPage.Elements.GetArray("/Annots");
                if (annots != null && Enumerable.Range(0, annots.Elements.Count).Any(i => ReferenceEquals(annots.Elements.GetDictionary(i), widget)))
                    return (PdfLoadedPage)candidate;
            }
            return (PdfLoadedPage)Document.Pages[0];
        }

        internal RectangleF BoundsOf(Sharp.PdfDictionary widget)
        {
            var rect = widget.Elements.GetArray("/Rect");
            if (rect == null || rect.Elements.Count < 4)
                return new RectangleF();
            float x1 = (float)rect.Elements.GetReal(0), y1 = (float)rect.Elements.GetReal(1), x2 = (float)rect.Elements.GetReal(2), y2 = (float)rect.Elements.GetReal(3);
            float height = PageOf(widget).Size.Height;
            return new RectangleF(Math.Min(x1, x2), height - Math.Max(y1, y2), Math.Abs(x2 - x1), Math.Abs(y2 - y1));
        }

        internal float BorderWidthOf(Sharp.PdfDictionary widget)
        {
            var bs = widget.Elements.GetDictionary("/BS");
            return bs != null && bs.Elements.ContainsKey("/W") ? (float)bs.Elements.GetReal("/W") : 1f;
        }

        /// <summary>
        /// In this stub, Bounds can only be read. Syncfusion's loaded field also lets Bounds be set
        /// to move or resize the field.
        /// </summary>
        public RectangleF Bounds => BoundsOf(FirstWidget);

        public float BorderWidth
        {
            get => BorderWidthOf(FirstWidget);
            set
            {
                foreach (var widget in WidgetDictionaries())
                {
                    var bs = widget.Elements.GetDictionary("/BS");
                    if (bs == null)
                    {
                        bs = new Sharp.PdfDictionary();
                        widget.Elements["/BS"] = bs;
                    }
                    bs.Elements.SetReal("/W", value);
                }
            }
        }

        PdfColor MkColor(string key)
        {
            var array = FirstWidget.Elements.GetDictionary("/MK")?.Elements.GetArray(key);
            if (array == null || array.Elements.Count < 3)
                return array != null && array.Elements.Count == 1 ? new PdfColor((float)array.Elements.GetReal(0), (float)array.Elements.GetReal(0), (float)array.Elements.GetReal(0)) : new PdfColor(0, 0, 0, 0);
            return new PdfColor((float)array.Elements.GetReal(0), (float)array.Elements.GetReal(1), (float)array.Elements.GetReal(2));
        }

        void SetMkColor(string key, PdfColor color)
        {
            foreach (var widget in WidgetDictionaries())
            {
                var mk = widget.Elements.GetDictionary("/MK");
                if (mk == null)
                {
                    mk = new Sharp.PdfDictionary();
                    widget.Elements["/MK"] = mk;
                }
                mk.Elements["/" + key.TrimStart('/')] = PdfAnnotation.ColorArray(color);
            }
        }

        public PdfColor BorderColor { get => MkColor("/BC"); set => SetMkColor("/BC", value); }

        public PdfColor BackColor { get => MkColor("/BG"); set => SetMkColor("/BG", value); }

        string DefaultAppearanceText => (Inherited("/DA") as Sharp.PdfString)?.Value ?? Document.AcroForm?.Elements.GetString("/DA");

        public PdfColor ForeColor
        {
            get => DefaultAppearance.ReadColor(DefaultAppearanceText);
            set => Elements.SetString("/DA", DefaultAppearance.Write(Font.Size, value));
        }

        public PdfFont Font => DefaultAppearance.ReadFont(DefaultAppearanceText);

        int WidgetFlags => FirstWidget.Elements.GetInteger("/F");

        public PdfFormFieldVisibility Visibility
        {
            get
            {
                bool hidden = (WidgetFlags & (int)PdfAnnotationFlags.Hidden) != 0, print = (WidgetFlags & (int)PdfAnnotationFlags.Print) != 0;
                return hidden ? (print ? PdfFormFieldVisibility.HiddenPrintable : PdfFormFieldVisibility.Hidden) : (print ? PdfFormFieldVisibility.Visible : PdfFormFieldVisibility.VisibleNotPrintable);
            }
            set
            {
                int flags = value switch
                {
                    PdfFormFieldVisibility.Hidden => (int)PdfAnnotationFlags.Hidden,
                    PdfFormFieldVisibility.HiddenPrintable => (int)(PdfAnnotationFlags.Hidden | PdfAnnotationFlags.Print),
                    PdfFormFieldVisibility.VisibleNotPrintable => 0,
                    _ => (int)PdfAnnotationFlags.Print,
                };
                foreach (var widget in WidgetDictionaries())
                    widget.Elements.SetInteger("/F", flags);
            }
        }

        public bool Visible => (WidgetFlags & ((int)PdfAnnotationFlags.Hidden | (int)PdfAnnotationFlags.NoView)) == 0;

        /// <summary>The value (/V) as text, as form data carries it.</summary>
        internal virtual string ValueText
        {
            get
            {
                var value = Inherited("/V");
                return value is Sharp.PdfString s ? s.Value : value is Sharp.PdfName n ? n.Value.TrimStart('/') : value?.ToString();
            }
            set
            {
                Elements.SetString("/V", value ?? string.Empty);
                if (Document.AcroForm != null)
                    Document.AcroForm.Elements.SetBoolean("/NeedAppearances", true);
            }
        }

        internal static PdfLoadedField Create(PdfLoadedDocument document, Sharp.PdfDictionary dictionary)
        {
            var probe = new PdfLoadedField(document, dictionary);
            string type = (probe.Inherited("/FT") as Sharp.PdfName)?.Value;
            int flags = probe.Flags;
            switch (type)
            {
                case "/Tx": return new PdfLoadedTextBoxField(document, dictionary);
                case "/Sig": return new PdfLoadedSignatureField(document, dictionary);
                case "/Ch": return (flags & (1 << 17)) != 0 ? new PdfLoadedComboBoxField(document, dictionary) : new PdfLoadedListBoxField(document, dictionary);
                case "/Btn":
                    if ((flags & (1 << 16)) != 0)
                        return new PdfLoadedButtonField(document, dictionary);
                    if ((flags & (1 << 15)) != 0)
                        return new PdfLoadedRadioButtonListField(document, dictionary);
                    return new PdfLoadedCheckBoxField(document, dictionary);
                default: return probe;
            }
        }
    }

    public class PdfLoadedTextBoxField : PdfLoadedField
    {
        internal PdfLoadedTextBoxField(PdfLoadedDocument document, Sharp.PdfDictionary dictionary) : base(document, dictionary) { }

        internal override PdfLoadedFieldItem CreateItem(Sharp.PdfDictionary widget) => new PdfLoadedTexBoxItem(this, widget);

        public string Text { get => ValueText ?? string.Empty; set => ValueText = value; }

        public string DefaultValue => (Inherited("/DV") as Sharp.PdfString)?.Value;

        /// <summary>
        /// MaxLength, Multiline, Password, Scrollable and TextAlignment can only be read in this
        /// stub. Syncfusion's loaded text box field lets each of them be set.
        /// </summary>
        public int MaxLength => Inherited("/MaxLen") is Sharp.PdfInteger i ? i.Value : 0;

        public bool Multiline => (Flags & (1 << 12)) != 0;

        public bool Password => (Flags & (1 << 13)) != 0;

        public bool Scrollable => (Flags & (1 << 23)) == 0;

        public PdfTextAlignment TextAlignment => (Inherited("/Q") is Sharp.PdfInteger q ? q.Value : 0) switch { 1 => PdfTextAlignment.Center, 2 => PdfTextAlignment.Right, _ => PdfTextAlignment.Left };
    }

    public class PdfLoadedSignatureField : PdfLoadedField
    {
        internal PdfLoadedSignatureField(PdfLoadedDocument document, Sharp.PdfDictionary dictionary) : base(document, dictionary) { }

        internal override PdfLoadedFieldItem CreateItem(Sharp.PdfDictionary widget) => new PdfLoadedSignatureItem(this, widget);

        /// <summary>A signed field carries a signature dictionary in /V.</summary>
        public bool IsSigned => Inherited("/V") is Sharp.PdfDictionary;
    }

    /// <summary>Choice fields: the options (/Opt) and the chosen one (/V).</summary>
    public class PdfLoadedChoiceField : PdfLoadedField
    {
        internal PdfLoadedChoiceField(PdfLoadedDocument document, Sharp.PdfDictionary dictionary) : base(document, dictionary) { }

        public List<string> Values
        {
            get
            {
                var options = Inherited("/Opt") as Sharp.PdfArray;
                if (options == null)
                    return new List<string>();
                return options.Elements.Select(o => o is Sharp.PdfArray pair && pair.Elements.Count > 1 ? pair.Elements.GetString(1) : (o as Sharp.PdfString)?.Value ?? o.ToString()).ToList();
            }
        }

        public string SelectedValue { get => ValueText; set => ValueText = value; }

        public int SelectedIndex => Values.IndexOf(SelectedValue);
    }

    public class PdfLoadedComboBoxField : PdfLoadedChoiceField { internal PdfLoadedComboBoxField(PdfLoadedDocument d, Sharp.PdfDictionary f) : base(d, f) { } }

    public class PdfLoadedListBoxField : PdfLoadedChoiceField { internal PdfLoadedListBoxField(PdfLoadedDocument d, Sharp.PdfDictionary f) : base(d, f) { } }

    public class PdfLoadedCheckBoxField : PdfLoadedField
    {
        internal PdfLoadedCheckBoxField(PdfLoadedDocument document, Sharp.PdfDictionary dictionary) : base(document, dictionary) { }

        public bool Checked
        {
            get { string v = ValueText; return !string.IsNullOrEmpty(v) && v != "Off"; }
            set
            {
                Elements.SetName("/V", value ? "/Yes" : "/Off");
                foreach (var widget in WidgetDictionaries())
                    widget.Elements.SetName("/AS", value ? "/Yes" : "/Off");
            }
        }
    }

    public class PdfLoadedRadioButtonListField : PdfLoadedField
    {
        internal PdfLoadedRadioButtonListField(PdfLoadedDocument document, Sharp.PdfDictionary dictionary) : base(document, dictionary) { }

        /// <summary>The on-state name of each widget, in widget order.</summary>
        public List<string> ItemValues => WidgetDictionaries().Select(w => w.Elements.GetDictionary("/AP")?.Elements.GetDictionary("/N")?.Elements.Keys.FirstOrDefault(k => k != "/Off")?.TrimStart('/') ?? string.Empty).ToList();

        public string SelectedValue
        {
            get => ValueText;
            set
            {
                Elements.SetName("/V", "/" + value);
                foreach (var widget in WidgetDictionaries())
                {
                    bool on = widget.Elements.GetDictionary("/AP")?.Elements.GetDictionary("/N")?.Elements.ContainsKey("/" + value) == true;
                    widget.Elements.SetName("/AS", on ? "/" + value : "/Off");
                }
            }
        }
    }

    public class PdfLoadedButtonField : PdfLoadedField
    {
        internal PdfLoadedButtonField(PdfLoadedDocument document, Sharp.PdfDictionary dictionary) : base(document, dictionary) { }

        /// <summary>The caption (/MK /CA).</summary>
        public string Text => Elements.GetDictionary("/MK")?.Elements.GetString("/CA") ?? string.Empty;

        /// <summary>The page a GoTo action of the button leads to, or null.</summary>
        public PdfDestination Destination
        {
            get
            {
                var dest = Elements.GetDictionary("/A")?.Elements.GetArray("/D");
                if (dest == null || dest.Elements.Count == 0)
                    return null;
                var target = dest.Elements[0] is Sharp.Advanced.PdfReference r ? r.Value as Sharp.PdfDictionary : null;
                var page = Document.Pages.Find(target);
                if (page == null)
                    return null;
                float left = 0, top = 0;
                if (dest.Elements.Count >= 4 && dest.Elements.GetName(1) == "/XYZ")
                {
                    left = dest.Elements[2] is Sharp.PdfNull ? 0 : (float)dest.Elements.GetReal(2);
                    top = dest.Elements[3] is Sharp.PdfNull ? 0 : page.Size.Height - (float)dest.Elements.GetReal(3);
                }
                return new PdfDestination(page, new PointF(left, top));
            }
        }
    }
}
