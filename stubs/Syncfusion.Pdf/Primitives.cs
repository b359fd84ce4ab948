// Stands in for Syncfusion.Pdf.Primitives: the PDF objects the viewer reads and writes, over PDFsharp's objects.
using System;
using System.Collections.Generic;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf.Primitives
{
    /// <summary>Any PDF object.</summary>
    public interface IPdfPrimitive
    {
    }

    /// <summary>A PDF name (/Name).</summary>
    public class PdfName : IPdfPrimitive
    {
        public PdfName(string value) { Value = value.StartsWith("/") ? value.Substring(1) : value; }
        public string Value { get; }
        public override bool Equals(object obj) => obj is PdfName other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => "/" + Value;
    }

    /// <summary>A PDF string.</summary>
    public class PdfString : IPdfPrimitive
    {
        public PdfString(string value) { Value = value; }
        public string Value { get; }
        public override string ToString() => Value;
    }

    /// <summary>A PDF number, boolean or array kept as PDFsharp's item.</summary>
    public class PdfItemWrapper : IPdfPrimitive
    {
        internal PdfItemWrapper(Sharp.PdfItem item) { Item = item; }
        internal Sharp.PdfItem Item { get; }
        public override string ToString() => Item?.ToString();
    }

    /// <summary>A reference to an object (stored as an indirect object when written).</summary>
    public class PdfReferenceHolder : IPdfPrimitive
    {
        public PdfReferenceHolder(IPdfPrimitive obj) { Object = obj; }
        public IPdfPrimitive Object { get; }
    }

    /// <summary>A PDF dictionary: a live view of a PDFsharp dictionary.</summary>
    public class PdfDictionary : IPdfPrimitive
    {
        internal PdfDictionary(Sharp.PdfDictionary inner) { Inner = inner; }
        internal Sharp.PdfDictionary Inner { get; set; }

        public bool ContainsKey(string key) => Inner.Elements.ContainsKey("/" + key.TrimStart('/'));

        /// <summary>The entries, read from the PDFsharp dictionary each time.</summary>
        public Dictionary<PdfName, IPdfPrimitive> Items
        {
            // A new dictionary is built on each get, so adding or removing entries in the result
            // does not change the PDF; in Syncfusion, Items is the dictionary's own store. Only
            // the indexer setter writes here.
            get
            {
                var items = new Dictionary<PdfName, IPdfPrimitive>();
                foreach (var key in Inner.Elements.Keys)
                    items[new PdfName(key)] = Wrap(Inner.Elements.GetObject(key) ?? Inner.Elements[key]);
                return items;
            }
        }

        /// <summary>Writes an entry into the PDFsharp dictionary.</summary>
        public IPdfPrimitive this[string key]
        {
            get => Wrap(Inner.Elements.GetObject("/" + key) ?? Inner.Elements["/" + key]);
            set => Inner.Elements["/" + key] = Unwrap(value, Inner.Owner);
        }

        internal static IPdfPrimitive Wrap(Sharp.PdfItem item)
        {
            switch (item)
            {
                case null: return null;
                case Sharp.PdfString s: return new PdfString(s.Value);
                case Sharp.PdfStringObject so: return new PdfString(so.Value);
                case Sharp.PdfName n: return new PdfName(n.Value);
                case Sharp.PdfDictionary d: return d.Reference != null ? new PdfReferenceHolder(new PdfDictionary(d)) : new PdfDictionary(d);
                case Sharp.Advanced.PdfReference r: return new PdfReferenceHolder(Wrap(r.Value));
                default: return new PdfItemWrapper(item);
            }
        }

        internal static Sharp.PdfItem Unwrap(IPdfPrimitive value, Sharp.PdfDocument owner)
        {
            switch (value)
            {
                case PdfString s: return new Sharp.PdfString(s.Value);
                case PdfName n: return new Sharp.PdfName("/" + n.Value);
                case PdfDictionary d: return d.Inner;
                case PdfItemWrapper w: return w.Item;
                case PdfReferenceHolder h:
                    {
                        Sharp.PdfItem inner = Unwrap(h.Object, owner);
                        if (inner is Sharp.PdfObject o && o.Reference != null)
                            return o.Reference;
                        if (owner != null && inner is Sharp.PdfString str)
                        {
                            // A string is made indirect through PDFsharp's string object.
                            var stringObject = new Sharp.PdfStringObject(owner, str.Value);
                            owner.Internals.AddObject(stringObject);
                            return stringObject.Reference;
                        }
                        // A dictionary that PDFsharp has not yet registered, or any other inner
                        // item, is written inline here rather than as an indirect object, as
                        // Syncfusion writes a PdfReferenceHolder; when no owner document is given,
                        // strings are written inline too.
                        return inner;
                    }
                default: throw new ArgumentException("Unsupported PDF object: " + value);
            }
        }
    }
}
