// example/PdfViewer: loads a PDF named on the command line into an SfPdfViewer, prints its page count
// and page sizes, goes to a page, zooms, and saves to a second file which it loads again. A load
// that fails comes back through DocumentLoadFailed, an encrypted file through PasswordRequested,
// answered with the --password values in turn. --make-samples DIR writes two PDFs to try it on.
using PdfSharp.Drawing;
using Syncfusion.Maui.PdfViewer;
using ToolbarExample;

namespace PdfViewerExample
{
    public static class Program
    {
        /// <summary>
        /// Returns 0 on success or after --make-samples, 2 when no file is named, and 1 when the
        /// first load or the reload of the saved copy fails.
        /// </summary>
        public static async Task<int> Main(string[] args)
        {
            string file = null, save = null;
            int page = 0;
            double width = 400, height = 800;
            double zoom = 0;
            var passwords = new Queue<string>();
            // Each option takes the next argument through ++i, so an option given last with no
            // value throws; any other argument becomes the file, and a later one replaces an
            // earlier one.
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    // --make-samples writes the samples and returns at once, whatever other
                    // arguments are given.
                    case "--make-samples": MakeSamples(args[++i]); return 0;
                    // Passwords are queued in the order given, and PasswordRequested takes them
                    // from the front, one per request.
                    case "--password": passwords.Enqueue(args[++i]); break;
                    case "--page": page = int.Parse(args[++i]); break;
                    case "--zoom": zoom = double.Parse(args[++i], System.Globalization.CultureInfo.InvariantCulture); break;
                    case "--save": save = args[++i]; break;
                    // "--size 300x600" splits into "300" and "600"; a value with no 'x' fails at
                    // wh[1].
                    case "--size": var wh = args[++i].Split('x'); width = double.Parse(wh[0]); height = double.Parse(wh[1]); break;
                    default: file = args[i]; break;
                }
            }
            if (file == null)
            {
                Console.WriteLine("usage: PdfViewerExample FILE [--password P]... [--page N] [--zoom Z] [--save OUT] [--size WxH] | --make-samples DIR");
                return 2;
            }

            var viewer = new SfPdfViewer();
            // The viewer is laid out in a window of --size (default 400x800) so that pages fit its width.
            HeadlessViewHandler.Attach(viewer);
            viewer.Measure(width, height);
            viewer.Arrange(new Rect(0, 0, width, height));
            // Load replaces done before each LoadDocument, so the handlers below always complete
            // the current attempt's task; TrySetResult keeps a second signal for the same attempt
            // from throwing.
            TaskCompletionSource<bool> done = null;
            string lastPassword = null;
            viewer.DocumentLoaded += (s, e) => done.TrySetResult(true);
            viewer.DocumentLoadFailed += (s, e) =>
            {
                Console.WriteLine($"DocumentLoadFailed: {e.Message}");
                // Setting PDFVIEWER_TRACE to any value also prints the whole exception.
                if (Environment.GetEnvironmentVariable("PDFVIEWER_TRACE") != null) Console.WriteLine(e.Exception);
                done.TrySetResult(false);
            };
            viewer.PasswordRequested += (s, e) =>
            {
                // With the queue empty the request goes unanswered and the attempt completes as
                // failed, which Load then returns as false because no password is left.
                if (passwords.Count == 0)
                {
                    Console.WriteLine("PasswordRequested: no password left to give");
                    done.TrySetResult(false);
                    return;
                }
                // The answer is kept so that it can be queued again before the saved copy is
                // reloaded.
                lastPassword = passwords.Dequeue();
                Console.WriteLine($"PasswordRequested: answering \"{lastPassword}\"");
                e.Password = lastPassword;
                e.Handled = true;
            };

            async Task<bool> Load(string path)
            {
                // A wrong password fails the load; the file is then opened again for the next password.
                while (true)
                {
                    // RunContinuationsAsynchronously makes the await in Load resume apart from the
                    // viewer's event handler instead of inside it.
                    done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                    // The file is read whole into a new MemoryStream on every attempt, so each
                    // retry starts from the first byte.
                    viewer.LoadDocument(new MemoryStream(File.ReadAllBytes(path)));
                    if (await done.Task)
                    {
                        Console.WriteLine($"loaded {Path.GetFileName(path)}: {viewer.PageCount} pages");
                        for (int i = 0; i < viewer.PageSizes.Count; i++)
                            Console.WriteLine($"  page {i + 1}: {viewer.PageSizes[i].Width:0.##} x {viewer.PageSizes[i].Height:0.##} pt");
                        return true;
                    }
                    // A failed attempt is retried only while passwords remain: with --password a
                    // --password b on a file that opens with b, the first attempt answers a and
                    // fails, and the second reopens the file and answers b.
                    if (passwords.Count == 0)
                        return false;
                }
            }

            if (!await Load(file))
                return 1;
            if (page > 0)
            {
                // --page counts from 1, like the printed page list; 0, the default, skips the
                // jump.
                viewer.GoToPage(page);
                Console.WriteLine($"GoToPage({page}): page {viewer.PageNumber} of {viewer.PageCount}, vertical offset {viewer.VerticalOffset:0.##}");
            }
            if (zoom > 0)
            {
                viewer.ZoomFactor = zoom;
                Console.WriteLine($"ZoomFactor = {zoom}: zoom {viewer.ZoomFactor}, page {viewer.PageNumber}, vertical offset {viewer.VerticalOffset:0.##}");
            }
            if (save != null)
            {
                using (var output = File.Create(save))
                    viewer.SaveDocument(output);
                Console.WriteLine($"saved {save} ({new FileInfo(save).Length} bytes); loading it again");
                // The sizes are copied now, so that after the reload there are the first
                // document's sizes to compare against.
                var before = viewer.PageSizes.ToList();
                // The queue may be empty by now, so the password that opened the original is
                // queued again for the saved copy.
                if (lastPassword != null)
                    passwords.Enqueue(lastPassword);
                if (!await Load(save))
                    return 1;
                Console.WriteLine(before.SequenceEqual(viewer.PageSizes) ? "same pages after reload" : "pages differ after reload");
            }
            viewer.UnloadDocument();
            return 0;
        }

        /// <summary>Writes two-page.pdf (A4 portrait, then A4 landscape), protected.pdf (user password "secret") and not-a-pdf.txt.</summary>
        static void MakeSamples(string folder)
        {
            Directory.CreateDirectory(folder);
            var twoPage = new PdfSharp.Pdf.PdfDocument();
            AddPage(twoPage, 595, 842);
            AddPage(twoPage, 842, 595);
            twoPage.Save(Path.Combine(folder, "two-page.pdf"));

            var isProtected = new PdfSharp.Pdf.PdfDocument();
            AddPage(isProtected, 612, 792);
            isProtected.SecuritySettings.UserPassword = "secret";
            isProtected.SecuritySettings.OwnerPassword = "owner";
            isProtected.Save(Path.Combine(folder, "protected.pdf"));

            // Writes a file that is not a PDF, for trying the failed-load path.
            File.WriteAllText(Path.Combine(folder, "not-a-pdf.txt"), "This is a text file, not a PDF.\n");
            Console.WriteLine($"wrote two-page.pdf, protected.pdf and not-a-pdf.txt to {folder}");
        }

        static void AddPage(PdfSharp.Pdf.PdfDocument document, double width, double height)
        {
            var page = document.AddPage();
            // Sizes are given in points, so 595 stays 595 pt.
            page.Width = XUnit.FromPoint(width);
            page.Height = XUnit.FromPoint(height);
            using var gfx = XGraphics.FromPdfPage(page);
            // Draws a border 36 pt in from each edge: on a 595 x 842 page the rectangle is 523 x
            // 770.
            gfx.DrawRectangle(XPens.Black, 36, 36, width - 72, height - 72);
        }
    }
}
