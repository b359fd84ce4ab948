/*
 * Hands the Android application's startup to the shared cross-platform MAUI app built by
 * MauiProgram.
 */
using Android.App;
using Android.Runtime;

namespace TemptaleApp;
[Application]
public class MainApplication : MauiApplication
{
	public MainApplication(IntPtr handle, JniHandleOwnership ownership)
		: base(handle, ownership)
	{
	}

	protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}
