// Stand-in for Microsoft.Maui.ApplicationModel.Platform's Android members (MAUI Essentials on
// Android): the activity now in front, and the application's context.
using Android.App;
using Android.Content;

namespace Microsoft.Maui.ApplicationModel
{
	public static class AndroidPlatformMembers
	{
		extension(Platform)
		{
			public static Activity CurrentActivity => Microsoft.Maui.Headless.AndroidHost.Activity;

			public static Context AppContext => global::Android.App.Application.Context;
		}
	}
}
