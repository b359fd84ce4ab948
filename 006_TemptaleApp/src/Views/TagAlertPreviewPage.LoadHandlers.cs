/*
 * Handles load events for the alert preview page. A chart handler sizes each incoming chart and
 * adds it to chartgrid, and the PDF handler loads a stream into the viewer. task exports the
 * grid's charts as resized images into the view model, then calls SetGraphstreams, so charts must
 * be added before it runs.
 */
using System;
using Microsoft.Maui.Controls;
using TemptaleApp.ViewModels;
using Syncfusion.Maui.Charts;
using Syncfusion.Maui.Popup;
using Mopups.Pages;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Devices;
using SkiaSharp;
using System.IO;
using System.Xml.XPath;
using Mopups.Services;
using Syncfusion.Maui.PdfViewer;

namespace TemptaleApp.Views;

public partial class TagAlertPreviewPage : ContentPage
{
    private void charttest_Loaded1(object sender, SfCartesianChart source)
    {
        source.WidthRequest = 600;
        source.HeightRequest = 600;
        // task later reads charts by their position in chartgrid, so the order they are added here
        // sets the image order.
        chartgrid.Add(source);

    }
    private async void PdfViewerControl_DocumentLoaded(object sender, Stream source)
    {
        try
        {
            pdfViewerControl.LoadDocument(source, null, FlattenOptions.None);
        }
        catch (Exception ex)
        {

        }
    }

    async void task(object sender)
    {
        if (chartgrid.Children != null && chartgrid.Children.Count > 0)
        {
            // When Download is null, one chart per VMS entry is exported (three entries means
            // children 0 to 2); otherwise only the first chart is exported.
            for (int i = 0; i < (_vm.Download == null? _vm.VMS.Count : 1); i++)
            {
                var chart = chartgrid.Children[i] as SfCartesianChart;
                if (chart != null)
                {
                    try
                    {
                        // iOS exports PNG and other platforms export JPEG.
                        var stream = await chart.GetStreamAsync(Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS ? Syncfusion.Maui.Core.ImageFileFormat.Png : Syncfusion.Maui.Core.ImageFileFormat.Jpeg);
                        chart.IsVisible = false;
                        _vm.GraphStreams.Add(await ResizeImageAsync(stream, 600, 600));

                    }
                    catch (Exception ex)
                    {
                    }

                }
            }
        }
        // Runs even when no chart was exported.
        _vm.SetGraphstreams();
    }
}
