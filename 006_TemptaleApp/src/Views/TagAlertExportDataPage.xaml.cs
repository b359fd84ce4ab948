/*
 * Builds the export page's view tree in code, binding controls to view-model properties by name.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Buttons;
using TemptaleApp.Controls;
using TemptaleApp.Converters;
using TemptaleApp.Resources.Languages;

namespace TemptaleApp.Views
{
    public partial class TagAlertExportDataPage : ContentPage
    {
        /// <summary>
        /// Also stores four of the controls in page fields.
        /// </summary>
        private void InitializeComponent()
        {
            Shell.SetNavBarHasShadow(this, false);
            Shell.SetBackgroundColor(this, (Color)Application.Current.Resources["DefaultPageBackgroundColor"]);
            Behaviors.Add(new CommunityToolkit.Maui.Behaviors.StatusBarBehavior
            {
                StatusBarColor = Colors.White,
                StatusBarStyle = CommunityToolkit.Maui.Core.StatusBarStyle.DarkContent,
            });
            Shell.SetBackButtonBehavior(this, new BackButtonBehavior() { IsVisible = false });

            var navBarGrid = new Grid() { HeightRequest = 50 };
            navBarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });
            navBarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
            var stackLayoutButton = new Microsoft.Maui.Controls.Button
            {
                Text = "\uF053",
                BackgroundColor = Colors.Transparent,
                FontFamily = (string)Application.Current.Resources["FontAwesomeProRegular"],
                FontSize = 30,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                TextTransform = Microsoft.Maui.TextTransform.None,
            };
            Grid.SetColumn(stackLayoutButton, 0);
            stackLayoutButton.SetDynamicResource(Microsoft.Maui.Controls.Button.TextColorProperty, "NavBarTextColor");
            stackLayoutButton.SetBinding(Microsoft.Maui.Controls.Button.CommandProperty, new Binding("BackButtonCommand"));
            navBarGrid.Children.Add(stackLayoutButton);

            var label = new Microsoft.Maui.Controls.Label
            {
                Margin = new Thickness(10, 0, 0, 0),
                Text = AppResources.ExportMonitorDataLabel,
                LineBreakMode = Microsoft.Maui.LineBreakMode.WordWrap,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumn(label, 1);
            label.SetDynamicResource(Microsoft.Maui.Controls.Label.TextColorProperty, "BlackNavBarTitleColor");
            label.SetDynamicResource(Microsoft.Maui.Controls.Label.FontSizeProperty, "NavigationTitleFontSize");
            navBarGrid.Children.Add(label);

            Shell.SetTitleView(this, navBarGrid);
            Resources.Add("cvtFileName", new FileNameConverter());
            var grid = new Microsoft.Maui.Controls.Grid
            {
                Padding = 0,
                RowSpacing = 20,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            grid.Children.Add(new BoxView
            {
                Color = (Color)Application.Current.Resources["BorderLineColor"],
                HeightRequest = 0.5,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            });
            var listViewStackLayout = new Microsoft.Maui.Controls.StackLayout
            {
                Padding = new Thickness(30, 20, 30, 10),
                Spacing = 14,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            Grid.SetRow(listViewStackLayout, 0);
            SfSegmentedControl sfDisplayModeSegmentedControl = new SfSegmentedControl
            {
                Margin = new Thickness(-10, 0, 0, 0),
                SegmentHeight = 30,
                VisibleSegmentsCount = 3,
                CornerRadius = new CornerRadius(6),
                Stroke = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"],
                BackgroundColor = Colors.Transparent,
                TextStyle = new SegmentTextStyle
                {
                    TextColor = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"],
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 15
                },
                SelectionIndicatorSettings = new SelectionIndicatorSettings
                {
                    Background = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"],
                    TextColor = (Color)Application.Current.Resources["PrimaryButtonTextColor"],
                },
            };
            sfDisplayModeSegmentedControl.SetBinding(SfSegmentedControl.SelectedIndexProperty, new Binding("SelectedExportOption"));
            sfDisplayModeSegmentedControl.SetBinding(SfSegmentedControl.ItemsSourceProperty, new Binding("ExportTypeCollection"));
            sfDisplayModeSegmentedControl.SelectionChanged += SfSegmentedControl_SelectionChanged;

            listViewStackLayout.Children.Add(sfDisplayModeSegmentedControl);
            var exportDescriptionLabel = new Microsoft.Maui.Controls.Label
            {
                TextColor = (Color)Application.Current.Resources["BlackNavBarTitleColor"],
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center
            };
            exportDescriptionLabel.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, new Binding("ExportDescription"));
            listViewStackLayout.Children.Add(exportDescriptionLabel);
            listViewStackLayout.Children.Add(new BoxView
            {
                Color= Microsoft.Maui.Graphics.Colors.Gray,
                HeightRequest = 0.5,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            });
            listViewStackLayout.Children.Add(new Microsoft.Maui.Controls.Label
            {
                Text = AppResources.Exports,
                TextColor = (Color)Application.Current.Resources["BlackNavBarTitleColor"],
                FontAttributes = FontAttributes.Bold,
                FontSize = 14
            });
            var listStackLayout = new Microsoft.Maui.Controls.StackLayout
            {
                VerticalOptions = LayoutOptions.Start
            };

            var downloadCollectionView = new CollectionView
            {
                MinimumHeightRequest = 60,
                BackgroundColor = Colors.White,
                SelectionMode = Microsoft.Maui.Controls.SelectionMode.Single,
                ItemTemplate = new DataTemplate(new FileRowTemplate().LoadDataTemplate)
            };
            downloadCollectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("FileNameVMs"));
            downloadCollectionView.SetBinding(VisualElement.HeightRequestProperty, new Binding("ListViewHeight"));
            downloadCollectionView.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding("SelectedItem", BindingMode.TwoWay));
            downloadListView = downloadCollectionView;
            listStackLayout.Children.Add(downloadCollectionView);

            var nameLabel = new Microsoft.Maui.Controls.Label
            {
                Padding = new Thickness(0, 10, 0, 0),
                TextColor = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"],
                Text = AppResources.AddRemoveTitle,
                FontSize = 14
            };

            // Create a tap gesture recognizer
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ExportSelectionCommand"));

            // Add the gesture recognizer to the label
            nameLabel.GestureRecognizers.Add(tapGestureRecognizer);

            listStackLayout.Children.Add(nameLabel);
            listViewStackLayout.Children.Add(listStackLayout);

            var showPDFExtrasMainLayout = new Microsoft.Maui.Controls.StackLayout
            {
                Padding = new Thickness(0),
                VerticalOptions = LayoutOptions.StartAndExpand,
            };
            showPDFExtrasMainLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowPDFExtras"));

            showPDFExtrasMainLayout.Children.Add(new BoxView
            {
                Color = Microsoft.Maui.Graphics.Colors.Gray,
                HeightRequest = 0.5,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            });

            showPDFExtrasMainLayout.Children.Add(new Microsoft.Maui.Controls.Label
            {
                Text = AppResources.NotesTitle,
                TextColor = (Color)Application.Current.Resources["BlackNavBarTitleColor"],
                FontSize = 14
            });

            var notesEditor = new Editor
            {
                HeightRequest = 80,
                BackgroundColor = Colors.White,
                TextColor = (Color)Application.Current.Resources["BlackNavBarTitleColor"],
                FontSize = 14,
                Placeholder = AppResources.Optional,
                PlaceholderColor = (Color)Application.Current.Resources["DarkGrayColor"],
                MaxLength = MaxNotesLength
            };
            notesEditor.SetBinding(Editor.TextProperty, new Binding("UserComment", BindingMode.TwoWay));
            notesEditor.TextChanged += Editor_TextChanged;
            notesEditor.Focused += Editor_Focused;
            notesEditor.Unfocused += Editor_Unfocused;
            showPDFExtrasMainLayout.Children.Add(notesEditor);

            var borderLine = new BoxView
            {
                Color = Microsoft.Maui.Graphics.Colors.Gray,
                HeightRequest = 0.5,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            borderLine.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsiOSDevice"));
            border = borderLine;
            showPDFExtrasMainLayout.Children.Add(borderLine);

            var showPDFExtrasStackLayout = new Microsoft.Maui.Controls.StackLayout
            {
                Padding = new Thickness(0),
                Margin = new Thickness(0, 10, 0, 0),
                Orientation = StackOrientation.Horizontal
            };

            showPDFExtrasStackLayout.Children.Add(new Microsoft.Maui.Controls.Label
            {
                TextColor = (Color)Application.Current.Resources["DarkGrayColor"],
                Text = AppResources.ApplyToEachFile,
                FontSize = 14,
                HorizontalOptions = LayoutOptions.StartAndExpand
            });

            var charactersRemainingLabel = new Microsoft.Maui.Controls.Label
            {
                TextColor = (Color)Application.Current.Resources["BlackNavBarTitleColor"],
                Text = "0/250",
                FontSize = 14,
                HorizontalOptions = LayoutOptions.End
            };
            charactersRemaining = charactersRemainingLabel;
            showPDFExtrasStackLayout.Children.Add(charactersRemainingLabel);

            showPDFExtrasMainLayout.Children.Add(showPDFExtrasStackLayout);

            showPDFExtrasMainLayout.Children.Add(new BoxView
            {
                Color = Microsoft.Maui.Graphics.Colors.Transparent,
                HeightRequest = 0.5,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            });

            var includeCertificateCheckBox = new SfCheckBox
            {
                Margin = new Thickness(-10, 10, 0, 0),
                Text = AppResources.IncludeCertificate,
                CheckedColor = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"],
                FontSize = 14,
            };
            includeCertificateCheckBox.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleCOC"));
            includeCertificateCheckBox.SetBinding(SfCheckBox.IsCheckedProperty, new Binding("IncludeCOC"));
            checkBox = includeCertificateCheckBox;
            showPDFExtrasMainLayout.Children.Add(includeCertificateCheckBox);

            listViewStackLayout.Children.Add(showPDFExtrasMainLayout);
            grid.Children.Add(listViewStackLayout);

            var bottomLine = new BoxView
            {
                Color = (Color)Application.Current.Resources["BorderLineColor"],
                HeightRequest = 0.5,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(bottomLine, 1);
            grid.Children.Add(bottomLine);

            var ctButtonsGrid = new Microsoft.Maui.Controls.Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(10, 0, 0, 0),
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(60) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star)},
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                }
            };
            Grid.SetRow(ctButtonsGrid, 1);
            ctButtonsGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEnableExport"));

            var cancelButton = new Microsoft.Maui.Controls.Button
            {
                Text = AppResources.Cancel,
                BackgroundColor = Colors.White,
                TextColor = (Color)Application.Current.Resources["ActivityOverlayTextColor"],
                BorderColor = (Color)Application.Current.Resources["ActivityOverlayTextColor"],
                BorderWidth = 1,
                CornerRadius = 10,
                FontSize = 16,
                TextTransform = Microsoft.Maui.TextTransform.None,
                Margin = 10,
                FontAttributes = FontAttributes.Bold,
            };
            cancelButton.SetBinding(Microsoft.Maui.Controls.Button.CommandProperty, new Binding("CancelCommand"));
            ctButtonsGrid.Children.Add(cancelButton);

            var exportButton = new Microsoft.Maui.Controls.Button
            {
                Text = AppResources.Export,
                FontSize = 16,
                TextTransform = Microsoft.Maui.TextTransform.None,
                CornerRadius = 10,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = 10,
                FontAttributes = FontAttributes.Bold,
            };
            Grid.SetColumn(exportButton, 1);
            exportButton.SetBinding(Microsoft.Maui.Controls.Button.CommandProperty, new Binding("ExportButtonCommand"));
            ctButtonsGrid.Children.Add(exportButton);

            grid.Children.Add(ctButtonsGrid);

            var activityOverlay = new RennerexActivityOverlay();
            Grid.SetRowSpan(activityOverlay, 1);
            activityOverlay.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowActivityOverlay"));
            grid.Children.Add(activityOverlay);

            Content = grid;
        }
    }
}
