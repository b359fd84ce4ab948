/*
 * Contract for route-based page navigation with optional parameters, going back with or without
 * parameters, and removing a given page.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Services.Navigation;

public interface INavigationService
{
	Task NavigateToAsync(string route, IDictionary<string, object>? parameters = null);
	Task GoBack();
	Task GoBack(IDictionary<string, object>? parameters);
	void Remove(Page page);
}
