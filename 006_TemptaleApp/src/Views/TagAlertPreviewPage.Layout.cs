/*
 * Builds the page's view tree in code: a shell title bar, then a two-row grid whose top row stacks
 * a chart area, alarm table and PDF viewer, and whose bottom row holds the Cancel and Export
 * buttons, with busy and activity overlays on top; view-model bindings switch each part on or off.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.DataGrid;
using TemptaleApp.Controls;
using TemptaleApp.i18n;

namespace TemptaleApp.Views;

public partial class TagAlertPreviewPage : ContentPage
{
    private void InitializeComponent()
    {
        Shell.SetNavBarHasShadow(this, false);
        Shell.SetBackgroundColor(this, (Color)StaticResource("DefaultPageBackgroundColor"));
        SetBinding(TitleProperty, new Binding("Title"));
        Shell.SetBackButtonBehavior(this, new BackButtonBehavior { IsVisible = false });

        // Navigation bar
        var titleGrid = new Grid { HeightRequest = 50 };
        titleGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsExporting"));
        titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

        var backButton = new Button
        {
            BackgroundColor = Colors.Transparent,
            Text = "\uF053",
            FontFamily = (string)StaticResource("FontAwesomeProRegular"),
            FontSize = 30,
            TextTransform = TextTransform.None,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(backButton, 0);
        backButton.SetDynamicResource(Button.TextColorProperty, "NavBarTextColor");
        backButton.SetBinding(Button.CommandProperty, new Binding("BackButtonCommand"));
        titleGrid.Children.Add(backButton);

        var titleLabel = new Label
        {
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.FillAndExpand,
            VerticalTextAlignment = TextAlignment.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetColumn(titleLabel, 1);
        titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
        titleLabel.SetDynamicResource(Label.TextColorProperty, "ActivityOverlayTextColor");
        titleLabel.SetDynamicResource(Label.FontSizeProperty, "NavigationTitleFontSize");
        titleGrid.Children.Add(titleLabel);

        Shell.SetTitleView(this, titleGrid);

        var customStyle = new DataGridStyle { HeaderRowFontAttributes = FontAttributes.Bold };
        Resources.Add("customStyle", customStyle);

        // Page content
        grid = new Grid { BackgroundColor = Colors.White };
        grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

        chartgrid = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill
        };
        Grid.SetRow(chartgrid, 0);
        grid.Children.Add(chartgrid);

        var backgroundGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            BackgroundColor = Colors.White
        };
        Grid.SetRow(backgroundGrid, 0);
        grid.Children.Add(backgroundGrid);

        // Alarm table
        gridControl = new SfDataGrid
        {
            BackgroundColor = Colors.White,
            ColumnWidthMode = ColumnWidthMode.Auto,
            AutoGenerateColumnsMode = AutoGenerateColumnsMode.None,
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            GridLinesVisibility = GridLinesVisibility.None,
            HeaderGridLinesVisibility = GridLinesVisibility.None,
            DefaultStyle = customStyle
        };
        gridControl.SetBinding(SfDataGrid.ItemsSourceProperty, new Binding("CsvModels"));
        gridControl.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowCSV"));

        AddColumn("CsvHeaderAlarms", "AlarmNumber", false);
        AddColumn("CsvHeaderLimits", "LimitsThresholds", false);
        AddColumn("CsvHeaderAlarmStatus", "AlarmStatus", true);
        AddColumn("CsvHeaderTimeRemaining", "TimeRemaining", true);
        AddColumn("CsvHeaderTriggered", "Triggered", false);
        AddColumn("CsvHeaderTriggeredTemp", "TriggeredTemp", true);
        AddColumn("CsvHeaderTotalTimeAbove", "TotalTimeAbove", true);
        AddColumn("CsvHeaderNumberEventsAbove", "NumberEventsAbove", true);
        AddColumn("CsvHeaderLongestTimeAbove", "LongestTimeAbove", true);
        AddColumn("CsvHeaderTotalTimeBelow", "TotalTimeBelow", true);
        AddColumn("CsvHeaderNumberEventsBelow", "NumberEventsBelow", true);
        AddColumn("CsvHeaderLongestTimeBelow", "LongestTimeBelow", true);
        AddColumn("CsvHeaderMode", "Mode", false);
        AddColumn("CsvHeaderStartupDelay", "StartupDelay", true);
        AddColumn("CsvHeaderInterval", "Interval", true);
        AddColumn("CsvHeaderTimeStarted", "TimeStarted", false);
        AddColumn("CsvHeaderTimeDownloaded", "TimeDownloaded", false);
        AddColumn("CsvHeaderReadTemp", "ReadTemp", true);
        AddColumn("CsvHeaderTimeStopped", "TimeStopped", false);
        AddColumn("CsvHeaderTimeZone", "TimeZone", true);
        AddColumn("CsvHeaderDuration", "Duration", true);
        AddColumn("CsvHeaderAveragTemp", "AverageTemp", true);
        AddColumn("CsvHeaderMinimumTemp", "MinimumTemp", true);
        AddColumn("CsvHeaderMaximumTemp", "MaximumTemp", true);
        AddColumn("CsvHeaderMKT", "MKT", true);
        grid.Children.Add(gridControl);

        // PDF preview
        pdfViewerControl = new Syncfusion.Maui.PdfViewer.SfPdfViewer
        {
            MaxZoomFactor = 2,
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        pdfViewerControl.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowPDF"));
        grid.Children.Add(pdfViewerControl);

        var separator = new BoxView
        {
            Color = Colors.Gray,
            HeightRequest = 0.5,
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(separator, 1);
        grid.Children.Add(separator);

        // Cancel / Export buttons
        var buttonGrid = new Grid
        {
            BackgroundColor = Colors.White,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Margin = new Thickness(10, 0, 0, 0)
        };
        Grid.SetRow(buttonGrid, 1);
        buttonGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsExporting"));
        buttonGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60) });
        buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

        var cancelButton = new Button
        {
            Text = Translate("Cancel"),
            BackgroundColor = Colors.White,
            TextColor = (Color)StaticResource("ActivityOverlayTextColor"),
            BorderColor = (Color)StaticResource("ActivityOverlayTextColor"),
            BorderWidth = 1,
            CornerRadius = 10,
            TextTransform = TextTransform.None,
            FontSize = 18,
            Margin = new Thickness(10),
            FontAttributes = FontAttributes.Bold
        };
        cancelButton.SetBinding(Button.CommandProperty, new Binding("CancelCommand"));
        buttonGrid.Children.Add(cancelButton);

        var exportButton = new Button
        {
            Margin = new Thickness(10),
            Text = Translate("Export"),
            TextTransform = TextTransform.None,
            FontSize = 18,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            CornerRadius = 10
        };
        Grid.SetColumn(exportButton, 1);
        exportButton.Clicked += Button_Clicked;
        var busyTrigger = new DataTrigger(typeof(Button))
        {
            Binding = new Binding("IsBusy"),
            Value = true
        };
        busyTrigger.Setters.Add(new Setter { Property = VisualElement.IsEnabledProperty, Value = false });
        exportButton.Triggers.Add(busyTrigger);
        buttonGrid.Children.Add(exportButton);

        grid.Children.Add(buttonGrid);

        // Busy indicator
        var busyLayout = new StackLayout
        {
            BackgroundColor = Colors.White,
            Padding = new Thickness(0),
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        busyLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));

        var busyCenter = new StackLayout
        {
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };

        var busyIndicator = new ActivityIndicator
        {
            Color = (Color)StaticResource("PrimaryButtonBackgroundColor"),
            HeightRequest = 100,
            WidthRequest = 100
        };
        busyIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));

        busyCenter.Children.Add(busyIndicator);
        busyLayout.Children.Add(busyCenter);
        grid.Children.Add(busyLayout);

        var activityOverlay = new RennerexActivityOverlay();
        Grid.SetRowSpan(activityOverlay, 2);
        activityOverlay.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowActivityOverlay"));
        grid.Children.Add(activityOverlay);

        Content = grid;
    }

    private void AddColumn(string headerKey, string mappingName, bool centered)
    {
        var column = new DataGridTextColumn
        {
            HeaderText = Translate(headerKey),
            MappingName = mappingName
        };
        // Non-centered columns keep the grid's default cell alignment.
        if (centered)
            column.CellTextAlignment = TextAlignment.Center;
        gridControl.Columns.Add(column);
    }

    private static string Translate(string key)
    {
        return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
    }

    private static object StaticResource(string key)
    {
        // Returns null when there is no running application or the key is absent.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object value))
            return value;
        return null;
    }
}
