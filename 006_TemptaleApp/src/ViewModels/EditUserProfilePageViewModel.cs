using TemptaleApp.i18n;
using TemptaleApp.Interfaces;
using TemptaleApp.Services.Navigation;

namespace TemptaleApp.ViewModels;

/// <summary>
/// Editing the user's profile and preferences from the download list: the same fields, checks
/// and submit as the first-run profile page (UserProfilePreferencePageViewModel), plus what the
/// edit page shows: whether anything was changed since it opened, the biometric sign-in fields
/// (only for a signed-in user on a device with a reader), and the content once laid out.
/// </summary>
public class EditUserProfilePageViewModel : UserProfilePreferencePageViewModel
{
    private bool isUserProfileEdited;
    private bool isvisibleBiometricFields;
    private bool isScreenVisible;

    public EditUserProfilePageViewModel(INavigationService navigationService, ILocalize localize, IDataApiService dataApiService)
        : base(navigationService, localize, dataApiService)
    {
        // What the first-run profile page stored (its SubmitButtonCommand), under the signed-in
        // user's keys or the guest's.
        var key = IsLoggedInUser ? "LoggedInUser" : "";
        ConfirmEmailAddress = EmailAddress = Stored(key + "Email") ?? EmailAddress;
        FullName = Stored(key + "FullName") ?? FullName;
        FacilityLocation = Stored(key + "Location");
        TempDataSetting = Preferences.Get(key + "UseCelsius", true) ? 0 : 1;
        SelectedDeleteOption = Resources.Resx.Resources.ResourceManager.GetString(Preferences.Get(key + "DeleteDownloadAfter", "")) ?? SelectedDeleteOption;
        SelectedLanguage = LanguageList.FirstOrDefault(l => l.Key == Preferences.Get(key + "PDFLanguage", null)) ?? SelectedLanguage;
    }

    static string Stored(string key) => Helpers.AesOperation.DecryptString(Core.Config.ProdSubscriptionKey, Preferences.Get(key, null));

    /// <summary>
    /// True once any field was changed on the page.
    /// </summary>
    public bool IsUserProfileEdited
    {
        get => isUserProfileEdited;
        set => SetValue(ref isUserProfileEdited, value);
    }

    public bool IsvisibleBiometricFields
    {
        get => isvisibleBiometricFields;
        set => SetValue(ref isvisibleBiometricFields, value);
    }

    public bool IsScreenVisible
    {
        get => isScreenVisible;
        set => SetValue(ref isScreenVisible, value);
    }

    /// <summary>
    /// Any property change other than the page's own flags counts as an edit.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        // The edit page has no confirmation field: the confirmation the checks compare follows the address.
        if (propertyName == nameof(EmailAddress))
        {
            ConfirmEmailAddress = EmailAddress;
        }
        if (isScreenVisible && propertyName != nameof(IsUserProfileEdited) && propertyName != nameof(IsScreenVisible) && propertyName != nameof(IsvisibleBiometricFields))
        {
            IsUserProfileEdited = true;
        }
    }
}
