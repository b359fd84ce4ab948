/*
 * Code-behind for a profile-editing page that receives its view model and a fingerprint service by
 * injection, then drives view-model flags and border colors from UI events. On appearing it resets
 * the edited flag, shows the biometric fields only when the device reports biometrics available
 * and a user is logged in, and reveals the screen after a fixed delay. Focus handlers swap borders
 * between theme resource colors. The email field keeps an error color on unfocus while the view
 * model reports an email error, which any text change clears.
 */
using Syncfusion.Maui.Buttons;
using System.Threading.Tasks;
using TemptaleApp.Helpers;
using TemptaleApp.ViewModels;
using Plugin.Fingerprint.Abstractions;
using Plugin.Fingerprint;

namespace TemptaleApp.Views;

public partial class EditUserProfilePage : ContentPage
{
    EditUserProfilePageViewModel vm;

    private IFingerprint Biometric;
    public EditUserProfilePage(EditUserProfilePageViewModel viewModel, IFingerprint Biometric)
    {
        InitializeComponent();
        // The typed vm reference lets the handlers set view-model flags without casting
        // BindingContext each time.
        BindingContext = vm = viewModel;
        this.Biometric = Biometric;
    }

    private void SfSegmentedControl_SelectionChanged(object sender, Syncfusion.Maui.Buttons.SelectionChangedEventArgs e)
    {

    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        vm.IsUserProfileEdited = false;

        // Both conditions must hold; && evaluates left to right, so the biometric query runs
        // before the login check.
        vm.IsvisibleBiometricFields = await Biometric.IsAvailableAsync(false) && DataHelpers.IsLoggedInUser();

        // The screen becomes visible 1100 ms after the biometric check completes, not immediately
        // on appearing.
        await Task.Delay(1100);       
        vm.IsScreenVisible = true;
    }

    public void Handle_Navigating(object sender, WebNavigatingEventArgs e)
    {
    }

    public void PDF_Arrow_Button_Clicked(object sender, EventArgs e)
    {
        // Moving focus to the picker raises its Focused handler, which recolors pdfView.
        pdfLanguagePicker.Focus();
    }

    public void AutoDelete_Arrow_Button_Clicked(object sender, EventArgs e)
    {
        autoDeletePicker.Focus();
    }

    /// <summary>
    /// Assumes the sender is an Entry whose direct parent is an SfTextInputLayout.
    /// </summary>
    public void SfTextInputLayout_Unfocused(object sender, FocusEventArgs e)
    {
        (((sender as Entry)?.Parent) as Syncfusion.Maui.Core.SfTextInputLayout).Stroke = (Color)Application.Current.Resources["InputTextColor"];
    }

    public void SfTextInputLayout_Focused(object sender, FocusEventArgs e)
    {
        (((sender as Entry)?.Parent) as Syncfusion.Maui.Core.SfTextInputLayout).Stroke = (Color)Application.Current.Resources["NavBarTextColor"];
    }

    public void EmailInputLayout_Unfocused(object sender, FocusEventArgs e)
    {
        var layout = ((sender as Entry)?.Parent) as Syncfusion.Maui.Core.SfTextInputLayout;
        // While HasEmailError is set, unfocus leaves the error border in place; otherwise the
        // border returns to the normal input color.
        if (vm.HasEmailError)
        {
            layout.Stroke = (Color)Application.Current.Resources["BannerErrorBackgroundColor"];
        }
        else
        {
            layout.Stroke = (Color)Application.Current.Resources["InputTextColor"];
        }
    }

    public void EmailInputLayout_Focused(object sender, FocusEventArgs e)
    {
        (((sender as Entry)?.Parent) as Syncfusion.Maui.Core.SfTextInputLayout).Stroke = (Color)Application.Current.Resources["NavBarTextColor"];
    }

    private void pdfLanguagePicker_Focused(object sender, FocusEventArgs e)
    {
        pdfView.Color = (Color)Application.Current.Resources["NavBarTextColor"];
    }

    private void autoDeletePicker_Focused(object sender, FocusEventArgs e)
    {
        autoDelView.Color = (Color)Application.Current.Resources["NavBarTextColor"];
    }

    private void pdfLanguagePicker_Unfocused(object sender, FocusEventArgs e)
    {
        pdfView.Color = (Color)Application.Current.Resources["InputTextColor"];
    }

    private void autoDeletePicker_Unfocused(object sender, FocusEventArgs e)
    {
        autoDelView.Color = (Color)Application.Current.Resources["InputTextColor"];
    }

    private void InputView_OnTextChanged(object sender, TextChangedEventArgs e)
    {
        // Any edit to the email text clears the error flag and message, so the next unfocus draws
        // the normal border.
        vm.HasEmailError = false;
        vm.EmailError = "";
    }
}
