/*
 * Shows an injected view model's alarm details, shows or hides a scan popup on "ShowScanPopup"
 * messages, and keeps the view model's message subscriptions active only while the page is
 * visible.
 */
using Microsoft.Maui.Controls;
using TemptaleApp.ViewModels;

namespace TemptaleApp.Views
{
	public partial class TagAlertAlarmDetailsPage : ContentPage
	{
		private TagAlertAlarmDetailsPageViewModel vm;

		public TagAlertAlarmDetailsPage(TagAlertAlarmDetailsPageViewModel viewModel)
		{
			InitializeComponent();
			BindingContext = vm = viewModel;
			MessagingCenter.Subscribe<object, bool>(this, "ShowScanPopup", (sender, value) =>
			{
				// The message's bool sets visibility directly: true shows the popup, false hides
				// it.
				scanpopup.IsVisible = value;
			});
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			vm.SetupMessageCenter();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			vm.unSubscribeMessageCenter();
		}
	}
}
