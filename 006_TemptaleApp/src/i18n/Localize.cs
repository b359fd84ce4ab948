using System.Globalization;
using System.Threading;

namespace TemptaleApp.i18n;

/// <summary>
/// The app's language: the culture of the current thread, and the culture the string resources
/// are looked up in.
/// </summary>
public class Localize : ILocalize
{
	public CultureInfo GetCurrentCultureInfo()
	{
		return CultureInfo.CurrentUICulture;
	}

	/// <summary>
	/// Makes ci the culture of this thread and of threads started later, and of the resources.
	/// </summary>
	public void SetLocale(CultureInfo ci)
	{
		if (ci == null)
			return;
		Thread.CurrentThread.CurrentCulture = ci;
		Thread.CurrentThread.CurrentUICulture = ci;
		CultureInfo.DefaultThreadCurrentCulture = ci;
		CultureInfo.DefaultThreadCurrentUICulture = ci;
		TemptaleApp.Resources.Resx.Resources.Culture = ci;
	}
}
