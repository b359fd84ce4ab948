// Stands in for Android.OS.Build.VERSION, Android.App.UiModeManager and
// AndroidX.AppCompat.App.AppCompatDelegate (Mono.Android, AndroidX.AppCompat): the Android version the
// host runs (API 34 unless the host sets another) and the app's night mode, kept for the run to read.
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		R = 30,
		S = 31,
		SV2 = 32,
		Tiramisu = 33,
		UpsideDownCake = 34,
		VanillaIceCream = 35
	}

	public static class Build
	{
		public static class VERSION
		{
			/// <summary>The API level of the Android the host stands for.</summary>
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.UpsideDownCake;
		}
	}
}

namespace Android.App
{
	/// <summary>The "uimode" system service.</summary>
	public class UiModeManager
	{
		public const int ModeNightAuto = 0;
		public const int ModeNightNo = 1;
		public const int ModeNightYes = 2;

		internal UiModeManager()
		{
		}

		/// <summary>The night mode the app asked for (API 31+).</summary>
		public int ApplicationNightMode { get; private set; } = ModeNightAuto;

		public void SetApplicationNightMode(int mode)
		{
			if ((int)Android.OS.Build.VERSION.SdkInt < 31)
				throw new System.MissingMethodException("android.app.UiModeManager.setApplicationNightMode(int) needs API 31");
			if (mode < ModeNightAuto || mode > ModeNightYes)
				throw new System.ArgumentOutOfRangeException(nameof(mode));
			ApplicationNightMode = mode;
		}
	}
}

namespace AndroidX.AppCompat.App
{
	public static class AppCompatDelegate
	{
		public const int ModeNightFollowSystem = -1;
		public const int ModeNightAuto = 0;
		public const int ModeNightNo = 1;
		public const int ModeNightYes = 2;

		/// <summary>The night mode every activity of the app takes.</summary>
		public static int DefaultNightMode { get; set; } = ModeNightFollowSystem;
	}
}
