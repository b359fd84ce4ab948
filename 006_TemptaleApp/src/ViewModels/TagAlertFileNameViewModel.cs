using System.ComponentModel;
using TemptaleApp.Models;

namespace TemptaleApp.ViewModels;

/// <summary>
/// One row of the export page's file list: the download it stands for, its number in the list,
/// the file the chosen output type ("pdf", "csv", "ttv", "coc"; none means pdf) gives it, and
/// whether the row is ticked (bound two-way to the row's check box; rows start ticked).
/// </summary>
public class TagAlertFileNameViewModel : INotifyPropertyChanged
{
    private bool isSelected = true;

    public TagAlertFileNameViewModel(TagAlertNfcDownloadViewModel downloadVM, int index, string outputType)
    {
        DownloadVM = downloadVM;
        Index = index;
        OutputType = outputType ?? "pdf";
    }

    public event PropertyChangedEventHandler PropertyChanged;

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

    public bool IsSelected
    {
        get => isSelected;
        set
        {
            if (isSelected == value) return;
            isSelected = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
        }
    }
}
