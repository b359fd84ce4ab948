using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using Plugin.Fingerprint.Abstractions;
using TemptaleApp.Helpers;
using TemptaleApp.Services.Navigation;

namespace TemptaleApp.ViewModels;

/// <summary>
/// Offered once after a first login where the device has a biometric reader: the user may let
/// the app sign in with a fingerprint or face from then on. Enabling checks the biometric
/// once, keeps the credentials the login page passed (encrypted in SecureStorage under
/// "UserName" and "Password", as LoginPageViewModel's BiometricCommand reads them) and sets
/// "IsBiometricEnabled"; either way the page is marked shown and the flow goes on to the
/// legal page.
/// </summary>
public class BioMetricsEnablePageViewModel : ViewModelBase, IQueryAttributable
{
    private readonly INavigationService navigation;
    private readonly IFingerprint bioMetric;
    private string userName;
    private string password;
    private string errorText;

    public BioMetricsEnablePageViewModel(INavigationService navigationService, IFingerprint bioMetric) : base(navigationService)
    {
        navigation = navigationService;
        this.bioMetric = bioMetric;
    }

    public string AllowText => Resources.Resx.Resources.BiometricAllowText;

    public string AllowDescriptionText => Resources.Resx.Resources.BiometricAllowDescriptionText;

    public string ErrorText
    {
        get => errorText;
        set => SetValue(ref errorText, value);
    }

    public AsyncRelayCommand EnableCommand => new AsyncRelayCommand(EnableAsync);

    public AsyncRelayCommand SkipCommand => new AsyncRelayCommand(GoOnAsync);

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query == null)
        {
            return;
        }
        if (query.TryGetValue("UserName", out object name))
        {
            userName = name as string;
        }
        if (query.TryGetValue("Password", out object secret))
        {
            password = secret as string;
        }
    }

    private async Task EnableAsync()
    {
        var request = new AuthenticationRequestConfiguration(AllowText, AllowDescriptionText)
        {
            FallbackTitle = Resources.Resx.Resources.UsePinText,
        };
        var result = await bioMetric.AuthenticateAsync(request);
        if (!result.Authenticated)
        {
            ErrorText = result.ErrorMessage;
            return;
        }
        await SecureStorage.SetAsync("UserName", AesOperation.EncryptString(TemptaleApp.Core.Config.ProdSubscriptionKey, userName ?? string.Empty));
        await SecureStorage.SetAsync("Password", AesOperation.EncryptString(TemptaleApp.Core.Config.ProdSubscriptionKey, password ?? string.Empty));
        Preferences.Set("IsBiometricEnabled", true);
        await GoOnAsync();
    }

    private async Task GoOnAsync()
    {
        Preferences.Set("IsBiometricPageShown", true);
        password = null;
        await navigation.NavigateToAsync("temptalelegalpage", null);
    }
}
