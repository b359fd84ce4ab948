/*
 * Exercises SfPdfViewer without a platform window, using PDFs built in memory with PdfSharp. Pdf
 * produces the bytes: two pages, with optional encryption and square annotations. Viewer attaches
 * a headless handler and lays the control out, and Annotations waits for annotations that the
 * viewer reads in the background. The tests cover loading, page navigation and zoom, failed loads,
 * and save round trips. Each save test loads the saved bytes into a second viewer, or into
 * Syncfusion's PDF parser, to check what was written.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Maui.Graphics;
using PdfSharp.Drawing;
using Syncfusion.Maui.PdfViewer;
using ToolbarExample;
using Xunit;

namespace TemptaleApp.Tests.PdfViewer
{
    public class SfPdfViewerTests
    {
        // A4 portrait then A4 landscape; with a user password when one is given, and the given
        // number of square annotations on the first page.
        private static byte[] Pdf(string userPassword = null, int squares = 0)
        {
            var document = new PdfSharp.Pdf.PdfDocument();
            foreach (var (width, height) in new[] { (595, 842), (842, 595) })
            {
                var page = document.AddPage();
                page.Width = XUnit.FromPoint(width);
                page.Height = XUnit.FromPoint(height);
                // Disposing the graphics at the end of each pass ends drawing on that page before
                // the next page is added.
                using var gfx = XGraphics.FromPdfPage(page);
                // A frame inset 36 points on each side; for the 595-point page it starts at x 36
                // and is 523 wide.
                gfx.DrawRectangle(XPens.Black, 36, 36, width - 72, height - 72);
            }
            // The array is filled even when squares is 0, but it is attached only when there is at
            // least one square.
            var annots = new PdfSharp.Pdf.PdfArray(document);
            for (int i = 0; i < squares; i++)
            {
                var square = new PdfSharp.Pdf.PdfDictionary(document);
                square.Elements.SetName("/Type", "/Annot");
                square.Elements.SetName("/Subtype", "/Square");
                // XRect takes x, y, width and height, so the squares are 50 by 50 and step 100
                // points to the right: square 0 at x 100, square 1 at x 200.
                square.Elements["/Rect"] = new PdfSharp.Pdf.PdfRectangle(new XRect(100 + 100 * i, 100, 50, 50));
                // Registering the dictionary as an indirect object gives it the Reference that
                // /Annots lists.
                document.Internals.AddObject(square);
                annots.Elements.Add(square.Reference);
            }
            if (squares > 0)
                document.Pages[0].Elements["/Annots"] = annots;

            if (userPassword != null)
            {
                // Setting a user password makes PdfSharp encrypt the file when it is saved; the
                // owner password is fixed.
                document.SecuritySettings.UserPassword = userPassword;
                document.SecuritySettings.OwnerPassword = "owner";
            }

            var stream = new MemoryStream();
            document.Save(stream);
            // ToArray copies the whole buffer whatever the stream position is, so no rewind is
            // needed.
            return stream.ToArray();
        }

        // A viewer laid out 400 wide, as a page would show it.
        private static SfPdfViewer Viewer()
        {
            var viewer = new SfPdfViewer();
            // The headless handler lets Measure and Arrange run without a native view.
            HeadlessViewHandler.Attach(viewer);
            viewer.Measure(400, 800);
            viewer.Arrange(new Rect(0, 0, 400, 800));
            return viewer;
        }

        // The annotations, once the viewer has read them in the background.
        private static IReadOnlyList<Annotation> Annotations(SfPdfViewer viewer, int count)
        {
            // Polls about every 20 ms for up to 10 seconds. It returns the list whatever its count
            // is, so a timeout shows up as a failed assertion or a bad index in the caller.
            SpinWait.SpinUntil(() => { Thread.Sleep(20); return viewer.Annotations.Count == count; }, 10000);
            return viewer.Annotations;
        }

        /// <summary>
        /// Sizes in points, in page order, as Pdf builds them.
        /// </summary>
        private static readonly Size[] TwoPages = { new Size(595, 842), new Size(842, 595) };

        [Fact]
        public void LoadGivesThePageCountAndSizes()
        {
            var viewer = Viewer();
            int loaded = 0;
            viewer.DocumentLoaded += (s, e) => loaded++;

            viewer.LoadDocument(new MemoryStream(Pdf()));

            // Read immediately after LoadDocument, so the event must have fired exactly once
            // before the call returned.
            Assert.Equal(1, loaded);
            Assert.Equal(2, viewer.PageCount);
            // Page numbers start at 1.
            Assert.Equal(1, viewer.PageNumber);
            Assert.Equal(TwoPages, viewer.PageSizes);
        }

        [Fact]
        public void GoToPageScrollsToThePageTopAndZoomScalesTheOffset()
        {
            var viewer = Viewer();
            viewer.LoadDocument(new MemoryStream(Pdf()));

            viewer.GoToPage(2);
            double offset = viewer.VerticalOffset.Value;
            viewer.ZoomFactor = 2;

            Assert.Equal(2, viewer.PageNumber);
            // Page 2 lies below page 1, so its top is past zero.
            Assert.True(offset > 0);
            // Doubling the zoom doubles the offset: 1000 would become 2000. The comparison is to 3
            // decimal places.
            Assert.Equal(offset * 2, viewer.VerticalOffset.Value, 3);
        }

        [Fact]
        public void AWrongPasswordFailsThroughDocumentLoadFailedAndTheRightOneLoads()
        {
            var viewer = Viewer();
            // The queue supplies "wrong" to the first load and "secret" to the second.
            var answers = new Queue<string>(new[] { "wrong", "secret" });
            var failures = new List<string>();
            viewer.PasswordRequested += (s, e) =>
            {
                e.Password = answers.Dequeue();
                // Handled tells the viewer to use the supplied password.
                e.Handled = true;
            };
            viewer.DocumentLoadFailed += (s, e) => failures.Add(e.Message);
            byte[] pdf = Pdf("secret");

            viewer.LoadDocument(new MemoryStream(pdf));

            // Exactly one failure with this exact text, raised by the wrong password.
            Assert.Equal(new[] { "Can't open an encrypted document. The password is invalid." }, failures);
            Assert.False(viewer.IsDocumentLoaded);

            viewer.LoadDocument(new MemoryStream(pdf));

            // The second load adds no failure, so the count stays at one.
            Assert.Single(failures);
            Assert.Equal(2, viewer.PageCount);
        }

        [Fact]
        public void ATextFileFailsThroughDocumentLoadFailed()
        {
            var viewer = Viewer();
            string message = null;
            viewer.DocumentLoadFailed += (s, e) => message = e.Message;

            viewer.LoadDocument(new MemoryStream(System.Text.Encoding.ASCII.GetBytes("not a PDF")));

            Assert.Equal("Could not find valid signature (%PDF-).", message);
            // A failed load leaves no pages.
            Assert.Equal(0, viewer.PageCount);
        }

        [Fact]
        public void ASavedDocumentLoadsAgainWithTheSamePages()
        {
            var viewer = Viewer();
            viewer.LoadDocument(new MemoryStream(Pdf()));
            var saved = new MemoryStream();

            viewer.SaveDocument(saved);
            var reloaded = Viewer();
            // ToArray copies all of the saved bytes regardless of where the stream position was
            // left.
            reloaded.LoadDocument(new MemoryStream(saved.ToArray()));

            Assert.Equal(2, reloaded.PageCount);
            Assert.Equal(TwoPages, reloaded.PageSizes);
        }

        [Fact]
        public void AProtectedDocumentWithAnAnnotationFlattenedOnSaveSaves()
        {
            var viewer = Viewer();
            // The password goes straight to LoadDocument, so no PasswordRequested handler is
            // needed.
            viewer.LoadDocument(new MemoryStream(Pdf("secret", 1)), "secret");
            Annotations(viewer, 1)[0].FlattenOnSave = true;
            var saved = new MemoryStream();

            viewer.SaveDocument(saved);
            var reloaded = Viewer();
            // The reload still needs the password, so the saved file stays encrypted.
            reloaded.LoadDocument(new MemoryStream(saved.ToArray()), "secret");

            Assert.Equal(2, reloaded.PageCount);
        }

        [Fact]
        public void AnEditToOneAnnotationIsSavedWhileAnotherIsFlattened()
        {
            var viewer = Viewer();
            viewer.LoadDocument(new MemoryStream(Pdf(squares: 2)));
            var annotations = Annotations(viewer, 2);
            annotations[0].FlattenOnSave = true;
            // One annotation is flattened and the other is recolored in the same save.
            annotations[1].Color = Colors.Red;
            var saved = new MemoryStream();

            viewer.SaveDocument(saved);
            var reloaded = Viewer();
            reloaded.LoadDocument(new MemoryStream(saved.ToArray()));

            // The recolored annotation at index 1 must come back red.
            Assert.Equal(Colors.Red, Annotations(reloaded, 2)[1].Color);
        }

        [Fact]
        public void ARedTextFieldBackgroundIsSaved()
        {
            var document = new PdfSharp.Pdf.PdfDocument();
            var page = document.AddPage();
            var field = new PdfSharp.Pdf.PdfDictionary(document);
            field.Elements.SetName("/Type", "/Annot");
            field.Elements.SetName("/Subtype", "/Widget");
            field.Elements.SetName("/FT", "/Tx");
            field.Elements.SetString("/T", "name");
            field.Elements.SetString("/DA", "/Helv 12 Tf 0 g");
            // Annotation flag 4 is the PDF Print flag.
            field.Elements.SetInteger("/F", 4);
            field.Elements["/Rect"] = new PdfSharp.Pdf.PdfRectangle(new XRect(100, 100, 200, 20));
            // The widget points back to its page, and the page and the AcroForm /Fields both list
            // it, so the viewer reads it as a text form field.
            field.Elements["/P"] = page.Reference;
            document.Internals.AddObject(field);
            page.Elements["/Annots"] = new PdfSharp.Pdf.PdfArray(document, field.Reference);
            var acroForm = new PdfSharp.Pdf.PdfDictionary(document);
            acroForm.Elements["/Fields"] = new PdfSharp.Pdf.PdfArray(document, field.Reference);
            document.Internals.Catalog.Elements["/AcroForm"] = acroForm;
            var pdf = new MemoryStream();
            document.Save(pdf);
            var viewer = Viewer();
            viewer.LoadDocument(new MemoryStream(pdf.ToArray()));
            SpinWait.SpinUntil(() => { Thread.Sleep(20); return viewer.FormFields.Count == 1; }, 10000);
            // Widgets is a non-public instance property of FormField, so it is read through
            // reflection.
            var widgets = (List<Widget>)typeof(FormField).GetProperty("Widgets", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(viewer.FormFields[0]);
            widgets[0].BackgroundColor = Colors.Red;
            var saved = new MemoryStream();

            viewer.SaveDocument(saved);
            // Reading the saved bytes with Syncfusion's parser checks the file independently of
            // the viewer.
            var backColor = ((Syncfusion.Pdf.Parsing.PdfLoadedTextBoxField)new Syncfusion.Pdf.Parsing.PdfLoadedDocument(saved.ToArray()).Form.Fields[0]).BackColor;

            // Opaque red is 255, 0, 0 with alpha 255.
            Assert.Equal((255, 0, 0, 255), (backColor.R, backColor.G, backColor.B, backColor.A));
        }
    }
}
