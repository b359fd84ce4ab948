/*
 * Builds a camera preview in code and sets it up to decode one linear barcode at a time with
 * ZXing, then places it in CamaraGrid with a red centre line and a white box beneath. Each decoded
 * text goes to the view model's Result, and ScanCommand is then called on the main thread. An
 * isProcessing flag drops detections that arrive while an earlier one is still being handled. The
 * camera starts when the page appears or the camera list loads, and stops on disappearing; app
 * minimise and resume messages also stop and restart it, and the torch follows IsFlashOn.
 */
using Camera.MAUI;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using System;
using TemptaleApp.ViewModels;

namespace TemptaleApp.Views
;

public partial class BarcodeScannerPage : ContentPage
{
    private bool isProcessing = false;
    BarcodeScannerPageViewModel vm;
    CameraView scanView;
    public BarcodeScannerPage(BarcodeScannerPageViewModel viewmodel)
	{
		InitializeComponent();
        BindingContext = vm = viewmodel;
        // The handler reads scanView only when it runs, so the event must not fire before the
        // constructor reaches the assignment below.
        vm.TorchHandler += delegate (System.Object sender, System.EventArgs e)
        {
            scanView.TorchEnabled = !scanView.TorchEnabled;
        };

        scanView = new CameraView
        {
            HeightRequest = 250,
            WidthRequest = DeviceInfo.Platform == DevicePlatform.Android ? 490 : 350,
            BarCodeDetectionEnabled = true,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
        };

        scanView.CamerasLoaded += scanView_CamerasLoaded;
        scanView.BarcodeDetected += scanView_BarcodeDetected;
        scanView.BarCodeDecoder = new Camera.MAUI.ZXing.ZXingBarcodeDecoder();
        scanView.BarCodeOptions = new BarcodeDecodeOptions
        {
            AutoRotate = false,
            PossibleFormats = { BarcodeFormat.CODE_128, BarcodeFormat.CODE_39, BarcodeFormat.CODE_93, BarcodeFormat.CODABAR },
            ReadMultipleCodes = false,
            TryHarder = false,
            TryInverted = false
        };

        // Android gets a higher detection rate (30 vs 10), a lower zoom (2.5 vs 4.7) and more
        // decoder threads (4 vs 2) than other platforms.
        scanView.BarCodeDetectionFrameRate = DeviceInfo.Platform == DevicePlatform.Android ? 30 : 10;
        scanView.ZoomFactor = DeviceInfo.Platform == DevicePlatform.Android ? 2.5f : 4.7f;
        scanView.BarCodeDetectionMaxThreads = DeviceInfo.Platform == DevicePlatform.Android ? 4 : 2;
        scanView.ControlBarcodeResultDuplicate = false;
        scanView.BarCodeDetectionEnabled = true;
        CamaraGrid.Add(scanView, 0, 0);
        CamaraGrid.Add(new BoxView()
        {
            HeightRequest = 1,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(20, 0, 20, 0),
            Color = Colors.Red
        }, 0, 0);


        CamaraGrid.Add(new BoxView()
        {
            Margin = new Thickness(20),
            Color = Colors.White
        }, 0, 1);

    }

    protected override void OnAppearing()
    {
        SubscribeEvents();
        base.OnAppearing();
        // Camera stays null until scanView_CamerasLoaded picks one, so on first appearance the
        // start comes from that handler instead.
        if (scanView.Camera != null)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await scanView.StartCameraAsync();
            });
        }
        if (BindingContext != null)
        {
            // Assigned only when unset, so an existing callback is kept across repeated
            // appearances.
            if (vm.ScrollToTOP == null)
            {
                vm.ScrollToTOP = () =>
                {
                    Dispatcher.Dispatch(() =>
                    {
                        collectionview.ScrollTo(0, position: ScrollToPosition.Start);
                    });
                };
            }
        }

    }

    /// <summary>
    /// Runs on every OnAppearing and is paired with the Unsubscribe calls in OnDisappearing.
    /// </summary>
    private void SubscribeEvents()
    {
        MessagingCenter.Subscribe<object>(this, "AppMinimised", async (sender) =>
        {
            if (vm.IsFlashOn)
            {
                if (scanView.TorchEnabled)
                {
                    scanView.TorchEnabled = false;
                }
            }
            await scanView.StopCameraAsync();
        });
        MessagingCenter.Subscribe<object>(this, "AppResumed", async (sender) =>
        {
            await scanView.StartCameraAsync();
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                await Task.Delay(300);
            }
            else
            {
                await Task.Delay(100);
            }
            // The torch is restored only after the camera has started and the delay above has
            // passed.
            if (vm.IsFlashOn)
            {
                scanView.TorchEnabled = true;
            }
        });
    }

    /// <summary>
    /// vm.Clear runs first, and the message unsubscriptions happen only after StopCameraAsync
    /// completes.
    /// </summary>
    protected async override void OnDisappearing()
    {
        vm.Clear();
        base.OnDisappearing();
        await scanView.StopCameraAsync();
        if (scanView.TorchEnabled)
        {
            scanView.TorchEnabled = false;
        }
        MessagingCenter.Unsubscribe<object>(this, "AppMinimised");
        MessagingCenter.Unsubscribe<object>(this, "AppResumed");
    }
    private void scanView_CamerasLoaded(object? sender, EventArgs e)
    {
        if (scanView.Cameras.Count > 0)
        {
            // Takes the first camera in the list, then stops and restarts the preview so it runs
            // with that camera.
            scanView.Camera = scanView.Cameras.First();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await scanView.StopCameraAsync();
                await scanView.StartCameraAsync();
            });
        }
    }

    private async void scanView_BarcodeDetected(object? sender, Camera.MAUI.ZXingHelper.BarcodeEventArgs e)
    {
        // Detections that arrive while a previous result is still being handed over are ignored.
        if (isProcessing)
            return;

        try
        {
            isProcessing = true;
            // Only the first decoded result is used; a null or empty Result gives null, and
            // nothing happens.
            var read = e.Result?.FirstOrDefault();

            if (read != null)
            {
                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    vm.Result = read.Text;
                    vm.ScanCommand();
                });
                // Keeps the flag set for 100 ms after the command, so detections in that window
                // are dropped.
                await Task.Delay(100);
            }
        }
        finally
        {
            // Resets the flag even if the view model code throws, so later detections are not
            // blocked.
            isProcessing = false;
        }
    }
}
