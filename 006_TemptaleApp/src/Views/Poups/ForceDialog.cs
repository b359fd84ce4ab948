using Mopups.Pages;

namespace TemptaleApp.Views.Poups;

/// <summary>
/// Shown over the login page when the server says this version must be updated: it can't be
/// closed, so the app can't be used until it is updated.
/// </summary>
public class ForceDialog : PopupPage
{
    public ForceDialog()
    {
        CloseWhenBackgroundIsClicked = false;
        Content = new Frame
        {
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(30),
            Content = new Label { Text = TemptaleApp.Resources.Resx.Resources.UpdateMenuLabel, FontAttributes = FontAttributes.Bold }
        };
    }

    protected override bool OnBackButtonPressed() => true;
}
