/*
 * Builds the page from a shared ProfileForm, keeping its pickers and views and wiring this page's
 * handlers.
 */
using Microsoft.Maui.Controls;

namespace TemptaleApp.Views;

/// <summary>
/// The page has no XAML: its form is the shared ProfileForm, with this page's handlers.
/// </summary>
public partial class UserProfilePreferencePage
{
    Picker pdfLanguagePicker, autoDeletePicker;
    BoxView pdfView, autoDelView;

    void InitializeComponent()
    {
        var form = new ProfileForm(true);
        pdfLanguagePicker = form.PdfLanguagePicker;
        autoDeletePicker = form.AutoDeletePicker;
        pdfView = form.PdfView;
        autoDelView = form.AutoDelView;

        form.FullName.Focused += SfTextInputLayout_Focused;
        form.FullName.Unfocused += SfTextInputLayout_Unfocused;
        form.Email.Focused += EmailInputLayout_Focused;
        form.Email.Unfocused += EmailInputLayout_Unfocused;
        form.Email.TextChanged += Email_TextChanged;
        form.ConfirmEmail.Focused += ConfirmEmailInputLayout_Focused;
        form.ConfirmEmail.Unfocused += ConfirmEmailInputLayout_Unfocused;
        form.ConfirmEmail.TextChanged += ConfirmEmail_textChanged;
        form.TemperatureUnit.SelectionChanged += SfSegmentedControl_SelectionChanged;
        pdfLanguagePicker.Focused += pdfLanguagePicker_Focused;
        pdfLanguagePicker.Unfocused += pdfLanguagePicker_Unfocused;
        autoDeletePicker.Focused += autoDeletePicker_Focused;
        autoDeletePicker.Unfocused += autoDeletePicker_Unfocused;
        form.PdfArrow.Clicked += PDF_Arrow_Button_Clicked;
        form.AutoDeleteArrow.Clicked += AutoDelete_Arrow_Button_Clicked;

        Content = form.Content;
    }
}
