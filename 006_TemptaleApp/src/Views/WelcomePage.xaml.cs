/*
 * Welcome screen that binds to the injected view model, turns its nav bar flag on, hides the logo
 * image, and blocks hardware back presses.
 */
using TemptaleApp.ViewModels;

namespace TemptaleApp.Views
{
    public partial class WelcomePage : ContentPage
    {        
        public WelcomePage(WelcomePageViewModel viewModel)
        {
            InitializeComponent();
            this.BindingContext = viewModel;
            viewModel.IsNavBarVisible = true;
            this.logoImage.IsVisible = false;
        }

        public void Handle_Navigating(object sender, WebNavigatingEventArgs e) { }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the default back navigation does
            // not happen.
            return true;
        }
    }
}
