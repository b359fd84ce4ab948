/*
 * Describes a device download: identifying strings, an int timestamp, a user name and a list of
 * sensors, each holding a typed series of values with sequence and crc numbers.
 */
using System.Collections.Generic;

namespace TemptaleApp.Models.NFC
{
	public class SensiWatchDeviceDownloadDataModel
	{
		public string serialNumber { get; set; }
		public string hardwareID { get; set; }
		public string deviceModel { get; set; }
		public int timestamp { get; set; }
		public string userName { get; set; }
		public List<Sensor> sensors { get; set; } = new List<Sensor>();
	}

	public class SensorValue
	{
		public int timestamp { get; set; }
		/// <summary>
		/// A short holds -32768 to 32767, so a reading outside that range cannot be stored in
		/// value.
		/// </summary>
		public short value { get; set; }
		public int sequence { get; set; }
		public int crc { get; set; }
	}

	public class Sensor
	{
		public string type { get; set; }
		public List<SensorValue> values { get; set; } = new List<SensorValue>();
	}

}
