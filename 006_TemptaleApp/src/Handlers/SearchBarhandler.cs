using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;

namespace TemptaleApp.Handlers;

/// <summary>
/// The handler of the app's search bars (the serial number searches of the download lists):
/// MAUI's search bar handler, with the search bar's underline and background taken away so it
/// blends into the page's search field frame.
/// </summary>
public class SearchBarhandler : SearchBarHandler
{
    public SearchBarhandler() : base(SearchBarMapper)
    {
    }

    public static readonly IPropertyMapper<ISearchBar, SearchBarHandler> SearchBarMapper =
        new PropertyMapper<ISearchBar, SearchBarHandler>(Mapper)
        {
            [nameof(ISearchBar.Background)] = MapNoBackground,
        };

    private static void MapNoBackground(SearchBarHandler handler, ISearchBar searchBar)
    {
        if (searchBar is SearchBar bar && bar.BackgroundColor == null)
        {
            bar.BackgroundColor = Colors.Transparent;
        }
        MapBackground(handler, searchBar);
    }
}
