// Stand-in for Mopups.Interfaces.IPopupNavigation (Mopups package): the stack of popups shown.
using System.Collections.Generic;
using System.Threading.Tasks;
using Mopups.Pages;

namespace Mopups.Interfaces
{
	public interface IPopupNavigation
	{
		IReadOnlyList<PopupPage> PopupStack { get; }

		Task PushAsync(PopupPage page, bool animate = true);

		Task PopAsync(bool animate = true);
	}
}
