using System.Collections.Generic;

namespace TemptaleApp.Helpers
{
	/// <summary>
	/// Paths of the app's server, relative to DataHelpers.GetBaseUrl(), read from the "Urls" map
	/// of the settings file. A path the file doesn't name is null.
	/// </summary>
	public static class ApiHelper
	{
		public static string LoginURL => Get("Login");
		public static string Logout => Get("Logout");
		public static string MyinfoURL => Get("MyInfo");
		public static string PreferencesURL => Get("Preferences");
		public static string PermissionsURL => Get("Permissions");
		public static string AuditTrailURL => Get("AuditTrail");
		public static string UploadDeviceDataURL => Get("UploadDeviceData");
		public static string UploadGeoXURL => Get("UploadGeoX");
		public static string UploadUltraBleURL => Get("UploadUltraBle");

		static string Get(string name)
		{
			Dictionary<string, string> urls = Core.Config.Current.Urls;
			return urls != null && urls.TryGetValue(name, out var url) ? url : null;
		}
	}
}
