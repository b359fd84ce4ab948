using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using TemptaleApp.Services.Navigation;

namespace TemptaleApp.ViewModels;

/// <summary>
/// The page shown (Android) when location permission, which Bluetooth scanning needs, is not
/// granted. "I understand" asks the system for the permission and then goes on as the profile
/// page would have: to the EULA when it hasn't been accepted yet, else to the download list.
/// </summary>
public class LocationPermissionPageViewModel : ViewModelBase
{
    private readonly INavigationService navigation;

    public LocationPermissionPageViewModel(INavigationService navigationService) : base(navigationService)
    {
        navigation = navigationService;
    }

    public AsyncRelayCommand AcceptButtonCommand => new AsyncRelayCommand(AcceptAsync);

    private async Task AcceptAsync()
    {
        await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
        bool isLoggedInUser = TemptaleApp.Helpers.DataHelpers.IsLoggedInUser();
        bool eulaAccepted = isLoggedInUser
            ? (TemptaleApp.Core.Config.IsChinaBuildEnabled || Preferences.Get("LoggedInUserAcceptedEula", false))
            : Preferences.Get("AcceptedEula", false);
        await navigation.NavigateToAsync(eulaAccepted ? "TagAlertDownloadsListPage" : "temptalelegalpage");
    }
}
