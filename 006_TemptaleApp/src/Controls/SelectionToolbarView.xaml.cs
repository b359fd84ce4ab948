/*
 * Code-behind that only loads this view's compiled XAML layout.
 */
namespace TemptaleApp.Controls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SelectionToolbarView : ContentView
{
    public SelectionToolbarView()
    {
        // Builds the XAML-declared elements; named elements stay null until this runs.
        InitializeComponent();
    }
}
