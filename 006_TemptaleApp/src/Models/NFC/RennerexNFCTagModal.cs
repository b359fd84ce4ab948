/*
 * Holds a tag's serial number, device state, per-sensor data-point counts, measurement intervals,
 * first sensor time and sensor series.
 */
using System;
using System.Collections.Generic;
using TemptaleApp.Enums;
using TemptaleApp.Models.NFC;

namespace TemptaleApp.Models.NFC
{
	public class RennerexNFCTagModal
	{

		public string SerialNumber { get; set; }

		public NFCStateValue DeviceState { get; set; }

		public int SensorTempDataPointCount { get; set; }
		public int SensorLightDataPointCount { get; set; }
		public int SensorHumidityDataPointCount { get; set; }
		public int SensorExtTempProbeDataPointCount { get; set; }
		public int SensorMeasurementInterval { get; set; }
		public int SensorLightMeasurementInterval { get; set; }
		public DateTime FirstSensorTime { get; set; }
		/// <summary>
		/// Starts as an empty list of the same Sensor type used by
		/// SensiWatchDeviceDownloadDataModel, so callers can append to it without a null check.
		/// </summary>
		public List<Sensor> Sensors { get; set; } = new List<Sensor>();
    }
}
