using System;
using System.Threading.Tasks;
using Syncfusion.Maui.PdfViewer;
using Xunit;

namespace TemptaleApp.Tests.PdfViewer
{
    public class UnloadTests
    {
        // A page that leaves with a viewer that never loaded a document (the export preview of a
        // Bluetooth logger) unloads it: that returns at once, with no page loading to wait for.
        [Fact]
        public void UnloadingAViewerWithNoDocumentReturns()
        {
            var viewer = new SfPdfViewer();

            Assert.True(Task.Run(viewer.UnloadDocument).Wait(TimeSpan.FromSeconds(10)));
        }
    }
}
