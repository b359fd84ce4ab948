using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Services.Navigation;

/// <summary>
/// Navigation through the current Shell, whichever one is installed (AppShell or LoginShell).
/// Parameters reach the target page's view model through IQueryAttributable.
/// </summary>
public class NavigationService : INavigationService
{
	public Task NavigateToAsync(string route, IDictionary<string, object>? parameters = null)
	{
		return parameters is null
			? Shell.Current.GoToAsync(route)
			: Shell.Current.GoToAsync(route, parameters);
	}

	public Task GoBack()
	{
		return Shell.Current.GoToAsync("..");
	}

	/// <summary>
	/// The parameters go to the page that is shown again, as a Shell back navigation gives them.
	/// </summary>
	public Task GoBack(IDictionary<string, object>? parameters)
	{
		return parameters is null
			? GoBack()
			: Shell.Current.GoToAsync("..", parameters);
	}

	/// <summary>
	/// Takes the page out of the navigation stack so that going back skips it. A page that is
	/// not in the stack (already popped, or the shell's root) is left alone.
	/// </summary>
	public void Remove(Page page)
	{
		var navigation = Shell.Current?.Navigation;
		if (page is null || navigation is null)
			return;
		if (navigation.NavigationStack.Contains(page))
			navigation.RemovePage(page);
	}
}
