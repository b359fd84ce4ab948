// Stands in for Syncfusion.Pdf's annotation export and import: XFDF or JSON records of each annotation's page, kind, bounds, colour, name and text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Interactive;

namespace Syncfusion.Pdf.Parsing
{
    internal static class AnnotationData
    {
        internal class Record
        {
            public int Page { get; set; }
            public string Type { get; set; }
            public float[] Rect { get; set; }
            public string Color { get; set; }
            public string Name { get; set; }
            public string Contents { get; set; }
            public float Opacity { get; set; } = 1;
        }

        static string Hex(Graphics.PdfColor c) => c.IsEmpty ? null : $"#{c.R:X2}{c.G:X2}{c.B:X2}";

        static void Check(AnnotationDataFormat format)
        {
            // FDF is rejected here with NotSupportedException, whereas Syncfusion's annotation
            // export and import handle FDF as well as XFDF and JSON.
            if (format == AnnotationDataFormat.Fdf)
                throw new NotSupportedException("Annotations are written as XFDF or JSON; FDF is not supported by this stand-in.");
        }

        internal static void Export(PdfLoadedDocument document, Stream stream, AnnotationDataFormat format)
        {
            Check(format);
            var records = new List<Record>();
            for (int i = 0; i < document.Pages.Count; i++)
            {
                foreach (var annotation in document.Pages[i].Annotations)
                {
                    if (annotation is PdfLoadedDocumentLinkAnnotation || annotation is PdfLoadedUriAnnotation)
                        continue;
                    var b = annotation.Bounds;
                    records.Add(new Record { Page = i, Type = annotation.Elements.GetName("/Subtype").TrimStart('/'), Rect = new[] { b.X, b.Y, b.Width, b.Height }, Color = Hex(annotation.Color), Name = annotation.Name, Contents = annotation.Text, Opacity = annotation.Opacity });
                }
            }
            if (format == AnnotationDataFormat.Json)
            {
                JsonSerializer.Serialize(stream, records);
                return;
            }
            XNamespace ns = "http://ns.adobe.com/xfdf/";
            // The rect attribute written here holds x, y, width and height, unlike the XFDF
            // standard, whose rect lists the left, bottom, right and top coordinates.
            new XDocument(new XElement(ns + "xfdf", new XElement(ns + "annots", records.Select(r => new XElement(ns + r.Type.ToLowerInvariant(),
                new XAttribute("page", r.Page), new XAttribute("rect", string.Join(",", r.Rect.Select(v => v.ToString(CultureInfo.InvariantCulture)))),
                new XAttribute("color", r.Color ?? string.Empty), new XAttribute("name", r.Name ?? string.Empty), new XAttribute("opacity", r.Opacity.ToString(CultureInfo.InvariantCulture)),
                new XElement(ns + "contents", r.Contents ?? string.Empty)))))).Save(stream);
        }

        internal static void Import(PdfLoadedDocument document, Stream stream, AnnotationDataFormat format)
        {
            Check(format);
            List<Record> records;
            if (format == AnnotationDataFormat.Json)
                records = JsonSerializer.Deserialize<List<Record>>(stream);
            else
                records = XDocument.Load(stream).Descendants().Where(e => e.Parent != null && e.Parent.Name.LocalName == "annots").Select(e => new Record
                {
                    Page = (int)e.Attribute("page"),
                    Type = char.ToUpperInvariant(e.Name.LocalName[0]) + e.Name.LocalName.Substring(1),
                    Rect = ((string)e.Attribute("rect")).Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray(),
                    Color = (string)e.Attribute("color"),
                    Name = (string)e.Attribute("name"),
                    Opacity = e.Attribute("opacity") == null ? 1 : float.Parse((string)e.Attribute("opacity"), CultureInfo.InvariantCulture),
                    Contents = e.Elements().FirstOrDefault(c => c.Name.LocalName == "contents")?.Value,
                }).ToList();
            foreach (var r in records)
            {
                if (r.Page < 0 || r.Page >= document.Pages.Count)
                    continue;
                var annotation = document.Pages[r.Page].Annotations.Add(r.Type, new RectangleF(r.Rect[0], r.Rect[1], r.Rect[2], r.Rect[3]));
                if (!string.IsNullOrEmpty(r.Color) && r.Color.Length == 7)
                    annotation.Color = new Graphics.PdfColor(255, Convert.ToByte(r.Color.Substring(1, 2), 16), Convert.ToByte(r.Color.Substring(3, 2), 16), Convert.ToByte(r.Color.Substring(5, 2), 16));
                if (!string.IsNullOrEmpty(r.Name))
                    annotation.Name = r.Name;
                if (!string.IsNullOrEmpty(r.Contents))
                    annotation.Text = r.Contents;
                annotation.Opacity = r.Opacity;
            }
        }
    }
}
