using System.IO;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.PdfViewer;
using TemptaleApp.ViewModels;
using static TemptaleApp.Views.PageParts;

namespace TemptaleApp.Views;

/// <summary>
/// Previews the list report of the selected monitors: the view model writes the PDF and posts
/// it as "LoadPdfDocument", which the viewer loads; send saves and shares the protected copy,
/// cancel goes back. (No XAML: the plainest view its view model binds.)
/// </summary>
public class PreviewMonitorReportPage : ContentPage
{
    private readonly PreviewMonitorReportPageViewModel vm;
    private readonly SfPdfViewer pdfViewerControl;

    public PreviewMonitorReportPage(PreviewMonitorReportPageViewModel viewModel)
    {
        BindingContext = vm = viewModel;
        pdfViewerControl = new SfPdfViewer { ShowToolbars = false, VerticalOptions = LayoutOptions.Fill };
        var overlay = new ActivityIndicator { IsRunning = true };
        overlay.SetBinding(IsVisibleProperty, nameof(PreviewMonitorReportPageViewModel.ShowActivityOverlay));

        var grid = new Grid
        {
            RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto) }
        };
        grid.Add(BoundLabel(nameof(PreviewMonitorReportPageViewModel.TitleLabel), 16, FontAttributes.Bold), 0, 0);
        grid.Add(pdfViewerControl, 0, 1);
        grid.Add(overlay, 0, 1);
        grid.Add(new HorizontalStackLayout
        {
            Spacing = 12,
            Children =
            {
                CommandButton(TemptaleApp.Resources.Resx.Resources.Cancel, nameof(PreviewMonitorReportPageViewModel.CancelCommand)),
                CommandButton(TemptaleApp.Resources.Resx.Resources.Export, nameof(PreviewMonitorReportPageViewModel.SendButtonCommand)),
            }
        }, 0, 2);
        Content = grid;

        MessagingCenter.Subscribe<object, Stream>(this, "LoadPdfDocument", async (sender, source) =>
        {
            await pdfViewerControl.LoadDocumentAsync(source);
        });
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        vm.OnDisappearing();
    }
}
