using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using TemptaleApp.Models;
using TemptaleApp.Models.Bluetooth;
using TemptaleApp.Models.TagAlert;
using AppResources = TemptaleApp.Resources.Resx.Resources;
using SensorValue = com.zenmera.protobuf.denalinextgen.SensorValue;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.Helpers
{
	/// <summary>
	/// Shared helpers: the user's settings kept in Preferences, temperature and time formatting,
	/// the per-device configuration (device.json), monitor permissions and the statistics of
	/// readings. Temperatures are kept in degrees Celsius and shown in the user's unit.
	/// </summary>
	public static class DataHelpers
	{
		#region colours (hex) of the download cards and summary icons
		public const string White_Color = "#FFFFFF";
		public const string Black_Color = "#000000";
		public const string Grey_Color = "#8A8A8A";
		public const string Yellow_Color = "#F5C400";
		public const string Card_Border_Color = "#D6D6D6";
		public const string ActionBar_BackGround_Color = "#0F4C81";
		public const string ActionBar_DeviceStateChanged_Color = "#F29100";
		public const string ActionBar_DeviceUploadError_Color = "#C8102E";
		public const string GeoUltra_CardBackground_Color = "#EAF2FA";
		public const string UltraBLE_IsDownloadingCard_Color = "#DDEEFF";
		public const string Ambient_Icon_Color = "#0F4C81";
		public const string Probe_Icon_Color = "#6633CC";
		public const string Humidity_Icon_Color = "#336666";
		const string Disabled_Color = "#BDBDBD";

		public static string GetDisabledColor() => Disabled_Color;
		#endregion

		#region state shared between pages
		/// <summary>"ListScreen", "DetailScreen" or "SelectMonitorScreen": the page the BLE events are for.</summary>
		public static string ActiveScreen { get; set; }

		/// <summary>The NFC prompt was answered Yes once, so it isn't shown again.</summary>
		public static bool IsShownPopUp { get; set; }

		public static bool IsIntialScanDone { get; set; }

		/// <summary>The current monitor shows Celsius with two decimals.</summary>
		public static bool IsDisplay2Decimal { get; set; }

		/// <summary>Permissions fetched from the server, one entry per serial number.</summary>
		public static List<PermissionsResponseModel> MonitorPermissionsList { get; set; } = new List<PermissionsResponseModel>();

		/// <summary>The two-letter languages the legal and welcome pages have their own documents in (none ship: every language gets the fallback documents).</summary>
		public static List<string> SupportedCultures { get; } = new List<string>();

		/// <summary>The two-letter languages the PDFs exist in.</summary>
		public static List<string> PdfCultures { get; } = new List<string> { "en", "de", "es", "fr", "it", "pt", "zh", "ja" };
		#endregion

		/// <summary>
		/// Shows a message with one button on the page in front, on the main thread; nothing when
		/// no page is shown.
		/// </summary>
		public static Task ShowAlert(string message, string cancel)
		{
			return MainThread.InvokeOnMainThreadAsync(async () =>
			{
				var page = Application.Current?.Windows.FirstOrDefault()?.Page;
				if (page != null)
					await page.DisplayAlert(string.Empty, message, cancel);
			});
		}

		#region the NFC prompt
		public static string GetTitle => "NFC";
		public static string GetTitleText => "Read this monitor over NFC?";
		public static string YesText => "Yes";
		public static string NoText => "No";
		#endregion

		#region server and user
		public static string GetBaseUrl()
		{
			var settings = Core.Config.Current;
			return Core.Config.IsProdBuildEnabled ? settings.AzureBackendUrl : settings.AzureBackendQAUrl;
		}

		public static string GetQASubscriptionKey() => Core.Config.QASubscriptionKey;

		public static bool IsLoggedInUser()
		{
			return string.Equals(Preferences.Get("LoggedInUser", null), "true", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>The signed-in user's name; null for a guest.</summary>
		public static string GetUserID()
		{
			return IsLoggedInUser() ? Preferences.Get("LoggedInUserName", null) : null;
		}

		public static string GetUserFullName()
		{
			var stored = Preferences.Get(IsLoggedInUser() ? "LoggedInUserFullName" : "FullName", null);
			return AesOperation.DecryptString(Core.Config.ProdSubscriptionKey, stored) ?? string.Empty;
		}

		/// <summary>The language the user picked for reports, else the phone's.</summary>
		public static string GetUserPDFLanguage()
		{
			var language = Preferences.Get(IsLoggedInUser() ? "LoggedInUserPDFLanguage" : "PDFLanguage", null);
			if (string.IsNullOrEmpty(language))
				language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
			return PdfCultures.Contains(language) ? language : "en";
		}

		/// <summary>Temperatures are shown in Celsius unless the user chose Fahrenheit.</summary>
		public static bool IsC()
		{
			return Preferences.Get(IsLoggedInUser() ? "LoggedInUserUseCelsius" : "UseCelsius", true);
		}

		/// <summary>
		/// True when no stored profile has this user, so the profile page must be shown.
		/// </summary>
		public static bool ValidateUserPreferences(string userName)
		{
			string userpref = Preferences.Get("UserPreferences", null);
			if (userpref == null)
				return true;
			var users = JsonConvert.DeserializeObject<List<UserModel>>(userpref);
			return users == null || !users.Exists(x => x.UserID == userName);
		}

		/// <summary>
		/// True when the user hasn't accepted the EULA (not in the list stored under preferenceName);
		/// the signed-in user's acceptance and e-mail are then cleared.
		/// </summary>
		public static bool ValidateUserPreferencesEULA(string userName, string preferenceName)
		{
			string userpref = Preferences.Get(preferenceName, null);
			if (userpref == null)
				return true;
			var users = JsonConvert.DeserializeObject<List<string>>(userpref);
			if (users != null && users.Contains(userName))
				return false;
			Preferences.Set("LoggedInUserAcceptedEula", false);
			Preferences.Set("LoggedInUserEmail", null);
			return true;
		}

		public static string GetLoginErrorText(string error)
		{
			switch (error)
			{
				case null:
				case "":
					return "Login failed. Please try again.";
				case "invalid_grant":
					return "The user name or password is incorrect.";
				case "invalid_request":
					return AppResources.FieldCannotBeEmpty;
				default:
					return error;
			}
		}

		/// <summary>The delete choices as the key stored for them ("Never", "After1Day", ...).</summary>
		public static string GetDeleteDownloadKey(string option)
		{
			if (option == AppResources.After1Day) return nameof(AppResources.After1Day);
			if (option == AppResources.After7Days) return nameof(AppResources.After7Days);
			if (option == AppResources.After30Days) return nameof(AppResources.After30Days);
			if (option == AppResources.After60Days) return nameof(AppResources.After60Days);
			if (option == AppResources.After90Days) return nameof(AppResources.After90Days);
			return nameof(AppResources.Never);
		}

		/// <summary>The report languages, by code and name in that language.</summary>
		public static List<KeyValue> GetLanguagesList()
		{
			return PdfCultures
				.Select(code => new KeyValue { Key = code, Value = CultureInfo.GetCultureInfo(code).NativeName })
				.ToList();
		}
		#endregion

		#region devices
		static Dictionary<string, DeviceConfig> deviceConfigs;

		/// <summary>
		/// The configuration of a device type: App's (read from device.json at start) or, before
		/// that, device.json read from the app assembly.
		/// </summary>
		public static DeviceConfig GetDeviceConfig(DeviceType deviceType)
		{
			var configs = (Application.Current as App)?.DeviceConfigs ?? LoadDeviceConfigs();
			if (configs != null && configs.TryGetValue(deviceType.ToString(), out var config))
				return new DeviceConfig { DeviceType = config.DeviceType, DisplayName = config.DisplayName, Display2DecimalPlacesForCelsius = config.Display2DecimalPlacesForCelsius };
			return new DeviceConfig { DeviceType = deviceType };
		}

		static Dictionary<string, DeviceConfig> LoadDeviceConfigs()
		{
			if (deviceConfigs == null)
			{
				using var stream = typeof(DataHelpers).Assembly.GetManifestResourceStream("TemptaleApp.device.json");
				if (stream == null)
					return null;
				using var reader = new StreamReader(stream);
				deviceConfigs = JsonConvert.DeserializeObject<Dictionary<string, DeviceConfig>>(reader.ReadToEnd());
			}
			return deviceConfigs;
		}

		public static bool CheckISBLE(DeviceType deviceType)
		{
			return deviceType == DeviceType.TempTaleUltraBLE || deviceType == DeviceType.TempTaleGeoUltraBLE;
		}

		/// <summary>
		/// BLE monitors belong to accounts: a guest (outside the China build, which has no
		/// accounts) can't act on them.
		/// </summary>
		public static bool DisableBLECard(DeviceType deviceType)
		{
			return CheckISBLE(deviceType) && !IsLoggedInUser() && !Core.Config.IsChinaBuildEnabled;
		}

		/// <summary>The user may download it (no permissions fetched yet, or download allowed).</summary>
		public static bool CheckIsReadyToDownload(TagAlertNfcDownloadViewModel vm)
		{
			return vm?.Data != null && (!vm.Data.IsPermissionsPresent || vm.Data.isDownloadAndUploadMonitorDataEnabled);
		}

		/// <summary>A downloaded monitor that is still logging, or changed state, has new data.</summary>
		public static bool CheckIsReadyToUpdate(TagAlertNfcDownloadViewModel vm)
		{
			if (vm?.Data == null || !vm.Data.IsDownload)
				return false;
			var state = vm.Data.OperatingState;
			return vm.Data.DeviceStateChanged || state == TagAlertOperatingState.Running
				|| state == TagAlertOperatingState.AlarmRunning || state == TagAlertOperatingState.StartupDelay;
		}

		/// <summary>
		/// Serial numbers starting with "K" are GEO-X loggers (second letter N, E, P or Q for
		/// X, XE, XP, XEP); "A" Ultra BLE; "G" GEO Ultra (second letter D dry ice, X extended,
		/// Y dry ice extended); anything else a TagAlert.
		/// </summary>
		public static Device_Type GetDeviceType(string serialNumber)
		{
			if (string.IsNullOrEmpty(serialNumber))
				return Device_Type.TagAlertNFC;
			char second = serialNumber.Length > 1 ? char.ToUpperInvariant(serialNumber[1]) : ' ';
			switch (char.ToUpperInvariant(serialNumber[0]))
			{
				case 'K':
					return second switch { 'E' => Device_Type.TTGeoXE, 'P' => Device_Type.TTGeoXP, 'Q' => Device_Type.TTGeoXEP, _ => Device_Type.TTGeoX };
				case 'A':
					return Device_Type.TTUltraBLE;
				case 'G':
					return second switch { 'D' => Device_Type.TTGeoUltraDryIce, 'X' => Device_Type.TTGeoUltraExtd, 'Y' => Device_Type.TTGeoUltraDryIceExtd, _ => Device_Type.TTGeoUltra };
				default:
					return Device_Type.TagAlertNFC;
			}
		}

		public static string GetDeviceTypeNames(string serialNumber)
		{
			switch (GetDeviceType(serialNumber))
			{
				case Device_Type.TTGeoX: return "TempTale GEO-X";
				case Device_Type.TTGeoXE: return "TempTale GEO-X E";
				case Device_Type.TTGeoXP: return "TempTale GEO-X P";
				case Device_Type.TTGeoXEP: return "TempTale GEO-X EP";
				case Device_Type.TTUltraBLE: return "TempTale Ultra BLE";
				case Device_Type.TTGeoUltra: return "TempTale GEO Ultra";
				case Device_Type.TTGeoUltraDryIce: return "TempTale GEO Ultra Dry Ice";
				case Device_Type.TTGeoUltraExtd: return "TempTale GEO Ultra Extended";
				case Device_Type.TTGeoUltraDryIceExtd: return "TempTale GEO Ultra Dry Ice Extended";
				default: return "TagAlert";
			}
		}

		/// <summary>GEO-X loggers speak the DenaliNextGen protocol (2), the others Sabretooth (1).</summary>
		public static int GetProtocolVersion(this string serialNumber)
		{
			var type = GetDeviceType(serialNumber);
			return type == Device_Type.TTGeoX || type == Device_Type.TTGeoXE || type == Device_Type.TTGeoXP || type == Device_Type.TTGeoXEP ? 2 : 1;
		}

		/// <summary>The last line of a GEO-X upload: who sent which monitor when.</summary>
		public static string GenerateEndofTrip(string serialNumber, TagAlertNfcDownloadViewModel download)
		{
			return JsonConvert.SerializeObject(new
			{
				endOfTrip = true,
				serialNumber,
				uniqueId = download?.Data?.UniqueId,
				numberOfDataPoints = download?.Data?.NumberOfDataPoints ?? 0,
				downloadedAt = (download?.Data?.TimeDownloaded ?? DateTime.Now).ToUniversalTime().ToString("o", CultureInfo.InvariantCulture),
				user = GetUserID(),
			});
		}
		#endregion

		#region permissions
		public static void UpdateMonitorPermissions(TagAlertNfcDownload download, PemissionsModel permissions, bool allWhenNone = false)
		{
			if (download == null)
				return;
			download.IsPermissionsPresent = permissions != null || allWhenNone;
			download.isDisplayAlarmStatusEnabled = permissions?.isDisplayAlarmStatusEnabled ?? allWhenNone;
			download.isDownloadAndUploadMonitorDataEnabled = permissions?.isDownloadAndUploadMonitorDataEnabled ?? allWhenNone;
			download.isExportPdfAndTtvEnabled = permissions?.isExportPdfAndTtvEnabled ?? allWhenNone;
			download.isStartMonitorEnabled = permissions?.isStartMonitorEnabled ?? allWhenNone;
			download.isStopAndResetMonitorEnabled = permissions?.isStopAndResetMonitorEnabled ?? allWhenNone;
			download.isViewDetailsAndSensorGraphEnabled = permissions?.isViewDetailsAndSensorGraphEnabled ?? allWhenNone;
		}

		/// <summary>Applies the permissions already fetched for this serial number, if any.</summary>
		public static void ApplyExistingPermissions(TagAlertNfcDownload download)
		{
			var found = MonitorPermissionsList?.Find(x => x.serialNumber == download?.SerialNumber);
			if (found != null)
				UpdateMonitorPermissions(download, found.permissions);
			// A GEO-X without fetched permissions gets its local set, as in the download list's first build.
			else if (download?.DeviceConfig?.DeviceType == DeviceType.TempTaleGeoUltraBLE)
			{
				UpdateMonitorPermissions(download, null, download.DeviceState != TagAlertOperatingState.Running);
				Update_GEOX_Running_Monitor_Permissions(download);
			}
		}

		/// <summary>
		/// A running GEO-X logger without fetched permissions can still be viewed, downloaded,
		/// exported and stopped (a stored GEO-X that isn't running gets every permission).
		/// </summary>
		public static void Update_GEOX_Running_Monitor_Permissions(TagAlertNfcDownload download)
		{
			if (download == null || download.IsPermissionsPresent)
				return;
			download.isDisplayAlarmStatusEnabled = true;
			download.isViewDetailsAndSensorGraphEnabled = true;
			download.isDownloadAndUploadMonitorDataEnabled = true;
			download.isStopAndResetMonitorEnabled = true;
			download.isExportPdfAndTtvEnabled = true;
		}

		/// <summary>
		/// Sends a changed download to the server in the background; once taken it is marked
		/// uploaded.
		/// </summary>
		public static void SendDataToCloud(TagAlertNfcDownload download)
		{
			if (download == null)
				return;
			System.Threading.Tasks.Task.Run(async () =>
			{
				if (await Services.UploadDeviceDataToSWPService.Instance.UploadDeviceInfoToSWP(download))
				{
					download.IsUploadedToCloud = true;
					download.UploadedTocloudDate = DateTime.Now;
				}
			});
		}
		#endregion

		#region temperatures
		public static float GetCtoF(float celsius) => celsius * 9f / 5f + 32f;
		public static float GetFtoC(float fahrenheit) => (fahrenheit - 32f) * 5f / 9f;

		static int Decimals => IsC() && IsDisplay2Decimal ? 2 : 1;
		static string Unit => IsC() ? "°C" : "°F";

		/// <summary>A Celsius value in the user's unit, as a number.</summary>
		public static float GetConvertedTemperatureValue(float celsius)
		{
			return (float)Math.Round(IsC() ? celsius : GetCtoF(celsius), Decimals);
		}

		/// <summary>A Celsius value in the user's unit with its unit, e.g. "4.5°C".</summary>
		public static string GetConvertedTemp(float celsius)
		{
			return GetConvertedTemperatureValue(celsius).ToString("F" + Decimals, CultureInfo.CurrentCulture) + Unit;
		}

		/// <summary>
		/// A temperature in the user's unit with its unit. isFahrenheit: the value given is in °F;
		/// noUnit: leave the unit off.
		/// </summary>
		public static string GetConvertedTemperature(float value, bool isFahrenheit = false, bool noUnit = false)
		{
			float celsius = isFahrenheit ? GetFtoC(value) : value;
			var text = GetConvertedTemperatureValue(celsius).ToString("F" + Decimals, CultureInfo.CurrentCulture);
			return noUnit ? text : text + Unit;
		}

		/// <summary>A GEO-X limit (tenths of °F) in the user's unit.</summary>
		public static float GetConvertedTempGEOX(double tenthsFahrenheit)
		{
			return GetConvertedTemperatureValue(GetFtoC((float)(tenthsFahrenheit / 10d)));
		}

		/// <summary>A humidity in tenths of a percent when decimals is 1 ("65.5 %RH"), whole percent otherwise.</summary>
		public static string ConvertToPercentage(int value, int decimals = 0)
		{
			double percent = value / Math.Pow(10, decimals);
			return percent.ToString("F" + decimals, CultureInfo.CurrentCulture) + " %RH";
		}

		/// <summary>
		/// Mean kinetic temperature (activation energy 83.144 kJ/mol) of readings in tenths of
		/// a degree Fahrenheit, in the user's unit; "--" without readings.
		/// </summary>
		public static string GetMKT(List<SensorValue> values)
		{
			if (values == null || values.Count == 0)
				return "--";
			return GetConvertedTemperature((float)MeanKineticTemperature(values.Select(v => (double)GetFtoC(v.value / 10f))));
		}

		public static double MeanKineticTemperature(IEnumerable<double> celsius)
		{
			const double deltaHOverR = 83144d / 8.3144d;
			double sum = 0;
			int count = 0;
			foreach (var c in celsius)
			{
				sum += Math.Exp(-deltaHOverR / (c + 273.15d));
				count++;
			}
			if (count == 0)
				return 0;
			return deltaHOverR / -Math.Log(sum / count) - 273.15d;
		}

		// The statistics a logger sends about its whole trip (degrees Fahrenheit).
		public static float mkt(com.zenmera.protobuf.sabretooth.AlarmStats stats) => stats?.mkt ?? 0;
		public static float max(com.zenmera.protobuf.sabretooth.AlarmStats stats) => stats?.max ?? 0;
		public static float min(com.zenmera.protobuf.sabretooth.AlarmStats stats) => stats?.min ?? 0;
		public static float average(com.zenmera.protobuf.sabretooth.AlarmStats stats) => stats?.average ?? 0;
		public static float mkt(com.zenmera.protobuf.denalinextgen.AlarmStats stats) => stats?.mkt ?? 0;
		public static float max(com.zenmera.protobuf.denalinextgen.AlarmStats stats) => stats?.max ?? 0;
		public static float min(com.zenmera.protobuf.denalinextgen.AlarmStats stats) => stats?.min ?? 0;
		public static float average(com.zenmera.protobuf.denalinextgen.AlarmStats stats) => stats?.average ?? 0;
		#endregion

		#region readings
		/// <summary>Readings (°C) in the user's unit, when convert is set; a copy either way.</summary>
		public static List<DataPoint> GetConvertedDataPoints(List<DataPoint> points, bool convert)
		{
			if (points == null)
				return new List<DataPoint>();
			return points.Select(p => new DataPoint
			{
				Sequence_number = p.Sequence_number,
				DateTime = p.DateTime,
				Value = convert ? GetConvertedTemperatureValue((float)p.Value) : p.Value,
			}).ToList();
		}

		public static List<DataPoint> GetConvertedGEOXDataPoints(List<DataPoint> points, bool convert)
		{
			return GetConvertedDataPoints(points, convert);
		}

		/// <summary>Humidity has no unit to convert; a copy.</summary>
		public static List<DataPoint> GetConvertedHumidityDataPoints(List<DataPoint> points, bool convert)
		{
			return GetConvertedDataPoints(points, false);
		}

		/// <summary>
		/// The reading nearest in time to each marked event, so the marks sit on the line.
		/// </summary>
		public static List<DataPoint> GetGEOXMarkedPoints(List<SensorValue> markEvents, List<DataPoint> points, bool convert)
		{
			var marked = new List<DataPoint>();
			if (markEvents == null || points == null || points.Count == 0)
				return marked;
			foreach (var mark in markEvents)
			{
				var time = TimeUtilities.SecondsToDateTimeLocal((uint)mark.timestamp);
				var nearest = points.OrderBy(p => Math.Abs((p.DateTime - time).Ticks)).First();
				marked.Add(new DataPoint { Sequence_number = mark.sequence_number, DateTime = time, Value = nearest.Value });
			}
			return marked;
		}

		/// <summary>
		/// Lowest and highest reading (first of equals) and the standard deviation, formatted as
		/// humidity or temperature in the user's unit.
		/// </summary>
		public static AlarmStats GetAlarmStats(List<DataPoint> data, bool isHumidity, bool twoDecimals)
		{
			var stats = new AlarmStats();
			if (data == null || data.Count == 0)
			{
				stats.StdDeviation = "--";
				return stats;
			}
			stats.LowExtreme = data.Aggregate((a, b) => b.Value < a.Value ? b : a);
			stats.HighExtreme = data.Aggregate((a, b) => b.Value > a.Value ? b : a);
			double mean = data.Average(p => p.Value);
			double deviation = Math.Sqrt(data.Sum(p => (p.Value - mean) * (p.Value - mean)) / data.Count);
			int decimals = twoDecimals ? 2 : 1;
			stats.StdDeviation = deviation.ToString("F" + decimals, CultureInfo.CurrentCulture) + (isHumidity ? " %RH" : Unit);
			return stats;
		}
		#endregion

		#region alarms
		public static string GetConfigString(TagAlertNfcDownload download, TagAlertAlarmData alarm, bool ascii = false)
		{
			if (alarm == null)
				return string.Empty;
			string gt = ascii ? ">" : "›", lt = ascii ? "<" : "‹";
			string high = IsHumidityAlarm(alarm.AlarmType) ? ConvertToPercentage((int)Math.Round(alarm.HighValue1 * 10), 1) : GetConvertedTemp(alarm.HighValue1);
			string low = IsHumidityAlarm(alarm.AlarmType) ? ConvertToPercentage((int)Math.Round(alarm.LowValue1 * 10), 1) : GetConvertedTemp(alarm.LowValue1);
			string limit;
			switch (alarm.AlarmType)
			{
				case TagAlertAlarmType.HighTempLimitSingle:
				case TagAlertAlarmType.HighTempLimitCumulative:
				case TagAlertAlarmType.HighHumidityLimitSingle:
				case TagAlertAlarmType.HighHumidityLimitCumulative:
				case TagAlertAlarmType.HighDegreeMinuteSingle:
				case TagAlertAlarmType.HighDegreeMinuteCumulative:
				case TagAlertAlarmType.MktHighAlarmLimit:
				case TagAlertAlarmType.MKTHighProbeAlarm:
				case TagAlertAlarmType.AboveHumidity:
					limit = gt + " " + high;
					break;
				case TagAlertAlarmType.LowTempLimitSingle:
				case TagAlertAlarmType.LowTempLimitCumulative:
				case TagAlertAlarmType.LowHumidityLimitSingle:
				case TagAlertAlarmType.LowHumidityLimitCumulative:
				case TagAlertAlarmType.LowDegreeMinuteSingle:
				case TagAlertAlarmType.LowDegreeMinuteCumulative:
				case TagAlertAlarmType.MktLowAlarmLimit:
				case TagAlertAlarmType.BelowHumidity:
					limit = lt + " " + low;
					break;
				case TagAlertAlarmType.TimeOnly:
					limit = string.Empty;
					break;
				default:
					limit = low + " - " + high;
					break;
			}
			long seconds = alarm.TimeThreshold1 * (download?.SamplingInterval ?? 0);
			var time = GetTimeThresholdString(seconds, true);
			return string.IsNullOrEmpty(limit) ? time : limit + " " + time;
		}

		static bool IsHumidityAlarm(TagAlertAlarmType type)
		{
			return type == TagAlertAlarmType.HighHumidityLimitSingle || type == TagAlertAlarmType.HighHumidityLimitCumulative
				|| type == TagAlertAlarmType.LowHumidityLimitSingle || type == TagAlertAlarmType.LowHumidityLimitCumulative
				|| type == TagAlertAlarmType.AboveHumidity || type == TagAlertAlarmType.BelowHumidity
				|| type == TagAlertAlarmType.IntoHumidityRange || type == TagAlertAlarmType.OutOfHumidityRange;
		}

		static bool IsCumulative(TagAlertAlarmType type) => type.ToString().EndsWith("Cumulative", StringComparison.Ordinal);

		/// <summary>The alarm-summary row of one alarm, for the PDF.</summary>
		public static AlarmSummaryData GetAlarmSummaryData(TagAlertNfcDownload download, TagAlertAlarmData alarm, CultureInfo culture)
		{
			int interval = download?.SamplingInterval ?? 0;
			bool triggered = alarm.State == TagAlertAlarmStatus.Alarmed || alarm.State == TagAlertAlarmStatus.StoppedAlarmed;
			return new AlarmSummaryData
			{
				Alarm = AppResources.Alarm + " " + alarm.AlarmNumber,
				AlarmSetting = GetConfigString(download, alarm, true),
				ThresholdType = IsCumulative(alarm.AlarmType) ? "Cumulative" : "Single",
				TotalTime = GetTimeThresholdForPDF(alarm.TotalCount1 * interval, false),
				NumberOfEvents = alarm.NumberOfEvents1.ToString(culture),
				Triggered = triggered && alarm.TriggeredTime != DateTime.MinValue ? DateTimeConvertToDisplayInPDF(alarm.TriggeredTime, false, culture) : "--",
				Status = triggered ? AppResources.Alarm : AppResources.OK,
			};
		}

		public static string GetSensorImage(TagAlertAlarmType type)
		{
			if (IsHumidityAlarm(type))
				return "humidity.png";
			return type.ToString().Contains("Probe") ? "probe.png" : "temperature.png";
		}

		public static Color GetSensorImageColor(TagAlertAlarmType type)
		{
			if (IsHumidityAlarm(type))
				return Color.FromArgb(Humidity_Icon_Color);
			return Color.FromArgb(type.ToString().Contains("Probe") ? Probe_Icon_Color : Ambient_Icon_Color);
		}

		static readonly string[] GraphLineColors = { "#0F4C81", "#C8102E", "#F29100", "#336666", "#6633CC", "#2E7D32" };

		/// <summary>The line colour of the n-th alarm's limit on the graph; colours repeat after six.</summary>
		public static Color GetSensorGraphLineColor(int index)
		{
			return Color.FromArgb(GraphLineColors[Math.Abs(index) % GraphLineColors.Length]);
		}

		public static Color GetFilterTypeColorCode(int filterType)
		{
			switch ((FilterType)filterType)
			{
				case FilterType.Ok: return Color.FromArgb("#2E7D32");
				case FilterType.Alarmed: return Color.FromArgb("#C8102E");
				case FilterType.Running: return Color.FromArgb("#0F4C81");
				case FilterType.Stopped: return Color.FromArgb("#616161");
				case FilterType.StartupDelay: return Color.FromArgb("#F29100");
				case FilterType.NotStarted: return Color.FromArgb("#9E9E9E");
				default: return Color.FromArgb("#6633CC");
			}
		}
		#endregion

		#region times
		/// <summary>GMT (UTC) when useGMT, else local time.</summary>
		public static DateTime AdjustTime(DateTime time, bool useGMT)
		{
			if (time == DateTime.MinValue || time == DateTime.MaxValue)
				return time;
			return useGMT ? time.ToUniversalTime() : time.ToLocalTime();
		}

		public static string DateTimeFormat()
		{
			var format = CultureInfo.CurrentCulture.DateTimeFormat;
			return format.ShortDatePattern + " " + format.LongTimePattern;
		}

		public static string GetFormattedDate(DateTime time)
		{
			return time.ToString(DateTimeFormat(), CultureInfo.CurrentCulture);
		}

		public static string DateTimeConvertToDisplayInPDF(DateTime time, bool useGMT, CultureInfo culture)
		{
			culture ??= CultureInfo.CurrentCulture;
			var shown = AdjustTime(time, useGMT);
			return shown.ToString(culture.DateTimeFormat.ShortDatePattern + " " + culture.DateTimeFormat.LongTimePattern, culture) + (useGMT ? " GMT" : string.Empty);
		}

		/// <summary>
		/// A duration in seconds as days, hours, minutes (and seconds when showSeconds), e.g.
		/// "1d 2h 5m" abbreviated or "1 Days 2 Hours 5 Minutes"; "0m" / "0 Minutes" for nothing.
		/// </summary>
		public static string GetTimeThresholdString(long seconds, bool abbreviateTime = false, bool showSeconds = false)
		{
			if (seconds < 0)
				seconds = 0;
			var span = TimeSpan.FromSeconds(seconds);
			var parts = new List<string>();
			void Add(long value, string shortUnit, string longUnit)
			{
				if (value > 0)
					parts.Add(abbreviateTime ? value + shortUnit : value + " " + longUnit);
			}
			Add((long)span.TotalDays, "d", "Days");
			Add(span.Hours, "h", "Hours");
			Add(span.Minutes, "m", "Minutes");
			if (showSeconds)
				Add(span.Seconds, "s", "Seconds");
			if (parts.Count == 0)
				parts.Add(abbreviateTime ? "0m" : "0 Minutes");
			return string.Join(" ", parts);
		}

		/// <summary>A duration in seconds as the PDF shows it: total hours and minutes, "hh:mm".</summary>
		public static string GetTimeThresholdForPDF(long seconds, bool showSeconds)
		{
			var span = TimeSpan.FromSeconds(Math.Max(0, seconds));
			string text = ((int)span.TotalHours).ToString("00") + ":" + span.Minutes.ToString("00");
			return showSeconds ? text + ":" + span.Seconds.ToString("00") : text;
		}
		#endregion

		/// <summary>A time as the TTV files keep it: "yyyy-MM-ddTHH:mm:ss", invariant.</summary>
		public static string DateTimeConvertToSaveFormat(this DateTime time)
		{
			return time.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
		}

		/// <summary>A date and time written as text (e.g. "04/09/2019 15:05:18") in the TTV form; text that isn't a time is kept as it is.</summary>
		public static string DateTimeConvertToSaveFormatFromString(this string text)
		{
			if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var time)
				|| DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out time))
				return time.DateTimeConvertToSaveFormat();
			return text?.Trim() ?? string.Empty;
		}

		/// <summary>The manifest name of an image embedded in the app (Resources/Images).</summary>
		public static string GetFullName(string imageName)
		{
			return "TemptaleApp.Resources.Images." + imageName;
		}
	}
}
