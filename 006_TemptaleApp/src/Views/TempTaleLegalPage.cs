/*
 * Lays out the licence and privacy notice screen in code and gives the view model this page
 * through its page field. A web view shows HtmlSource, each acceptance box is bound two-way to
 * AcceptLicense or AcceptPrivacy, and Agree is enabled only while IsAgreeEnabled is true. Back
 * shows only while IsBackVisible is true.
 */
using Microsoft.Maui.Controls;
using TemptaleApp.ViewModels;
using static TemptaleApp.Views.PageParts;

namespace TemptaleApp.Views;

/// <summary>
/// The licence agreement (EULA) and privacy notice: the document shown, the two acceptance
/// boxes, agree and decline. (No XAML: the plainest view its view model binds.)
/// </summary>
public class TempTaleLegalPage : ContentPage
{
    public TempTaleLegalPage(TempTaleLegalPageViewModel viewModel)
    {
        BindingContext = viewModel;
        viewModel.page = this;

        var document = new WebView { HeightRequest = 400 };
        document.SetBinding(WebView.SourceProperty, nameof(TempTaleLegalPageViewModel.HtmlSource));
        var acceptLicense = new CheckBox { AutomationId = "AcceptLicense" };
        acceptLicense.SetBinding(CheckBox.IsCheckedProperty, nameof(TempTaleLegalPageViewModel.AcceptLicense), BindingMode.TwoWay);
        var acceptPrivacy = new CheckBox { AutomationId = "AcceptPrivacy" };
        acceptPrivacy.SetBinding(CheckBox.IsCheckedProperty, nameof(TempTaleLegalPageViewModel.AcceptPrivacy), BindingMode.TwoWay);
        var agree = CommandButton("Agree", nameof(TempTaleLegalPageViewModel.AcceptButtonCommand));
        agree.SetBinding(IsEnabledProperty, nameof(TempTaleLegalPageViewModel.IsAgreeEnabled));
        // This command name, like the two beside the boxes, is a plain string, looked up on the
        // view model only when the binding is applied.
        var back = CommandButton("Back", "BackButtonCommand");
        back.SetBinding(IsVisibleProperty, nameof(TempTaleLegalPageViewModel.IsBackVisible));

        // A scroll view, so the 400-high web view together with the boxes and buttons below it can
        // still be reached on a short screen.
        Content = new ScrollView
        {
            Content = Column(
                BoundLabel(nameof(TempTaleLegalPageViewModel.Title), 20, FontAttributes.Bold),
                document,
                new HorizontalStackLayout { acceptLicense, CommandButton(TemptaleApp.Resources.Resx.Resources.LicenseAgreementTitle, "ViewEulaButtonCommand") },
                new HorizontalStackLayout { acceptPrivacy, CommandButton(TemptaleApp.Resources.Resx.Resources.PrivacyNoticeTitle, "ViewPrivacyButtonCommand") },
                agree,
                CommandButton("Decline", nameof(TempTaleLegalPageViewModel.DeclineButtonCommand)),
                back)
        };
    }
}
