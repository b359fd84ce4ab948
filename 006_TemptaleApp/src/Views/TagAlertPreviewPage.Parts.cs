using Microsoft.Maui.Controls;
using Syncfusion.Maui.DataGrid;
using Syncfusion.Maui.PdfViewer;

namespace TemptaleApp.Views;

/// <summary>
/// The named parts of the code-built preview page: the page grid, the grid the charts are laid out
/// in to be captured, the CSV table and the PDF viewer.
/// </summary>
public partial class TagAlertPreviewPage
{
    private Grid grid;
    private Grid chartgrid;
    private SfDataGrid gridControl;
    private SfPdfViewer pdfViewerControl;
}
