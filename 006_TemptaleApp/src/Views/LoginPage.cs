using System;
using Microsoft.Maui.Controls;
using TemptaleApp.ViewModels;
using static TemptaleApp.Views.PageParts;

namespace TemptaleApp.Views;

/// <summary>
/// The sign-in page: user name and password, log in, continue as guest, and biometric sign-in
/// where the device has it; the message the view model gives on a failure is shown under the
/// fields. (The page has no XAML: the plainest view its view model binds.)
/// </summary>
public class LoginPage : ContentPage
{
    public LoginPage(LoginPageViewModel viewModel)
    {
        BindingContext = viewModel;
        viewModel.page = this;
        Shell.SetNavBarIsVisible(this, false);

        var userName = BoundEntry("Email", nameof(LoginPageViewModel.UserName));
        var password = BoundEntry("Password", nameof(LoginPageViewModel.Password), isPassword: true);
        // Log In stays disabled until something is typed; an attempt in progress keeps it off.
        EventHandler<TextChangedEventArgs> typed = (s, e) =>
        {
            if (viewModel.LoginText == TemptaleApp.Resources.Resx.Resources.LoginLabel)
                viewModel.IsEnableLogin = !string.IsNullOrEmpty(viewModel.UserName) || !string.IsNullOrEmpty(viewModel.Password);
        };
        userName.TextChanged += typed;
        password.TextChanged += typed;
        password.SetBinding(Entry.IsPasswordProperty, nameof(LoginPageViewModel.IsPassword));
        var error = BoundLabel(nameof(LoginPageViewModel.ErrorText));
        error.TextColor = Colors.Red;
        error.SetBinding(IsVisibleProperty, nameof(LoginPageViewModel.HasError));
        var login = CommandButton(TemptaleApp.Resources.Resx.Resources.LoginLabel, nameof(LoginPageViewModel.LoginCommand), nameof(LoginPageViewModel.LoginText), "Login");
        login.SetBinding(IsEnabledProperty, nameof(LoginPageViewModel.IsEnableLogin));
        var biometric = CommandButton("Biometric", nameof(LoginPageViewModel.BiometricCommand));
        biometric.SetBinding(IsVisibleProperty, nameof(LoginPageViewModel.IsVisibleFingerPrint));
        // Offered once biometric sign-in was enabled: the credentials it signs in with are kept then.
        viewModel.IsVisibleFingerPrint = Preferences.Get("IsBiometricEnabled", false);

        Content = new ScrollView
        {
            Content = Column(
                userName,
                password,
                error,
                login,
                CommandButton("Continue as Guest", nameof(LoginPageViewModel.ContinueAsGuestCommand)),
                biometric,
                BoundLabel(nameof(LoginPageViewModel.VersionString), 12))
        };
    }
}
