using Microsoft.Maui.Controls;
using TemptaleApp.ViewModels;
using static TemptaleApp.Views.PageParts;

namespace TemptaleApp.Views;

/// <summary>
/// Offers biometric sign-in after the first login. (No XAML: the plainest view its view model
/// binds.)
/// </summary>
public class BioMetricsEnablePage : ContentPage
{
    public BioMetricsEnablePage(BioMetricsEnablePageViewModel viewModel)
    {
        BindingContext = viewModel;
        var error = BoundLabel(nameof(BioMetricsEnablePageViewModel.ErrorText));
        error.TextColor = Colors.Red;
        Content = Column(
            BoundLabel(nameof(BioMetricsEnablePageViewModel.AllowText), 20, FontAttributes.Bold),
            BoundLabel(nameof(BioMetricsEnablePageViewModel.AllowDescriptionText)),
            error,
            CommandButton(TemptaleApp.Resources.Resx.Resources.Yes, nameof(BioMetricsEnablePageViewModel.EnableCommand)),
            CommandButton(TemptaleApp.Resources.Resx.Resources.No, nameof(BioMetricsEnablePageViewModel.SkipCommand)));
    }

    /// <summary>
    /// The hardware back button doesn't leave: the user answers yes or no.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        return true;
    }
}
