/*
 * Code-behind for a MAUI preference page whose view model is injected and set as the binding
 * context. Focus events recolour borders: an Entry's parent SfTextInputLayout stroke turns blue on
 * focus and grey on unfocus, or red on unfocus for the two email fields when the view model
 * reports an error. The two pickers tint their matching views the same way. Typing in either email
 * field clears that field's error flags, so the next unfocus shows grey rather than red.
 */
using Microsoft.Maui.Graphics;

using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TemptaleApp.ViewModels;

namespace TemptaleApp.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class UserProfilePreferencePage : ContentPage
{
    private UserProfilePreferencePageViewModel vm;
    public UserProfilePreferencePage(UserProfilePreferencePageViewModel viewModel)
	{
		InitializeComponent();
		// The view model is kept in vm for the later handlers as well as being set as the
		// BindingContext.
		BindingContext = vm = viewModel;
    }
   
    private void SfSegmentedControl_SelectionChanged(object sender, Syncfusion.Maui.Buttons.SelectionChangedEventArgs e) 
	{
        
    }
    public void PDF_Arrow_Button_Clicked(object sender, EventArgs e)
    {
        // Moving focus to the picker also raises pdfLanguagePicker_Focused, which tints pdfView
        // blue.
        pdfLanguagePicker.Focus();
    }
    public void AutoDelete_Arrow_Button_Clicked(object sender, EventArgs e)
    {
        autoDeletePicker.Focus();
    }
    protected override bool OnBackButtonPressed()
    {
        // Returning true marks the back press as handled, so the default back navigation does not
        // run.
        return true;
    }
    public void SfTextInputLayout_Unfocused(object sender, FocusEventArgs e)
    {
        // The stroke changes only when the Entry's direct parent is an SfTextInputLayout; any
        // other parent leaves it unchanged.
        if ((sender as Entry).Parent is Syncfusion.Maui.Core.SfTextInputLayout inputLayout)
        { inputLayout.Stroke = Color.FromArgb("#999999"); }
    }
    public void SfTextInputLayout_Focused(object sender, FocusEventArgs e)
    {
        if ((sender as Entry).Parent is Syncfusion.Maui.Core.SfTextInputLayout inputLayout)
        { inputLayout.Stroke = Color.FromArgb("#0094d0"); }
    }
    public void EmailInputLayout_Unfocused(object sender, FocusEventArgs e)
    {
        UserProfilePreferencePageViewModel viewModel = (UserProfilePreferencePageViewModel)this.BindingContext;
        // The else pairs with the inner if, so the error check only runs once the parent is
        // confirmed to be an SfTextInputLayout.
        if ((sender as Entry).Parent is Syncfusion.Maui.Core.SfTextInputLayout inputLayout)
            if(viewModel.HasEmailError)
        {   inputLayout.Stroke = Color.FromArgb("#ea0029"); }
            else
        { inputLayout.Stroke = Color.FromArgb("#999999"); }
    }
    public void EmailInputLayout_Focused(object sender, FocusEventArgs e)
    {
        if ((sender as Entry).Parent is Syncfusion.Maui.Core.SfTextInputLayout inputLayout)
        { inputLayout.Stroke = Color.FromArgb("#0094d0"); }
    }
    public void ConfirmEmailInputLayout_Unfocused(object sender, FocusEventArgs e)
    {
        UserProfilePreferencePageViewModel viewModel = (UserProfilePreferencePageViewModel)this.BindingContext;
        if ((sender as Entry).Parent is Syncfusion.Maui.Core.SfTextInputLayout inputLayout)
            if (viewModel.HasConfirmError)
            { inputLayout.Stroke = Color.FromArgb("#ea0029"); }
            else
            { inputLayout.Stroke = Color.FromArgb("#999999"); }
    }
    public void ConfirmEmailInputLayout_Focused(object sender, FocusEventArgs e)
    {
        if ((sender as Entry).Parent is Syncfusion.Maui.Core.SfTextInputLayout inputLayout)
        { inputLayout.Stroke = Color.FromArgb("#0094d0"); }
    }
    private void pdfLanguagePicker_Focused(object sender, FocusEventArgs e)
    {
        pdfView.Color = Color.FromArgb("#0094d0");
    }

    private void autoDeletePicker_Focused(object sender, FocusEventArgs e)
    {
        autoDelView.Color = Color.FromArgb("#0094d0");
    }

    private void pdfLanguagePicker_Unfocused(object sender, FocusEventArgs e)
    {
        pdfView.Color = Color.FromArgb("#999999");
    }

    private void autoDeletePicker_Unfocused(object sender, FocusEventArgs e)
    {
        autoDelView.Color = Color.FromArgb("#999999");
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Runs after the base handler, and each time the page disappears it passes this page to
        // Remove on the view model's navigation member.
        this.vm.navigation.Remove(this);
    }

    private void Email_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Runs on every keystroke, so the error is cleared as soon as the user edits the address.
        vm.HasEmailError = false;
        vm.EmailError = "";

    }

    private void ConfirmEmail_textChanged(object sender, TextChangedEventArgs e)
    {
        vm.HasConfirmError = false;
        vm.ConfirmEmailError = "";

    }
}
