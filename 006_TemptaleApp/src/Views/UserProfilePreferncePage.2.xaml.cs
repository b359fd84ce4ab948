/*
 * Code-behind for the user profile preference page that sets up its view model and switches the
 * split-screen icon to match the picker choice.
 */
using TemptaleApp.ViewModels;
using Syncfusion.Maui.Buttons;

namespace TemptaleApp.Views;

public partial class UserProfilePreferencePage : ContentPage
{
    public UserProfilePreferencePage()
	{
		InitializeComponent();
		BindingContext = new UserProfilePreferencePageViewModel();
		if(this.BindingContext is UserProfilePreferencePageViewModel userProfilePreferencePageViewModel)
		{
			// Runs after InitializeComponent has created the segmented control, so its segment
			// items exist to pass to the view model.
			userProfilePreferencePageViewModel.TempItemCollection = TempSfSegmentedControl.SegmentItems; 
		}
	}

	private void Picker_InsertSelectedType(object sender, EventArgs e)
	{
		// Any other index, such as -1 with nothing selected, leaves the current glyph unchanged.
		switch (SplitScreenText.SelectedIndex)
		{
			case 0:
				SplitScreenIcon.Glyph ="\ue78c";
                break;
			case 1:
                SplitScreenIcon.Glyph = "\ueab9";
                break;
        }
    }
}
