using System;
using System.Collections.Generic;
using TemptaleApp.Enums;
using TemptaleApp.Models.NFC;

namespace TemptaleApp.Helpers
{
	/// <summary>
	/// Byte conversions of the Denali NFC mailbox replies.
	/// </summary>
	public static class NFCHelper
	{
		/// <summary>
		/// The tag's RF password (64 bits as 16 hex digits): the chip's factory value.
		/// </summary>
		public const string PassWord = "0000000000000000";

		public static byte[] HexStringToByteArray(string hex)
		{
			return Convert.FromHexString(hex);
		}

		/// <summary>
		/// A reply read as one unsigned little-endian number of up to 4 bytes.
		/// </summary>
		public static int ConvertFromDataByteToDecimal(byte[] data)
		{
			uint value = 0;
			for (int i = Math.Min(data.Length, 4) - 1; i >= 0; i--)
				value = (value << 8) | data[i];
			return (int)value;
		}

		/// <summary>
		/// The reply's hex text read as one number ("0A" is 10); an empty reply is 0.
		/// </summary>
		public static int ConvertFromHexToDecimalInt(string hex)
		{
			if (string.IsNullOrEmpty(hex))
				return 0;
			return (int)Convert.ToUInt32(hex.Length > 8 ? hex.Substring(0, 8) : hex, 16);
		}

		/// <summary>
		/// A page of sensor readings: little-endian 16-bit values one after another. The readings
		/// already held for this sensor give the sequence number of the first; each reading's time
		/// is the first sensor time plus its sequence times the sensor's measurement interval.
		/// An odd last byte is ignored.
		/// </summary>
		public static SensorValue[] ConvertFromDataToSensorPayload(byte[] data, RennerexNFCTagModal tag, NFCSensorType sensorType)
		{
			var sensor = tag.Sensors.Find(s => s.type == sensorType.ToString());
			int first = sensor?.values.Count ?? 0;
			int interval = sensorType == NFCSensorType.LIGHT ? tag.SensorLightMeasurementInterval : tag.SensorMeasurementInterval;
			long firstTime = (long)(tag.FirstSensorTime.ToUniversalTime() - DateTime.UnixEpoch).TotalSeconds;

			var values = new List<SensorValue>();
			for (int i = 0; i + 1 < data.Length; i += 2)
			{
				int sequence = first + values.Count;
				values.Add(new SensorValue
				{
					value = BitConverter.ToInt16(data, i),
					sequence = sequence,
					timestamp = (int)(firstTime + (long)sequence * interval),
				});
			}
			return values.ToArray();
		}
	}
}
