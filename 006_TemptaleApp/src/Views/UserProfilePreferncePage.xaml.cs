using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TemptaleApp.Views;

/// <summary>
/// Represents the user profile preference page in the application.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class UserProfilePreferencePage : ContentPage
{
}
