/*
 * Previews a tag alert: a PDF viewer shows a document, and a grid hosts charts that arrive through
 * MessagingCenter. After a short delay on appearing, the page asks the view model to load graphs.
 * On "LoadStream" it captures each hosted chart as an image, resizes it to a 600 by 600 PNG, and
 * adds it to the view model's GraphStreams before calling SetGraphstreams. Leaving the page
 * unloads the PDF, clears the grid and removes the subscriptions.
 */
using CommunityToolkit.Maui.Alerts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;
using SkiaSharp;
using Syncfusion.Maui.Charts;
using Syncfusion.Maui.Core;
using TemptaleApp.ViewModels;
using static SkiaSharp.SKImageFilter;

namespace TemptaleApp.Views;

public partial class TagAlertPreviewPage : ContentPage
{
    SfCartesianChart sfCartesian;
    TagAlertPreviewPageViewModel _vm;

    public TagAlertPreviewPage(TagAlertPreviewPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = _vm = vm;
        pdfViewerControl.ShowToolbars = false;

        MessagingCenter.Subscribe<object, Stream>(this, "LoadPdfDocumentFromStream", async (sender, source) =>
        {
            await pdfViewerControl.LoadDocumentAsync(source);

        });

        MessagingCenter.Subscribe<object, string>(this, "LoadCsvDocumentFromString", (sender, source) =>
        {
        });

        // Each chart is set to 600 by 600, the same size ResizeImageAsync later targets.
        MessagingCenter.Subscribe<object, SfCartesianChart>(this, "LoadChart", (sender, source) =>
        {
            source.WidthRequest = 600;
            source.HeightRequest = 600;
            chartgrid.Children.Add(source);
        });

        MessagingCenter.Subscribe<object>(this, "LoadStream", async (sender) =>
        {
            if (chartgrid.Children != null && chartgrid.Children.Count > 0)
            {
                int ind = 0;
                // When Download is null, the loop visits one grid child per VMS entry; otherwise
                // it visits only the first. For example, with three VMS entries and no Download,
                // it reads indices 0, 1 and 2.
                while (ind < (_vm.Download == null ? _vm.VMS.Count : 1))
                {
                    var chart = chartgrid.Children[ind] as SfCartesianChart;
                    if (chart != null)
                    {
                        try
                        {
                            // iOS captures PNG, and other platforms capture JPEG.
                            var stream = await chart.GetStreamAsync(DeviceInfo.Platform == DevicePlatform.iOS ? ImageFileFormat.Png : ImageFileFormat.Jpeg);
                            chart.IsVisible = false;
                            // The resized stream is null when decoding or resizing fails, and it
                            // is added as is.
                            _vm.GraphStreams.Add(await ResizeImageAsync(stream, 600, 600));
                        }
                        catch (Exception)
                        {

                        }
                    }
                    ind++;
                }
            }
            // This runs even when the grid was empty or every capture failed.
            _vm.SetGraphstreams();
        });
    }

    private async Task<Stream?> ResizeImageAsync(Stream inputStream, int newWidth, int newHeight)
    {
        using var memoryStream = new MemoryStream();
        await inputStream.CopyToAsync(memoryStream);
        inputStream.Position = 0; // Reset position

        using (var skBitmap = SKBitmap.Decode(memoryStream.ToArray()))
        {
            // Undecodable input yields null instead of throwing.
            if (skBitmap == null) return null;

            // Resize the image
            var resizedBitmap = skBitmap.Resize(new SKImageInfo(newWidth, newHeight), new SKSamplingOptions(SKCubicResampler.Mitchell));
            if (resizedBitmap == null) return null;

            using (var image = SKImage.FromBitmap(resizedBitmap))
            using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
            {
                // This stream is not disposed here; it is rewound so the caller can read it from
                // the start.
                var outputStream = new MemoryStream();
                data.SaveTo(outputStream);
                outputStream.Position = 0;
                return outputStream;
            }
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Android waits 1000 ms and other platforms wait 300 ms before LoadGraphs runs on the main
        // thread.
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            Task.Run(async () =>
            {
                await Task.Delay(1000);
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    _vm.LoadGraphs();
                });
            });
        }
        else
        {
            Task.Run(async () =>
            {
                await Task.Delay(300);
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    _vm.LoadGraphs();
                });
            });
        }
    }

    public void OnUnloadClicked(object? sender, EventArgs e)
    {
        this.pdfViewerControl.UnloadDocument();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        this.pdfViewerControl.UnloadDocument();
        // Clearing the grid drops the hosted charts, so the next appearance starts with none.
        chartgrid.Children.Clear();
        MessagingCenter.Unsubscribe<object, Stream>(this, "LoadPdfDocumentFromStream");
        MessagingCenter.Unsubscribe<object, SfCartesianChart>(this, "LoadChart");
        MessagingCenter.Unsubscribe<object>(this, "LoadStream");
    }

    /// <summary>
    /// The handler awaits nothing and just forwards to the view model's export.
    /// </summary>
    private async void Button_Clicked(object sender, EventArgs e)
    {
        _vm.ExportButtonCommand();
    }
}
