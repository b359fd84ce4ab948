using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Buttons;
using TemptaleApp.ViewModels;

namespace TemptaleApp.Views
{
    /// <summary>
    /// The export page's constructor, named parts and handlers: the export type chosen on the
    /// segmented control goes to the view model as the "FileTypeChanged" message; the notes editor
    /// counts its characters against its 250 and colours its underline while it has the focus.
    /// </summary>
    public partial class TagAlertExportDataPage
    {
        private const int MaxNotesLength = 250;

        private CollectionView downloadListView;
        private BoxView border;
        private Label charactersRemaining;
        private SfCheckBox checkBox;

        public TagAlertExportDataPage(TagAlertExportDataPageViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;
        }

        private void SfSegmentedControl_SelectionChanged(object sender, Syncfusion.Maui.Buttons.SelectionChangedEventArgs e)
        {
            if (e.NewIndex is int index)
            {
                MessagingCenter.Send<object, int>(this, "FileTypeChanged", index);
            }
        }

        private void Editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            charactersRemaining.Text = (e.NewTextValue?.Length ?? 0) + "/" + MaxNotesLength;
        }

        private void Editor_Focused(object sender, FocusEventArgs e)
        {
            border.Color = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"];
        }

        private void Editor_Unfocused(object sender, FocusEventArgs e)
        {
            border.Color = Colors.Gray;
        }
    }
}
