using Microsoft.Maui.Controls;
using TemptaleApp.ViewModels;
using static TemptaleApp.Views.PageParts;

namespace TemptaleApp.Views;

/// <summary>
/// Tells why the camera is needed (to scan a monitor's label) before the system is asked.
/// (No XAML: the plainest view its view model binds.)
/// </summary>
public class CameraPermissionPage : ContentPage
{
    public CameraPermissionPage(CameraPermissionPageViewModel viewModel)
    {
        BindingContext = viewModel;
        Content = Column(
            TextLabel(TemptaleApp.Resources.Resx.Resources.CameraPermissionTitle, 20, FontAttributes.Bold),
            TextLabel(TemptaleApp.Resources.Resx.Resources.CameraPermissionText),
            CommandButton(TemptaleApp.Resources.Resx.Resources.CameraPermissionAllow, nameof(CameraPermissionPageViewModel.AllowCommand)),
            CommandButton(TemptaleApp.Resources.Resx.Resources.Cancel, nameof(CameraPermissionPageViewModel.CancelCommand)));
    }
}
