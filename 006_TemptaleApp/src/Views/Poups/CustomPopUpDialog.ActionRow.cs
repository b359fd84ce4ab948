/*
 * Builds in code the row shown for each popup action: a ViewCell whose enabled state binds to
 * Enabled, holding a thin separator line above a centered, bold, word-wrapped label bound to
 * DisplayName. Colors are looked up by key in the current application's resources when the row is
 * built.
 */
namespace TemptaleApp.Views.Poups;

public partial class CustomPopUpDialog : Mopups.Pages.PopupPage
{
	private sealed partial class ActionRowTemplate
	{
		internal object LoadDataTemplate()
		{
			var viewCell = new Microsoft.Maui.Controls.ViewCell();
			// Paths are strings, so each item needs Enabled and DisplayName properties; a missing
			// one shows no compile error.
			viewCell.SetBinding(Microsoft.Maui.Controls.Cell.IsEnabledProperty, "Enabled");

			var separator = new Microsoft.Maui.Controls.BoxView
			{
				Color = GetResourceColor("BorderLineColor"),
				HeightRequest = 1.0,
				VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Start,
				HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.FillAndExpand,
			};

			var label = new Microsoft.Maui.Controls.Label
			{
				FontAttributes = Microsoft.Maui.Controls.FontAttributes.Bold,
				TextColor = GetResourceColor("DrawerMenuIconTintColor"),
				HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
				HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center,
				LineBreakMode = Microsoft.Maui.LineBreakMode.WordWrap,
				VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand,
			};
			label.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, "DisplayName");

			var textLayout = new Microsoft.Maui.Controls.StackLayout
			{
				Padding = new Microsoft.Maui.Thickness(0.0, 10.0),
				Orientation = Microsoft.Maui.Controls.StackOrientation.Vertical,
				HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
				VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand,
			};
			textLayout.Children.Add(label);

			var rootLayout = new Microsoft.Maui.Controls.StackLayout();
			// The separator goes first so it sits at the top of each row, dividing it from the row
			// above.
			rootLayout.Children.Add(separator);
			rootLayout.Children.Add(textLayout);

			viewCell.View = rootLayout;
			return viewCell;
		}

		private static Microsoft.Maui.Graphics.Color GetResourceColor(string key)
		{
			if (Microsoft.Maui.Controls.Application.Current != null
				&& Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out var value))
			{
				// The as cast yields null when the resource exists but is not a Color, the same
				// result as a missing key.
				return value as Microsoft.Maui.Graphics.Color;
			}
			return null;
		}
	}
}
