using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using TemptaleApp.Services.Navigation;

namespace TemptaleApp.ViewModels;

/// <summary>
/// The app's own camera permission page, shown before the system is asked (until the
/// "CameraPermission" preference is set). Allow asks the system; when granted the preference is
/// kept and the barcode scanner opens in place of this page, with the same "isFromBLE"
/// parameter; when refused the user is offered the settings screen and sent back. Cancel goes
/// back to the download list.
/// </summary>
public class CameraPermissionPageViewModel : ViewModelBase, IQueryAttributable
{
    private readonly INavigationService navigation;
    private bool isFromBLE;

    public CameraPermissionPageViewModel(INavigationService navigationService) : base(navigationService)
    {
        navigation = navigationService;
    }

    /// <summary>
    /// True when the scan was asked for from the nearby (Bluetooth) monitors tab.
    /// </summary>
    public bool IsFromBLE
    {
        get => isFromBLE;
        set => SetValue(ref isFromBLE, value);
    }

    public AsyncRelayCommand AllowCommand => new AsyncRelayCommand(AllowAsync);

    public AsyncRelayCommand CancelCommand => new AsyncRelayCommand(() => navigation.GoBack());

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query != null && query.TryGetValue("isFromBLE", out object value) && value is bool fromBle)
        {
            IsFromBLE = fromBle;
        }
    }

    private async Task AllowAsync()
    {
        PermissionStatus status = await Permissions.RequestAsync<Permissions.Camera>();
        if (status == PermissionStatus.Granted)
        {
            Preferences.Set("CameraPermission", true);
            var parameter = new Dictionary<string, object> { ["isFromBLE"] = IsFromBLE };
            await navigation.GoBack();
            await navigation.NavigateToAsync("barcodescannerpage", parameter);
            return;
        }
        bool openSettings = await Application.Current.MainPage.DisplayAlert(
            Resources.Resx.Resources.CameraPermissionTitle,
            Resources.Resx.Resources.CameraPermissionDisabledMessage,
            Resources.Resx.Resources.GoToSettings,
            Resources.Resx.Resources.Cancel);
        if (openSettings)
        {
            AppInfo.Current.ShowSettingsUI();
        }
        await navigation.GoBack();
    }
}
