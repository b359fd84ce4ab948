// Stand-in for Camera.MAUI.CameraView and UseMauiCameraView (Camera.MAUI package). There is no
// camera here: the host's one camera shows the image files that the run gives (DeliverImageFile);
// each frame is decoded with the view's barcode decoder and options while the camera runs and
// barcode detection is on, and what is found is raised through BarcodeDetected.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Camera.MAUI.ZXingHelper;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using SkiaSharp;

namespace Camera.MAUI
{
	public enum CameraPosition
	{
		Back,
		Front,
		Unknown
	}

	public enum CameraResult
	{
		Success,
		AccessDenied,
		NoCameraSelected,
		AccessError,
		NotInitiated
	}

	public class CameraInfo
	{
		public string Name { get; set; }

		public string DeviceId { get; set; }

		public CameraPosition Position { get; set; }

		public bool HasFlashUnit { get; set; }

		public float MinZoomFactor { get; set; } = 1;

		public float MaxZoomFactor { get; set; } = 1;

		public override string ToString() => Name;
	}

	public class CameraView : View
	{
		public static readonly BindableProperty TorchEnabledProperty = BindableProperty.Create(nameof(TorchEnabled), typeof(bool), typeof(CameraView), false);
		public static readonly BindableProperty BarCodeDetectionEnabledProperty = BindableProperty.Create(nameof(BarCodeDetectionEnabled), typeof(bool), typeof(CameraView), false);
		public static readonly BindableProperty ZoomFactorProperty = BindableProperty.Create(nameof(ZoomFactor), typeof(float), typeof(CameraView), 1f);
		public static readonly BindableProperty CameraProperty = BindableProperty.Create(nameof(Camera), typeof(CameraInfo), typeof(CameraView), null);

		/// <summary>Asks whether the app may use the camera; by default MAUI's camera permission,
		/// which a host stand-in may answer by setting this.</summary>
		public static Func<Task<bool>> RequestPermission { get; set; } = RequestCameraPermission;

		/// <summary>The camera views on screen, newest last, for the host run to give frames to.</summary>
		public static ObservableCollection<CameraView> Current { get; } = new ObservableCollection<CameraView>();

		BarcodeDecodeOptions barCodeOptions = new BarcodeDecodeOptions();
		IBarcodeDecoder barCodeDecoder;
		string lastResult;

		public event EventHandler CamerasLoaded;

		public event BarcodeResultHandler BarcodeDetected;

		public ObservableCollection<CameraInfo> Cameras { get; } = new ObservableCollection<CameraInfo>();

		public CameraInfo Camera
		{
			get => (CameraInfo)GetValue(CameraProperty);
			set => SetValue(CameraProperty, value);
		}

		public bool TorchEnabled
		{
			get => (bool)GetValue(TorchEnabledProperty);
			set => SetValue(TorchEnabledProperty, value);
		}

		public bool BarCodeDetectionEnabled
		{
			get => (bool)GetValue(BarCodeDetectionEnabledProperty);
			set => SetValue(BarCodeDetectionEnabledProperty, value);
		}

		public float ZoomFactor
		{
			get => (float)GetValue(ZoomFactorProperty);
			set => SetValue(ZoomFactorProperty, value);
		}

		public int BarCodeDetectionFrameRate { get; set; } = 10;

		public int BarCodeDetectionMaxThreads { get; set; } = 1;

		public bool ControlBarcodeResultDuplicate { get; set; }

		public IBarcodeDecoder BarCodeDecoder
		{
			get => barCodeDecoder;
			set
			{
				barCodeDecoder = value;
				barCodeDecoder?.SetDecodeOptions(barCodeOptions);
			}
		}

		public BarcodeDecodeOptions BarCodeOptions
		{
			get => barCodeOptions;
			set
			{
				barCodeOptions = value ?? new BarcodeDecodeOptions();
				barCodeDecoder?.SetDecodeOptions(barCodeOptions);
			}
		}

		/// <summary>Whether the camera is streaming.</summary>
		public bool IsStarted { get; private set; }

		Page shownOn;

		/// <summary>A host that puts no handler on the views of a page finds the cameras when the
		/// page holding the view first appears, as the platform view is made then.</summary>
		protected override void OnParentSet()
		{
			base.OnParentSet();
			if (shownOn != null)
				shownOn.Appearing -= PageAppearing;
			Element element = this;
			while (element != null && element is not Page)
				element = element.Parent;
			shownOn = element as Page;
			if (shownOn != null)
				shownOn.Appearing += PageAppearing;
		}

		void PageAppearing(object sender, EventArgs e)
		{
			shownOn.Appearing -= PageAppearing;
			if (Handler == null)
				LoadCameras();
		}

		protected override void OnHandlerChanged()
		{
			base.OnHandlerChanged();
			if (Handler != null)
				LoadCameras();
			else
				Current.Remove(this);
		}

		/// <summary>Finds the cameras, as the platform handler does once the view is shown: the host's one
		/// camera, which shows the image files that the run gives.</summary>
		public void LoadCameras()
		{
			if (Cameras.Count == 0)
				Cameras.Add(new CameraInfo { Name = "Image file camera", DeviceId = "0", Position = CameraPosition.Back, HasFlashUnit = true, MaxZoomFactor = 8 });
			if (!Current.Contains(this))
				Current.Add(this);
			CamerasLoaded?.Invoke(this, EventArgs.Empty);
		}

		public async Task<CameraResult> StartCameraAsync()
		{
			if (Camera == null)
				return CameraResult.NoCameraSelected;
			if (!await RequestPermission())
				return CameraResult.AccessDenied;
			IsStarted = true;
			lastResult = null;
			return CameraResult.Success;
		}

		public Task<CameraResult> StopCameraAsync()
		{
			var wasStarted = IsStarted;
			IsStarted = false;
			return Task.FromResult(wasStarted || Camera != null ? CameraResult.Success : CameraResult.NotInitiated);
		}

		/// <summary>Shows an image file to the camera as its next frame. Returns what was decoded
		/// (null when the camera is off, detection is off, or no barcode is in the image).</summary>
		public global::ZXing.Result[] DeliverImageFile(string path)
		{
			if (!IsStarted || !BarCodeDetectionEnabled)
				return null;
			using var bitmap = SKBitmap.Decode(path) ?? throw new ArgumentException($"Not an image: {path}", nameof(path));
			using var bgra = bitmap.ColorType == SKColorType.Bgra8888 ? null : bitmap.Copy(SKColorType.Bgra8888);
			var frame = bgra ?? bitmap;
			var decoder = BarCodeDecoder ?? throw new InvalidOperationException("No barcode decoder set");
			var results = decoder.Decode(frame.Bytes, frame.Width, frame.Height);
			if (results == null || results.Length == 0)
				return null;
			var text = string.Join("\n", results.Select(r => r.Text));
			if (ControlBarcodeResultDuplicate && text == lastResult)
				return results;
			lastResult = text;
			BarcodeDetected?.Invoke(this, new BarcodeEventArgs { Result = results });
			return results;
		}

		static async Task<bool> RequestCameraPermission()
		{
			var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
			if (status != PermissionStatus.Granted)
				status = await Permissions.RequestAsync<Permissions.Camera>();
			return status == PermissionStatus.Granted;
		}
	}

	public static class AppBuilderExtensions
	{
		/// <summary>Camera.MAUI registers its platform handler here; the stand-in's camera needs a
		/// plain one, which the host gives every view, so the builder is returned as it is.</summary>
		public static MauiAppBuilder UseMauiCameraView(this MauiAppBuilder builder)
		{
			CameraView.Current.Clear();
			return builder;
		}
	}
}
