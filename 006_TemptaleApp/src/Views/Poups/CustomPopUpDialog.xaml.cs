/*
 * Builds a popup in code that stacks two layouts in one grid row, with view-model flags choosing
 * which shows. Text, visibility and commands all bind to the view model.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Mopups.Pages;

namespace TemptaleApp.Views.Poups;

public partial class CustomPopUpDialog : PopupPage
{
    public CustomPopUpDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The dialog as the pages open it: its title, texts, buttons and actions come from the
    /// parameters, through its view model.
    /// </summary>
    public CustomPopUpDialog(System.Collections.Generic.IDictionary<string, object> parameters) : this()
    {
        BindingContext = new TemptaleApp.ViewModels.CustomPopUpDialogViewModel(parameters);
    }

    private void InitializeComponent()
    {
        this.SetBinding(CloseWhenBackgroundIsClickedProperty, "CloseOnBackgroundTapped");
        BackgroundColor = new Color(0, 0, 0, 0.5019608f);
        this.SetBinding(BackgroundClickedCommandProperty, "CloseCommand");

        var dialogFrame = new Frame
        {
            Padding = new Thickness(0),
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Margin = new Thickness(50, 50),
            CornerRadius = 10,
            HasShadow = false
        };
        theCustomPopupDialogControl = dialogFrame;

        var contentGrid = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            VerticalOptions = LayoutOptions.Fill
        };
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

        // Dialog with a single cancel button
        var cancelLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(cancelLayout, 0);
        cancelLayout.SetBinding(IsVisibleProperty, "ShowCancelButton");

        var headerLayout = new StackLayout
        {
            Spacing = 0,
            Margin = new Thickness(15),
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };

        var titleLabel = new Label
        {
            Padding = new Thickness(0, 10),
            TextColor = Colors.Black,
            FontSize = 18,
            FontAttributes = FontAttributes.Bold,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            FontFamily = FindResource("FontAwesomeSolid") is OnPlatform<string> fontFamily ? fontFamily : (string)FindResource("FontAwesomeSolid")
        };
        titleLabel.SetBinding(Label.TextProperty, "TitleName");
        headerLayout.Children.Add(titleLabel);

        var subTitleLabel = new Label
        {
            TextColor = Colors.Black,
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 15,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center
        };
        subTitleLabel.SetBinding(IsVisibleProperty, "IsShowSubTitle");
        subTitleLabel.SetBinding(Label.TextProperty, "SubTitleName");
        headerLayout.Children.Add(subTitleLabel);

        var formattedSubTitleLabel = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
            Margin = new Thickness(0, 0, 0, 5)
        };
        formattedSubTitleLabel.SetBinding(IsVisibleProperty, "IsSubtitleVisible");

        var formattedSubTitle = new FormattedString();
        var firstSpan = new Span();
        firstSpan.SetBinding(Span.TextProperty, "SubTitleName1");
        formattedSubTitle.Spans.Add(firstSpan);
        var secondSpan = new Span
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Span))
        };
        secondSpan.SetBinding(Span.TextProperty, "SubTitleName2");
        formattedSubTitle.Spans.Add(secondSpan);
        var thirdSpan = new Span();
        thirdSpan.SetBinding(Span.TextProperty, "SubTitleName3");
        formattedSubTitle.Spans.Add(thirdSpan);
        formattedSubTitleLabel.FormattedText = formattedSubTitle;
        headerLayout.Children.Add(formattedSubTitleLabel);

        cancelLayout.Children.Add(headerLayout);

        var actionMenuList = new ListView
        {
            BackgroundColor = Colors.Transparent,
            VerticalScrollBarVisibility = ScrollBarVisibility.Never,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
            SeparatorVisibility = SeparatorVisibility.None,
            SelectionMode = ListViewSelectionMode.Single,
            HasUnevenRows = true
        };
        actionMenuList.SetBinding(IsVisibleProperty, "IsVisibleActionMenuitems");
        actionMenuList.SetBinding(ListView.ItemsSourceProperty, "ActionMenuItems");
        actionMenuList.SetBinding(ListView.SelectedItemProperty, "SelectedActionMenu");
        actionMenuList.SetBinding(HeightRequestProperty, "TableHeight");
        actionMenuList.ItemTemplate = new DataTemplate(LoadDataTemplate);
        cancelLayout.Children.Add(actionMenuList);

        var cancelButtonLayout = new StackLayout();
        var cancelSeparator = new BoxView
        {
            Color = (Color)FindResource("BorderLineColor"),
            HeightRequest = 1,
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        cancelButtonLayout.Children.Add(cancelSeparator);

        var cancelButton = new Button
        {
            IsVisible = true,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 100,
            Padding = new Thickness(0, 0, 0, 0),
            FontSize = 17,
            TextTransform = TextTransform.None,
            FontAttributes = FontAttributes.Bold,
            TextColor = (Color)FindResource("DrawerMenuIconTintColor"),
            BackgroundColor = Colors.Transparent,
            BorderColor = Colors.Transparent
        };
        cancelButton.SetBinding(Button.TextProperty, "CancelBtnString");
        cancelButton.SetBinding(Button.CommandProperty, "CloseCommand");
        cancelButtonLayout.Children.Add(cancelButton);

        cancelLayout.Children.Add(cancelButtonLayout);
        contentGrid.Children.Add(cancelLayout);

        // Dialog with no and OK buttons
        var yesNoLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(yesNoLayout, 0);
        yesNoLayout.SetBinding(IsVisibleProperty, "ShowYesAndNoButton");

        var yesNoContent = new StackLayout
        {
            Margin = new Thickness(10, 20, 10, 20),
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };

        var customImage = new ImageButton
        {
            HeightRequest = 35,
            WidthRequest = 35,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center
        };
        customImage.SetBinding(IsVisibleProperty, "IsCustomImageVisible");
        customImage.SetBinding(ImageButton.SourceProperty, "ImageResourcePath");
        yesNoContent.Children.Add(customImage);

        var yesNoTitleLabel = new Label
        {
            TextColor = Colors.Black,
            FontSize = 20,
            FontAttributes = FontAttributes.Bold,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        yesNoTitleLabel.SetBinding(Label.TextProperty, "TitleName");
        yesNoContent.Children.Add(yesNoTitleLabel);

        var yesNoSubTitleLabel = new Label
        {
            Margin = new Thickness(10, 5),
            TextColor = Colors.Black,
            FontSize = 15,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        yesNoSubTitleLabel.SetBinding(IsVisibleProperty, "IsSubTitleNameVisible");
        yesNoSubTitleLabel.SetBinding(Label.TextProperty, "SubTitleName");
        yesNoContent.Children.Add(yesNoSubTitleLabel);

        var yesNoSubTitle1Label = new Label
        {
            TextColor = Colors.Black,
            FontAttributes = FontAttributes.Bold,
            FontSize = 15,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        yesNoSubTitle1Label.SetBinding(Label.TextProperty, "SubTitleName1");
        yesNoContent.Children.Add(yesNoSubTitle1Label);

        var yesNoSubTitle2Label = new Label
        {
            TextColor = Colors.Black,
            Padding = new Thickness(0, 10, 0, 0),
            FontAttributes = FontAttributes.Bold,
            FontSize = 15,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        yesNoSubTitle2Label.SetBinding(IsVisibleProperty, "IsSubTitleName2Visible");
        yesNoSubTitle2Label.SetBinding(Label.TextProperty, "SubTitleName2");
        yesNoContent.Children.Add(yesNoSubTitle2Label);

        var yesNoSeparator = new BoxView
        {
            Margin = new Thickness(0, 5, 0, 0),
            Color = (Color)FindResource("BorderLineColor"),
            HeightRequest = 1,
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        yesNoContent.Children.Add(yesNoSeparator);

        var buttonsLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.EndAndExpand
        };

        var noButton = new Button
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 100,
            Padding = new Thickness(0, 0, 0, 10),
            FontSize = 17,
            FontAttributes = FontAttributes.Bold,
            TextTransform = TextTransform.None,
            TextColor = (Color)FindResource("DrawerMenuIconTintColor"),
            BackgroundColor = Colors.Transparent,
            BorderColor = Colors.Transparent
        };
        noButton.SetBinding(Button.TextProperty, "CancelBtnString");
        noButton.SetBinding(Button.CommandProperty, "NoCommand");
        buttonsLayout.Children.Add(noButton);

        var buttonsSeparator = new BoxView
        {
            Color = (Color)FindResource("BorderLineColor"),
            WidthRequest = 1,
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.Start
        };
        buttonsLayout.Children.Add(buttonsSeparator);

        var okButton = new Button
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 100,
            Padding = new Thickness(0, 0, 0, 10),
            FontSize = 17,
            TextTransform = TextTransform.None,
            FontAttributes = FontAttributes.Bold,
            TextColor = (Color)FindResource("DrawerMenuIconTintColor"),
            BackgroundColor = Colors.Transparent,
            BorderColor = Colors.Transparent
        };
        okButton.SetBinding(Button.TextProperty, "OKBtnString");
        okButton.SetBinding(Button.CommandProperty, "OkCommand");
        buttonsLayout.Children.Add(okButton);

        yesNoContent.Children.Add(buttonsLayout);
        yesNoLayout.Children.Add(yesNoContent);
        contentGrid.Children.Add(yesNoLayout);

        dialogFrame.Content = contentGrid;
        Content = dialogFrame;
    }

    /// <summary>
    /// Reads the app-wide resources, so it needs Application.Current set before the dialog is
    /// built.
    /// </summary>
    private static object FindResource(string key)
    {
        return Application.Current.Resources[key];
    }
}
