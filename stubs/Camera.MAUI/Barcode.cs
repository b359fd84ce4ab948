// Stand-in for Camera.MAUI's barcode pieces (Camera.MAUI package): BarcodeFormat (ZXing.Net's own
// values), BarcodeDecodeOptions, the ZXing decoder and the BarcodeDetected event arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using global::ZXing;
using global::ZXing.Common;

namespace Camera.MAUI
{
	/// <summary>The barcode formats, with ZXing.Net's values.</summary>
	[Flags]
	public enum BarcodeFormat
	{
		AZTEC = global::ZXing.BarcodeFormat.AZTEC,
		CODABAR = global::ZXing.BarcodeFormat.CODABAR,
		CODE_39 = global::ZXing.BarcodeFormat.CODE_39,
		CODE_93 = global::ZXing.BarcodeFormat.CODE_93,
		CODE_128 = global::ZXing.BarcodeFormat.CODE_128,
		DATA_MATRIX = global::ZXing.BarcodeFormat.DATA_MATRIX,
		EAN_8 = global::ZXing.BarcodeFormat.EAN_8,
		EAN_13 = global::ZXing.BarcodeFormat.EAN_13,
		ITF = global::ZXing.BarcodeFormat.ITF,
		MAXICODE = global::ZXing.BarcodeFormat.MAXICODE,
		PDF_417 = global::ZXing.BarcodeFormat.PDF_417,
		QR_CODE = global::ZXing.BarcodeFormat.QR_CODE,
		RSS_14 = global::ZXing.BarcodeFormat.RSS_14,
		RSS_EXPANDED = global::ZXing.BarcodeFormat.RSS_EXPANDED,
		UPC_A = global::ZXing.BarcodeFormat.UPC_A,
		UPC_E = global::ZXing.BarcodeFormat.UPC_E,
		UPC_EAN_EXTENSION = global::ZXing.BarcodeFormat.UPC_EAN_EXTENSION,
		MSI = global::ZXing.BarcodeFormat.MSI,
		PLESSEY = global::ZXing.BarcodeFormat.PLESSEY,
		IMB = global::ZXing.BarcodeFormat.IMB
	}

	public class BarcodeDecodeOptions
	{
		public bool AutoRotate { get; set; }

		public string CharacterSet { get; set; }

		public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();

		public bool PureBarcode { get; set; }

		public bool ReadMultipleCodes { get; set; }

		public bool TryHarder { get; set; }

		public bool TryInverted { get; set; }
	}

	/// <summary>Decodes the barcodes of a frame given as 32-bit BGRA pixels.</summary>
	public interface IBarcodeDecoder
	{
		void SetDecodeOptions(BarcodeDecodeOptions options);

		Result[] Decode(byte[] bgraPixels, int width, int height);
	}
}

namespace Camera.MAUI.ZXing
{
	public class ZXingBarcodeDecoder : IBarcodeDecoder
	{
		readonly BarcodeReaderGeneric reader = new BarcodeReaderGeneric();

		bool readMultiple;

		public void SetDecodeOptions(BarcodeDecodeOptions options)
		{
			options ??= new BarcodeDecodeOptions();
			reader.AutoRotate = options.AutoRotate;
			reader.Options = new DecodingOptions
			{
				CharacterSet = options.CharacterSet,
				PureBarcode = options.PureBarcode,
				TryHarder = options.TryHarder,
				TryInverted = options.TryInverted,
				PossibleFormats = options.PossibleFormats.Count == 0 ? null : options.PossibleFormats.Select(f => (global::ZXing.BarcodeFormat)(int)f).ToList()
			};
			readMultiple = options.ReadMultipleCodes;
		}

		public Result[] Decode(byte[] bgraPixels, int width, int height)
		{
			var source = new RGBLuminanceSource(bgraPixels, width, height, RGBLuminanceSource.BitmapFormat.BGRA32);
			if (readMultiple)
				return reader.DecodeMultiple(source);
			var result = reader.Decode(source);
			return result == null ? null : new[] { result };
		}
	}
}

namespace Camera.MAUI.ZXingHelper
{
	public class BarcodeEventArgs : EventArgs
	{
		public Result[] Result { get; init; }
	}

	public delegate void BarcodeResultHandler(object sender, BarcodeEventArgs args);
}
