/*
 * Builds the page layout in code: a title bar with back and torch buttons, a list of scanned items
 * bound to the view model, plus clear, cancel and done controls enabled by the same binding.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls.Internals;
using TemptaleApp.Controls;
using TemptaleApp.i18n;
using TemptaleApp.ViewModels;

namespace TemptaleApp.Views;
public partial class BarcodeScannerPage : ContentPage
{
	private Grid CamaraGrid;
	private Label clearscans;
	private CollectionView collectionview;
	private Button done;

	private object FindResource(string key)
	{
		// Page-level resources win over application-wide ones; a key found in neither returns
		// null.
		if (Resources.TryGetValue(key, out var value))
			return value;
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;
		return null;
	}

	private static string Translate(string key)
	{
		return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
	}

	private void InitializeComponent()
	{
		var blackColor = Color.FromArgb("#333333");
		var blueColor = Color.FromArgb("#169BD5");
		var grayColor = Color.FromArgb("#CCCCCC");
		var borderColor = Color.FromArgb("#D7D7D7");

		Resources = new ResourceDictionary
		{
			{ "blackColor", blackColor },
			{ "blueColor", blueColor },
			{ "grayColor", grayColor },
			{ "borderColor", borderColor }
		};

		NavigationPage.SetHasBackButton(this, true);
		SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
		Shell.SetNavBarHasShadow(this, false);
		Shell.SetBackgroundColor(this, (Color)FindResource("DefaultPageBackgroundColor"));
		Shell.SetBackButtonBehavior(this, new BackButtonBehavior { IsVisible = false });

		// Title bar
		var titleGrid = new Grid
		{
			BackgroundColor = Colors.Transparent,
			HeightRequest = 50,
			ColumnDefinitions =
			{
				new ColumnDefinition(new GridLength(1, GridUnitType.Star)),
				new ColumnDefinition(new GridLength(3, GridUnitType.Star)),
				new ColumnDefinition(new GridLength(1, GridUnitType.Star)),
				new ColumnDefinition(GridLength.Auto)
			}
		};

		var backButton = new Button
		{
			BackgroundColor = Colors.Transparent,
			WidthRequest = 50,
			Text = "\uF053",
			FontFamily = FindResource("FontAwesomeProRegular") is OnPlatform<string> fontFamily ? fontFamily : (string)FindResource("FontAwesomeProRegular"),
			FontSize = 30,
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start
		};
		Grid.SetColumn(backButton, 0);
		backButton.SetDynamicResource(Button.TextColorProperty, "NavBarTextColor");
		backButton.SetBinding(Button.CommandProperty, new Binding("BackButtonCommand"));
		titleGrid.Children.Add(backButton);

		var titleLabel = new Label
		{
			Text = Translate("ScanMonitorBarcodeTitle"),
			LineBreakMode = LineBreakMode.WordWrap,
			VerticalOptions = LayoutOptions.FillAndExpand,
			VerticalTextAlignment = TextAlignment.Center,
			HorizontalTextAlignment = TextAlignment.Center,
			HorizontalOptions = LayoutOptions.CenterAndExpand
		};
		Grid.SetColumnSpan(titleLabel, 4);
		titleLabel.SetDynamicResource(Label.TextColorProperty, "BlackNavBarTitleColor");
		titleLabel.SetDynamicResource(Label.FontSizeProperty, "NavigationTitleFontSize");
		titleGrid.Children.Add(titleLabel);

		var flashOffButton = new ImageButton
		{
			HorizontalOptions = LayoutOptions.EndAndExpand,
			HeightRequest = 24,
			WidthRequest = 50,
			Source = ImageSource.FromFile("ttflashiconoff"),
			Margin = new Thickness(0, 0, 5, 0)
		};
		Grid.SetColumn(flashOffButton, 3);
		flashOffButton.SetBinding(ImageButton.CommandProperty, new Binding("TorchCommand"));
		flashOffButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFlashOff"));
		flashOffButton.Behaviors.Add(new IconTintColorBehavior { TintColor = (Color)FindResource("DrawerMenuIconTintColor") });
		titleGrid.Children.Add(flashOffButton);

		var flashOnButton = new ImageButton
		{
			HorizontalOptions = LayoutOptions.EndAndExpand,
			HeightRequest = 24,
			WidthRequest = 50,
			Source = ImageSource.FromFile("ttflashiconon"),
			Margin = new Thickness(0, 0, 5, 0)
		};
		Grid.SetColumn(flashOnButton, 3);
		flashOnButton.SetBinding(ImageButton.CommandProperty, new Binding("TorchCommand"));
		flashOnButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFlashOn"));
		flashOnButton.Behaviors.Add(new IconTintColorBehavior { TintColor = (Color)FindResource("DrawerMenuIconTintColor") });
		titleGrid.Children.Add(flashOnButton);

		Shell.SetTitleView(this, titleGrid);

		// Page content
		var rootGrid = new Grid();

		CamaraGrid = new Grid
		{
			StyleId = "CamaraGrid",
			RowDefinitions =
			{
				new RowDefinition(new GridLength(1, GridUnitType.Star)),
				new RowDefinition(new GridLength(1.3, GridUnitType.Star))
			}
		};
		rootGrid.Children.Add(CamaraGrid);

		var contentGrid = new Grid
		{
			RowSpacing = 0,
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(new GridLength(60)),
				new RowDefinition(new GridLength(0.5, GridUnitType.Star)),
				new RowDefinition(new GridLength(60)),
				new RowDefinition(new GridLength(1)),
				new RowDefinition(GridLength.Star),
				new RowDefinition(new GridLength(1)),
				new RowDefinition(GridLength.Auto)
			}
		};

		var topLine = new BoxView
		{
			Color = (Color)FindResource("BorderLineColor"),
			HeightRequest = 0.5,
			VerticalOptions = LayoutOptions.Start,
			HorizontalOptions = LayoutOptions.FillAndExpand
		};
		topLine.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAndroidDevice"));
		contentGrid.Children.Add(topLine);

		var bannerMessage = new BannerMessageView();
		Grid.SetRow(bannerMessage, 1);
		contentGrid.Children.Add(bannerMessage);

		var bottomTitleLayout = new StackLayout { BackgroundColor = Colors.White };
		Grid.SetRow(bottomTitleLayout, 2);
		bottomTitleLayout.Children.Add(new Label
		{
			Text = Translate("ScanMonitorBarcodeBottomTitle"),
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center,
			TextColor = blackColor,
			FontSize = 13,
			FontAttributes = FontAttributes.Bold,
			Margin = new Thickness(0, 20, 0, 0)
		});
		contentGrid.Children.Add(bottomTitleLayout);

		var scanFrame = new Frame
		{
			BackgroundColor = Colors.Transparent,
			Margin = new Thickness(20, 0, 20, 0),
			BorderColor = blueColor,
			CornerRadius = 0,
			HasShadow = true,
			Padding = new Thickness(0)
		};
		Grid.SetRow(scanFrame, 3);
		contentGrid.Children.Add(scanFrame);

		var countLayout = new StackLayout
		{
			Orientation = StackOrientation.Horizontal,
			BackgroundColor = Colors.White
		};
		Grid.SetRow(countLayout, 4);

		var monitorCountSpan = new Span();
		monitorCountSpan.SetBinding(Span.TextProperty, new Binding("MonitorCount"));
		var countLabel = new Label
		{
			TextColor = blackColor,
			Margin = new Thickness(20, 0, 0, 10),
			HorizontalOptions = LayoutOptions.Start,
			VerticalOptions = LayoutOptions.End,
			FontSize = 14,
			FormattedText = new FormattedString
			{
				Spans =
				{
					new Span { Text = Translate("ScannedMonitorsLabel"), FontAttributes = FontAttributes.Bold },
					monitorCountSpan
				}
			}
		};
		countLayout.Children.Add(countLabel);

		clearscans = new Label
		{
			StyleId = "clearscans",
			Text = Translate("ClearScanLabel"),
			HorizontalOptions = LayoutOptions.EndAndExpand,
			VerticalOptions = LayoutOptions.EndAndExpand,
			FontAttributes = FontAttributes.Bold,
			Margin = new Thickness(0, 0, 19, 10),
			FontSize = 13,
			BackgroundColor = Colors.Transparent
		};
		clearscans.SetBinding(VisualElement.IsEnabledProperty, new Binding("EnableClearList"));
		var clearTap = new TapGestureRecognizer();
		clearTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ClearCommand"));
		clearscans.GestureRecognizers.Add(clearTap);
		var clearStates = new VisualStateGroup { Name = "CommonStates" };
		var clearNormal = new VisualState { Name = "Normal" };
		clearNormal.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = blueColor });
		clearStates.States.Add(clearNormal);
		var clearDisabled = new VisualState { Name = "Disabled" };
		clearDisabled.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("grayColor") });
		clearStates.States.Add(clearDisabled);
		VisualStateManager.GetVisualStateGroups(clearscans).Add(clearStates);
		countLayout.Children.Add(clearscans);
		contentGrid.Children.Add(countLayout);

		collectionview = new CollectionView
		{
			StyleId = "collectionview",
			BackgroundColor = Colors.White,
			VerticalScrollBarVisibility = ScrollBarVisibility.Always,
			VerticalOptions = LayoutOptions.FillAndExpand,
			SelectionMode = SelectionMode.None,
			Margin = new Thickness(0, -1, 0, 0),
			ItemTemplate = new DataTemplate(LoadDataTemplate)
		};
		Grid.SetRow(collectionview, 6);
		collectionview.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ScannedMonitorList", BindingMode.TwoWay));
		contentGrid.Children.Add(collectionview);

		var emptyLayout = new StackLayout();
		Grid.SetRow(emptyLayout, 6);
		emptyLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmptyView"));
		emptyLayout.Children.Add(new Label
		{
			Text = Translate("NoMonitorsScannedLabel"),
			HorizontalOptions = LayoutOptions.CenterAndExpand,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			FontSize = 14,
			TextColor = blackColor
		});
		contentGrid.Children.Add(emptyLayout);

		var bottomLine = new BoxView
		{
			HeightRequest = 0.6,
			Color = borderColor,
			Margin = new Thickness(0)
		};
		Grid.SetRow(bottomLine, 7);
		contentGrid.Children.Add(bottomLine);

		var buttonGrid = new Grid
		{
			BackgroundColor = Colors.White,
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Star)
			}
		};
		Grid.SetRow(buttonGrid, 8);

		var cancelButton = new Button
		{
			Margin = new Thickness(20, 18, 5, 18),
			Text = Translate("Cancel"),
			BackgroundColor = Colors.Transparent,
			BorderColor = blueColor,
			TextColor = blueColor,
			FontAttributes = FontAttributes.Bold,
			BorderWidth = 1,
			CornerRadius = 5
		};
		cancelButton.SetDynamicResource(VisualElement.HeightRequestProperty, "ButtonHeight");
		cancelButton.SetBinding(Button.CommandProperty, new Binding("CancelButtonCommand"));
		buttonGrid.Children.Add(cancelButton);

		done = new Button
		{
			StyleId = "done",
			Margin = new Thickness(5, 16, 20, 18),
			Text = Translate("Done"),
			TextColor = Colors.White,
			FontAttributes = FontAttributes.Bold,
			CornerRadius = 5
		};
		Grid.SetColumn(done, 1);
		done.SetBinding(Button.CommandProperty, new Binding("DoneCommand"));
		done.SetDynamicResource(VisualElement.HeightRequestProperty, "ButtonHeight");
		done.SetBinding(VisualElement.IsEnabledProperty, new Binding("EnableClearList"));
		var doneStates = new VisualStateGroup { Name = "CommonStates" };
		var doneNormal = new VisualState { Name = "Normal" };
		doneNormal.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = blueColor });
		doneStates.States.Add(doneNormal);
		var doneDisabled = new VisualState { Name = "Disabled" };
		doneDisabled.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("grayColor") });
		doneStates.States.Add(doneDisabled);
		VisualStateManager.GetVisualStateGroups(done).Add(doneStates);
		buttonGrid.Children.Add(done);

		contentGrid.Children.Add(buttonGrid);
		rootGrid.Children.Add(contentGrid);

		Content = rootGrid;
	}
}
