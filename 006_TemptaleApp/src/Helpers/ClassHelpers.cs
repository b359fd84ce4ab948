namespace TemptaleApp.Helpers
{
	/// <summary>
	/// The advertised names of the BLE loggers the app talks to.
	/// </summary>
	public static class ClassHelpers
	{
		public const string TTUltraBLE = "TTUltraBLE";
		public const string GEOX = "GEOX";
	}
}
