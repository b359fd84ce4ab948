using TemptaleApp.Models;

namespace TemptaleApp.ViewModels;

/// <summary>
/// One row of the export page's file list: the download it stands for, its number in the list,
/// the file the chosen output type ("pdf", "csv", "ttv", "coc"; none means pdf) gives it, and
/// whether the row shows the chevron of a preview (TTV files have none).
/// </summary>
public class TagAlertFileNameViewModel
{
    public TagAlertFileNameViewModel(TagAlertNfcDownloadViewModel downloadVM, int index, string outputType)
    {
        DownloadVM = downloadVM;
        Index = index;
        OutputType = outputType ?? "pdf";
    }

    public TagAlertNfcDownloadViewModel DownloadVM { get; }

    public int Index { get; }

    public string OutputType { get; }

    public string FileName => OutputType switch
    {
        "csv" => DownloadVM.Data.CsvFileName,
        "ttv" => DownloadVM.Data.TtvFileName,
        "coc" => DownloadVM.Data.CocFileName,
        _ => DownloadVM.Data.PdfFileName
    };

    public bool IsVisibleChevron => OutputType != "ttv";
}
