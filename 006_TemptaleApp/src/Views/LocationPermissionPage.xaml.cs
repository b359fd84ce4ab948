/*
 * A page that uses the view model passed to its constructor as its binding context and keeps the
 * back button from leaving it.
 */
using TemptaleApp.ViewModels;

namespace TemptaleApp.Views;

public partial class LocationPermissionPage : ContentPage
{
    public LocationPermissionPage(LocationPermissionPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true marks the back press as handled, so the page is not popped.
        return true;
    }
}
