/*
 * Builds this view's layout in code: a divider shown according to IsAndroidDevice, a banner, the
 * alarm list, then a scrolling summary and a swipeable alarm section filled from FormattedAlarms.
 */
namespace TemptaleApp.Controls;

using TemptaleApp.Services;
using TemptaleApp.ViewModels;
using TemptaleApp.Models;
using TemptaleApp.i18n;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;


public partial class TagAlertAlarmDetailView : ContentView
{
    private void InitializeComponent()
    {
        var summaryView = new TagAlertAlarmSummaryView();
        theControl = this;
        theSummaryView = summaryView;

        var rootLayout = new StackLayout
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            Background = Brush.White
        };

        var divider = new BoxView
        {
            Color = GetResource<Color>("BorderLineColor"),
            HeightRequest = 0.5,
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        divider.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAndroidDevice"));
        rootLayout.Children.Add(divider);

        rootLayout.Children.Add(new BannerMessageView());

        var alarmListView = new TagAlertAlarmListView();
        alarmListView.SetValue(Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, new Thickness(10, 10, 5, 0));
        rootLayout.Children.Add(alarmListView);

        var scrollView = new ScrollView
        {
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        var scrollContent = new StackLayout
        {
            Padding = new Thickness(10, 0, 10, 0),
            Spacing = 0
        };
        scrollContent.Children.Add(summaryView);

        var alarmsSection = new StackLayout
        {
            Padding = new Thickness(10, 10, 10, 10)
        };

        var headerLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };

        var alarmsLabel = new Label
        {
            Text = Translate("AlarmsLabel"),
            FontAttributes = FontAttributes.Bold,
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            Style = GetResource<Style>("DataViewSelectedLabelStyle")
        };
        headerLayout.Children.Add(alarmsLabel);

        var moreDataButton = new Button
        {
            Text = Translate("ShowMoreDataButtonText"),
            TextTransform = TextTransform.None
        };
        moreDataButton.SetDynamicResource(Button.FontSizeProperty, "DataViewFontSize");
        moreDataButton.Style = GetResource<Style>("TransparentButtonStyle");
        moreDataButton.HeightRequest = 16;
        moreDataButton.Padding = new Thickness(0);
        moreDataButton.VerticalOptions = LayoutOptions.Start;
        moreDataButton.HorizontalOptions = LayoutOptions.EndAndExpand;
        moreDataButton.TextColor = GetResource<Color>("NavBarTextColor");
        moreDataButton.SetBinding(Button.CommandProperty, new Binding("ToggleMoreDataCommand", source: this));

        var showMoreDataTrigger = new DataTrigger(typeof(Button))
        {
            Binding = new Binding("ShowMoreData", source: this),
            Value = "true"
        };
        showMoreDataTrigger.Setters.Add(new Setter
        {
            Property = Button.TextProperty,
            Value = Translate("ShowLessDataButtonText")
        });
        moreDataButton.Triggers.Add(showMoreDataTrigger);
        headerLayout.Children.Add(moreDataButton);

        alarmsSection.Children.Add(headerLayout);

        var alarmsFrame = new Frame
        {
            HasShadow = false,
            Padding = new Thickness(0, 10, 0, 0),
            Background = Brush.White
        };

        var swipeLeft = new SwipeGestureRecognizer
        {
            Direction = SwipeDirection.Left
        };
        swipeLeft.SetBinding(SwipeGestureRecognizer.CommandProperty, new Binding("SwipeTagAlertDetailCommand"));
        swipeLeft.CommandParameter = "Left";
        alarmsFrame.GestureRecognizers.Add(swipeLeft);

        var swipeRight = new SwipeGestureRecognizer
        {
            Direction = SwipeDirection.Right
        };
        swipeRight.SetBinding(SwipeGestureRecognizer.CommandProperty, new Binding("SwipeTagAlertDetailCommand"));
        swipeRight.CommandParameter = "Right";
        alarmsFrame.GestureRecognizers.Add(swipeRight);

        var alarmsLayout = new StackLayout
        {
            Padding = new Thickness(0)
        };
        alarmsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("FormattedAlarms"));
        BindableLayout.SetItemTemplate(alarmsLayout, new DataTemplate(CreateAlarmItemView));
        alarmsFrame.Content = alarmsLayout;

        alarmsSection.Children.Add(alarmsFrame);
        scrollContent.Children.Add(alarmsSection);
        scrollView.Content = scrollContent;
        rootLayout.Children.Add(scrollView);

        Content = rootLayout;
    }

    private static T GetResource<T>(string key)
    {
        return (T)Application.Current.Resources[key];
    }

    private static string Translate(string key)
    {
        // Calls the translation markup extension directly with no service provider.
        return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
    }
}
