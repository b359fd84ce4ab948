/*
 * Builds the page from a ProfileForm without email confirmation and hooks this page's focus, text
 * and click handlers to its parts.
 */
using Microsoft.Maui.Controls;

namespace TemptaleApp.Views;

/// <summary>
/// The page has no XAML: its form is the shared ProfileForm (without the email confirmation),
/// hidden until the view model's IsScreenVisible, with this page's handlers.
/// </summary>
public partial class EditUserProfilePage
{
    Picker pdfLanguagePicker, autoDeletePicker;
    BoxView pdfView, autoDelView;

    void InitializeComponent()
    {
        var form = new ProfileForm(false);
        pdfLanguagePicker = form.PdfLanguagePicker;
        autoDeletePicker = form.AutoDeletePicker;
        pdfView = form.PdfView;
        autoDelView = form.AutoDelView;

        form.FullName.Focused += SfTextInputLayout_Focused;
        form.FullName.Unfocused += SfTextInputLayout_Unfocused;
        form.Email.Focused += EmailInputLayout_Focused;
        form.Email.Unfocused += EmailInputLayout_Unfocused;
        form.Email.TextChanged += InputView_OnTextChanged;
        form.TemperatureUnit.SelectionChanged += SfSegmentedControl_SelectionChanged;
        pdfLanguagePicker.Focused += pdfLanguagePicker_Focused;
        pdfLanguagePicker.Unfocused += pdfLanguagePicker_Unfocused;
        autoDeletePicker.Focused += autoDeletePicker_Focused;
        autoDeletePicker.Unfocused += autoDeletePicker_Unfocused;
        form.PdfArrow.Clicked += PDF_Arrow_Button_Clicked;
        form.AutoDeleteArrow.Clicked += AutoDelete_Arrow_Button_Clicked;

        form.Content.SetBinding(VisualElement.IsVisibleProperty, "IsScreenVisible");
        Content = form.Content;
    }
}
