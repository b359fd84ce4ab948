// Stand-in for Mopups.Pages.PopupPage (Mopups package): a ContentPage shown over the current page by
// IPopupNavigation; a click on its background closes it when CloseWhenBackgroundIsClicked is set.
using Microsoft.Maui.Controls;
using Mopups.Services;

namespace Mopups.Pages
{
	public class PopupPage : ContentPage
	{
		public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
			BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

		public bool CloseWhenBackgroundIsClicked
		{
			get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
			set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
		}

		public static readonly BindableProperty BackgroundClickedCommandProperty =
			BindableProperty.Create(nameof(BackgroundClickedCommand), typeof(System.Windows.Input.ICommand), typeof(PopupPage));

		/// <summary>Run (if it can run) on every click of the background, before any closing.</summary>
		public System.Windows.Input.ICommand BackgroundClickedCommand
		{
			get => (System.Windows.Input.ICommand)GetValue(BackgroundClickedCommandProperty);
			set => SetValue(BackgroundClickedCommandProperty, value);
		}

		/// <summary>What the host does when the dimmed background around the popup is clicked:
		/// BackgroundClickedCommand runs, then the popup closes if CloseWhenBackgroundIsClicked says
		/// so. Returns whether it closed.</summary>
		public bool SendBackgroundClick()
		{
			if (BackgroundClickedCommand?.CanExecute(null) == true)
				BackgroundClickedCommand.Execute(null);
			if (!CloseWhenBackgroundIsClicked || !System.Linq.Enumerable.Contains(MopupService.Current.PopupStack, this))
				return false;
			MopupService.Current.RemovePageAsync(this).GetAwaiter().GetResult();
			return true;
		}

		internal void SendAppearingToPopup() => OnAppearing();

		internal void SendDisappearingToPopup() => OnDisappearing();
	}
}
