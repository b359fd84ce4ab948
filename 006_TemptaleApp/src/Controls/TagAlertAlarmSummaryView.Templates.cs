/*
 * Builds the control tree in code: a swipeable frame holding the originator-notes header, label
 * and entry, a reading grid and a summary list shown when selected, and an alarm-details link.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls.Xaml;
using Font = Microsoft.Maui.Font;
using TemptaleApp.Converters;
using TemptaleApp.i18n;

namespace TemptaleApp.Controls;
  
partial class TagAlertAlarmSummaryView
{
    TagAlertAlarmSummaryView theControl;
    StackLayout originatorNotesStack;
    ImageButton btn_edit;
    Label notes_label;
    Entry originatorNotes;
    Button alarmDetailsLink;

    static T FindResource<T>(string key) => (T)Application.Current!.Resources[key];

    static string Translate(string key) => (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null!);

    void InitializeComponent()
    {
        theControl = this;

        Resources = new ResourceDictionary
        {
            { "cvtBooleanConverter", new BooleanNegationConverter() },
            { "cvtCombineBooleanConverter", new CombineBooleanConverter() }
        };

        var frame = ViewFrame = new SwipeHideFrame
        {
            BorderColor = Colors.Transparent,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Padding = new Thickness(0),
            Style = FindResource<Style>("DataViewFrameStyle")
        };

        var selectedTrigger = new DataTrigger(typeof(Frame))
        {
            Binding = new Binding("IsSelected"),
            Value = "true"
        };
        selectedTrigger.Setters.Add(new Setter
        {
            Property = VisualElement.StyleProperty,
            Value = FindResource<Style>("DataViewSelectedFrameStyle")
        });
        frame.Triggers.Add(selectedTrigger);

        // The swipes run the view's command: the BindingContext's one unless a consumer sets it.
        SetBinding(SwipeTagAlertDetailCommandProperty, new Binding("SwipeTagAlertDetailCommand"));
        var swipeLeft = new SwipeGestureRecognizer { Direction = SwipeDirection.Left, CommandParameter = "Left" };
        swipeLeft.SetBinding(SwipeGestureRecognizer.CommandProperty, new Binding("SwipeTagAlertDetailCommand", source: theControl));
        frame.GestureRecognizers.Add(swipeLeft);

        var swipeRight = new SwipeGestureRecognizer { Direction = SwipeDirection.Right, CommandParameter = "Right" };
        swipeRight.SetBinding(SwipeGestureRecognizer.CommandProperty, new Binding("SwipeTagAlertDetailCommand", source: theControl));
        frame.GestureRecognizers.Add(swipeRight);

        var content = new StackLayout
        {
            Background = Brush.White,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        originatorNotesStack = new StackLayout { Padding = new Thickness(10, 0, 10, 0) };
        originatorNotesStack.SetBinding(VisualElement.IsVisibleProperty, "HasOriginatorNotes");
        originatorNotesStack.Children.Add(new BoxView
        {
            Color = Colors.White,
            HeightRequest = 4,
            HorizontalOptions = LayoutOptions.FillAndExpand
        });

        originatorNotes = new Entry
        {
            Margin = new Thickness(-5, 5, 0, 0),
            MinimumHeightRequest = 10,
            HeightRequest = 60,
            IsSpellCheckEnabled = false,
            FontSize = 12,
            Keyboard = Keyboard.Text,
            BackgroundColor = Colors.Transparent,
            Placeholder = Translate("OriginatorNotesPlaceholder"),
            TextColor = Colors.Black,
            ReturnType = ReturnType.Done,
            MaxLength = 192,
            IsVisible = false
        };
        originatorNotes.Completed += editor_Completed;
        originatorNotes.Unfocused += ImageButton_Clicked_1;
        originatorNotes.SetBinding(Entry.TextProperty, "OriginatorNotesFixed");

        var header = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        header.Children.Add(new Label
        {
            Text = Translate("OriginatorNotes"),
            FontAttributes = FontAttributes.Bold,
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            Style = FindResource<Style>("DataViewSelectedLabelStyle")
        });

        btn_edit = new ImageButton
        {
            Background = Brush.Transparent,
            HeightRequest = 15,
            WidthRequest = 15,
            Source = ImageSource.FromFile("ttedit")
        };
        btn_edit.SetBinding(ImageButton.CommandProperty, "EditOriginatorNoteCommand");
        btn_edit.Clicked += ImageButton_Clicked_1;
        btn_edit.SetBinding(VisualElement.IsVisibleProperty, "CanEditOriginatorNotes");
        btn_edit.Behaviors.Add(new IconTintColorBehavior { TintColor = FindResource<Color>("PrimaryButtonBackgroundColor") });
        header.Children.Add(btn_edit);

        var closeButton = new ImageButton
        {
            BackgroundColor = Colors.Transparent,
            HeightRequest = 15,
            WidthRequest = 15,
            Source = ImageSource.FromFile("tt_closeicon")
        };
        closeButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFocused", source: originatorNotes));
        closeButton.SetBinding(ImageButton.CommandProperty, "CancelOriginatorNoteCommand");
        closeButton.Clicked += ImageButton_Clicked;
        closeButton.Behaviors.Add(new IconTintColorBehavior { TintColor = FindResource<Color>("BannerErrorBackgroundColor") });
        header.Children.Add(closeButton);

        originatorNotesStack.Children.Add(header);

        notes_label = new Label
        {
            Margin = new Thickness(0, 0, 0, 0),
            FontSize = 12,
            BackgroundColor = Colors.Transparent,
            TextColor = Colors.Black
        };
        notes_label.SetBinding(Label.TextProperty, "OriginatorNotesFixed");
        originatorNotesStack.Children.Add(notes_label);

        originatorNotesStack.Children.Add(originatorNotes);
        content.Children.Add(originatorNotesStack);

        var readingGrid = new Grid
        {
            Padding = new Thickness(10),
            RowSpacing = 5,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };
        readingGrid.SetBinding(VisualElement.IsVisibleProperty, "IsSelected");

        var labelStyle = FindResource<Style>("DataViewSelectedLabelStyle");

        var readTempLabel = new Label { FontAttributes = FontAttributes.Bold, Style = labelStyle };
        readTempLabel.SetBinding(Label.TextProperty, "ReadTempLabel");
        readingGrid.Add(readTempLabel, 0, 0);

        readingGrid.Add(new Label { Text = Translate("StartTimeLabel"), Style = labelStyle }, 0, 1);
        var timeStartedLabel = new Label { HorizontalTextAlignment = TextAlignment.End, Style = labelStyle };
        timeStartedLabel.SetBinding(Label.TextProperty, "TimeStartedString");
        readingGrid.Add(timeStartedLabel, 1, 1);

        readingGrid.Add(new Label { Text = Translate("StopTimeLabel"), Style = labelStyle }, 0, 2);
        var timeStoppedLabel = new Label { HorizontalTextAlignment = TextAlignment.End, Style = labelStyle };
        timeStoppedLabel.SetBinding(Label.TextProperty, "TimeStoppedString");
        readingGrid.Add(timeStoppedLabel, 1, 2);

        readingGrid.Add(new Label { Text = Translate("DurationLabel"), Style = labelStyle }, 0, 3);
        var durationLabel = new Label { HorizontalTextAlignment = TextAlignment.End, Style = labelStyle };
        durationLabel.SetBinding(Label.TextProperty, "DurationString");
        readingGrid.Add(durationLabel, 1, 3);

        content.Children.Add(readingGrid);

        var summaryItems = new StackLayout();
        summaryItems.SetBinding(BindableLayout.ItemsSourceProperty, "SummaryListData");
        summaryItems.SetBinding(VisualElement.IsVisibleProperty, "IsSelected");
        BindableLayout.SetItemTemplate(summaryItems, new DataTemplate(CreateSummaryItemView));
        content.Children.Add(summaryItems);

        alarmDetailsLink = new Button
        {
            Text = Translate("AlarmDetailsLink"),
            FontSize = 16,
            HeightRequest = 30,
            Style = FindResource<Style>("TransparentButtonStyle"),
            HorizontalOptions = LayoutOptions.End
        };
        alarmDetailsLink.SetBinding(Button.CommandParameterProperty, ".");
        alarmDetailsLink.SetBinding(Button.CommandProperty, new Binding("AlarmDetailsCommand", source: theControl));
        content.Children.Add(alarmDetailsLink);

        frame.Content = content;

        var root = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
        root.Children.Add(frame);

        Content = root;
    }
}
