/*
 * Builds in code the view for one file row: a horizontal layout holding a file-name label and a
 * forward chevron image, both bound to properties of the row's binding context, with a Selected
 * visual state that keeps the background transparent.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;


namespace TemptaleApp.Views;

    [global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Views/TagAlertExportDataPage.xaml")]
    public partial class TagAlertExportDataPage : global::Microsoft.Maui.Controls.ContentPage
    {
        private sealed partial class FileRowTemplate
        {
            /// <summary>
            /// Creates a new layout tree on every call and returns it as object, so each row gets
            /// its own controls and bindings.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var rowLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };

                // The "Selected" state in the "CommonStates" group sets the background to
                // Transparent, so a selected row shows no selection color.
                var commonStates = new VisualStateGroup { Name = "CommonStates" };
                var selectedState = new VisualState { Name = "Selected" };
                selectedState.Setters.Add(new Setter
                {
                    Property = VisualElement.BackgroundColorProperty,
                    Value = Colors.Transparent
                });
                commonStates.States.Add(selectedState);
                VisualStateManager.GetVisualStateGroups(rowLayout).Add(commonStates);

                // StartAndExpand gives the name the leftover width, and tail truncation ends long
                // names with an ellipsis rather than wrapping within the 30-unit height.
                var fileNameLabel = new Label
                {
                    FontSize = 16d,
                    HeightRequest = 30d,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };
                fileNameLabel.SetBinding(Label.TextProperty, "FileName");
                fileNameLabel.SetBinding(Label.TextColorProperty, "TextColor");
                rowLayout.Children.Add(fileNameLabel);

                var chevronImage = new Image
                {
                    Margin = new Thickness(0d, 8d, 0d, 8d),
                    Source = ImageSource.FromFile("forward.png"),
                    HeightRequest = 18d,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End
                };
                // Visibility is bound to IsVisibleChevron, so a row can hide its arrow.
                chevronImage.SetBinding(VisualElement.IsVisibleProperty, "IsVisibleChevron");
                rowLayout.Children.Add(chevronImage);

                return rowLayout;
            }
        }
    }
