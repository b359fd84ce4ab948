using Microsoft.Maui.Controls;
using Syncfusion.Maui.Buttons;
using Syncfusion.Maui.Core;

namespace TemptaleApp.Views;

/// <summary>
/// The profile form the first-run profile page and the edit-profile page share (neither has
/// XAML): name, email (and its confirmation on the first-run page), facility, temperature unit,
/// PDF language and automatic deletion of downloads, and the save button, each bound to
/// UserProfilePreferencePageViewModel's member. The pages hook their own handlers to the named
/// parts.
/// </summary>
internal sealed class ProfileForm
{
    public ProfileForm(bool withConfirmEmail)
    {
        FullName = FormEntry("Full name", "FullName", "FullNameError", out FullNameLayout);
        Email = FormEntry("Email", "EmailAddress", "EmailError", out EmailLayout);
        Email.Keyboard = Keyboard.Email;
        // The address is checked when the field is left (typing clears the error again).
        Email.Unfocused += (s, e) => (Email.BindingContext as ViewModels.UserProfilePreferencePageViewModel)?.VerifyEmailCommand.Execute(null);
        var facility = FormEntry("Facility location", "FacilityLocation", null, out var facilityLayout);
        var column = PageParts.Column(FullNameLayout, EmailLayout);
        if (withConfirmEmail)
        {
            ConfirmEmail = FormEntry("Confirm email", "ConfirmEmailAddress", "ConfirmEmailError", out ConfirmEmailLayout);
            ConfirmEmail.Keyboard = Keyboard.Email;
            ConfirmEmail.Unfocused += (s, e) => (ConfirmEmail.BindingContext as ViewModels.UserProfilePreferencePageViewModel)?.VerifyConfirmEmailCommand.Execute(null);
            column.Children.Add(ConfirmEmailLayout);
        }
        column.Children.Add(facilityLayout);

        column.Children.Add(Title("TemperatureDataSetting", "Temperature unit"));
        TemperatureUnit = new SfSegmentedControl();
        TemperatureUnit.SetBinding(SfSegmentedControl.ItemsSourceProperty, "TempItemCollection");
        TemperatureUnit.SetBinding(SfSegmentedControl.SelectedIndexProperty, "TempDataSetting", BindingMode.TwoWay);
        column.Children.Add(TemperatureUnit);

        column.Children.Add(Title("PDFLanguageLabel", "PDF language"));
        PdfLanguagePicker = new Picker { AutomationId = "PdfLanguage", ItemDisplayBinding = new Binding("Value") };
        PdfLanguagePicker.SetBinding(Picker.ItemsSourceProperty, "LanguageList");
        PdfLanguagePicker.SetBinding(Picker.SelectedItemProperty, "SelectedLanguage", BindingMode.TwoWay);
        column.Children.Add(PickerRow(PdfLanguagePicker, out PdfArrow, out PdfView));

        column.Children.Add(Title("AutoDeleteDownloadsTitle", "Delete downloads"));
        AutoDeletePicker = new Picker { AutomationId = "AutoDelete" };
        AutoDeletePicker.SetBinding(Picker.ItemsSourceProperty, "DeleteDownloads");
        AutoDeletePicker.SetBinding(Picker.SelectedItemProperty, "SelectedDeleteOption", BindingMode.TwoWay);
        column.Children.Add(PickerRow(AutoDeletePicker, out AutoDeleteArrow, out AutoDelView));

        var save = PageParts.CommandButton("Save", "SubmitButtonCommand");
        save.SetBinding(Button.TextProperty, new Binding("SaveProfileBtnText") { TargetNullValue = "Save" });
        save.SetBinding(VisualElement.IsEnabledProperty, "IsSubmitEnabled");
        column.Children.Add(save);

        Content = new ScrollView { Content = column };
    }

    public readonly Entry FullName, Email, ConfirmEmail;
    public readonly SfTextInputLayout FullNameLayout, EmailLayout, ConfirmEmailLayout;
    public readonly SfSegmentedControl TemperatureUnit;
    public readonly Picker PdfLanguagePicker, AutoDeletePicker;
    public readonly Button PdfArrow, AutoDeleteArrow;
    /// <summary>The lines under the two pickers, coloured while the picker has the focus.</summary>
    public readonly BoxView PdfView, AutoDelView;
    public readonly ScrollView Content;

    // The view model leaves these texts unset: the plain title stands until it gives one.
    static Label Title(string path, string whenUnset)
    {
        var label = new Label { FontSize = 14 };
        label.SetBinding(Label.TextProperty, new Binding(path) { TargetNullValue = whenUnset });
        return label;
    }

    static Entry FormEntry(string hint, string textPath, string errorPath, out SfTextInputLayout layout)
    {
        var entry = PageParts.BoundEntry(hint, textPath);
        layout = new SfTextInputLayout { Hint = hint, Content = entry };
        if (errorPath != null)
            layout.SetBinding(SfTextInputLayout.ErrorTextProperty, errorPath);
        // The error shows while the view model gives a text (its HasEmailError/HasConfirmError flag only a malformed address).
        layout.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(SfTextInputLayout.ErrorText)) ((SfTextInputLayout)s).HasError = !string.IsNullOrEmpty(((SfTextInputLayout)s).ErrorText); };
        return entry;
    }

    static View PickerRow(Picker picker, out Button arrow, out BoxView line)
    {
        arrow = new Button { Text = ">", AutomationId = picker.AutomationId + "Arrow", BackgroundColor = Colors.Transparent, TextColor = Colors.Gray };
        line = new BoxView { HeightRequest = 1, Color = Color.FromArgb("#999999") };
        var row = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) } };
        row.Add(picker, 0, 0);
        row.Add(arrow, 1, 0);
        return new VerticalStackLayout { Children = { row, line } };
    }
}
