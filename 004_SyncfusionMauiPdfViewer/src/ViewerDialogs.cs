using System.ComponentModel;
using System.Linq.Expressions;
using Syncfusion.Maui.Toolbar;
using Syncfusion.Maui.Themes;

namespace Syncfusion.Maui.PdfViewer
{
    #region Toolbars

    /// <summary>
    /// The top toolbar on desktop: previous and next page buttons around a page entry and the page count.
    /// </summary>
    internal class DesktopTopToolbar : ContentView
    {
        readonly SfPdfViewer viewer;
        readonly Entry pageEntry = new Entry { WidthRequest = 48, Keyboard = Keyboard.Numeric };
        readonly Label pageCountLabel = new Label { VerticalOptions = LayoutOptions.Center };

        internal DesktopTopToolbar(SfPdfViewer viewer)
        {
            this.viewer = viewer;
            PreviousPage = new Button { Text = "\u2039", IsEnabled = false };
            NextPage = new Button { Text = "\u203A", IsEnabled = false };
            PreviousPage.Clicked += (s, e) => viewer.GoToPreviousPage();
            NextPage.Clicked += (s, e) => viewer.GoToNextPage();
            pageEntry.Completed += (s, e) =>
            {
                if (int.TryParse(pageEntry.Text, out int page))
                    viewer.GoToPage(page);
                UpdatePageEntry();
            };
            Content = new HorizontalStackLayout { Spacing = 4, Children = { PreviousPage, pageEntry, pageCountLabel, NextPage } };
        }

        internal Button? PreviousPage { get; }

        internal Button? NextPage { get; }

        /// <summary>Shows the current page number and the page count.</summary>
        internal void UpdatePageEntry()
        {
            pageEntry.Text = viewer.PageCount > 0 ? viewer.PageNumber.ToString() : string.Empty;
            pageCountLabel.Text = "/ " + viewer.PageCount;
        }
    }

    /// <summary>The top toolbar on phones; its ZoomView item shows the zoom factor in percent.</summary>
    internal class MobileTopToolbar : Toolbar
    {
        readonly Label zoomLabel = new Label { VerticalOptions = LayoutOptions.Center };

        internal MobileTopToolbar(SfPdfViewer viewer) : base(new SfToolbar())
        {
            ZoomView = new SfToolbarItem { Name = "Zoom", View = zoomLabel };
            ScrollableToolbar!.Items.Add(ZoomView);
            UpdateZoom(viewer.ZoomFactor);
            viewer.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(SfPdfViewer.ZoomFactor))
                    UpdateZoom(viewer.ZoomFactor);
            };
        }

        internal SfToolbarItem? ZoomView { get; }

        internal string ZoomText => zoomLabel.Text;

        void UpdateZoom(double zoomFactor) => zoomLabel.Text = Math.Round(zoomFactor * 100) + "%";
    }

    /// <summary>Shows "page / page count".</summary>
    internal class PageCountLabelView : ContentView
    {
        readonly SfPdfViewer viewer;
        readonly Label label = new Label();

        internal PageCountLabelView(SfPdfViewer viewer)
        {
            this.viewer = viewer;
            Content = label;
        }

        internal string Text => label.Text;

        internal void SetPageNumberLabelText(int pageNumber)
        {
            label.Text = pageNumber + " / " + viewer.PageCount;
        }
    }

    /// <summary>The busy indicator shown while a document loads.</summary>
    internal class LoadingIndicatorView : ContentView
    {
        readonly ActivityIndicator indicator = new ActivityIndicator();

        internal LoadingIndicatorView()
        {
            Content = indicator;
            IsVisible = false;
        }

        internal bool IsBusy => indicator.IsRunning;

        internal void CanShowBusy(bool show)
        {
            indicator.IsRunning = show;
            IsVisible = show;
        }
    }

    #endregion

    #region Dialogs

    /// <summary>
    /// A view the viewer shows over the document; Open adds it to the viewer and Close takes it away.
    /// </summary>
    internal abstract class ViewerDialog : ContentView
    {
        readonly Layout host;

        protected ViewerDialog(Layout host)
        {
            this.host = host;
        }

        internal bool IsOpen => Parent == host;

        internal virtual void Open()
        {
            if (!IsOpen)
                host.Children.Add(this);
        }

        internal virtual void Close()
        {
            if (IsOpen)
                host.Children.Remove(this);
        }
    }

    /// <summary>Asks for the password of an encrypted document.</summary>
    internal class PasswordDialog : ViewerDialog
    {
        readonly Entry passwordEntry = new Entry { IsPassword = true, Placeholder = "Password" };
        readonly Label errorLabel = new Label { IsVisible = false, TextColor = Colors.Red };

        internal PasswordDialog(Layout host) : base(host)
        {
            var open = new Button { Text = "Open" };
            var cancel = new Button { Text = "Cancel" };
            open.Clicked += (s, e) => Submit();
            cancel.Clicked += (s, e) => CloseRequested?.Invoke(this, EventArgs.Empty);
            passwordEntry.Completed += (s, e) => Submit();
            Content = new VerticalStackLayout
            {
                Children = { new Label { Text = "Password protected" }, passwordEntry, errorLabel, new HorizontalStackLayout { Children = { cancel, open } } }
            };
        }

        internal event EventHandler? OnSubmitted;

        internal event EventHandler? CloseRequested;

        internal string Password
        {
            get => passwordEntry.Text ?? string.Empty;
            set => passwordEntry.Text = value;
        }

        internal bool IsPasswordInvalid => errorLabel.IsVisible;

        internal void Submit() => OnSubmitted?.Invoke(this, EventArgs.Empty);

        /// <summary>Says the password was wrong and clears it for another try.</summary>
        internal void NotifyInvalidPassword()
        {
            errorLabel.Text = "Invalid password";
            errorLabel.IsVisible = true;
            passwordEntry.Text = string.Empty;
        }

        internal void Reset()
        {
            errorLabel.IsVisible = false;
            passwordEntry.Text = string.Empty;
        }
    }

    /// <summary>Edits the text of a sticky note.</summary>
    internal class StickyNoteDialog : ViewerDialog
    {
        readonly Editor editor = new Editor { HeightRequest = 120 };

        internal StickyNoteDialog(Layout host) : base(host)
        {
            var save = new Button { Text = "Save" };
            save.Clicked += (s, e) => Save();
            Content = new VerticalStackLayout { Children = { editor, save } };
        }

        internal StickyNoteAnnotation? Annotation { get; private set; }

        internal void Open(StickyNoteAnnotation annotation)
        {
            Annotation = annotation;
            editor.Text = annotation.Text;
            Open();
        }

        /// <summary>Writes the edited text into the note and closes.</summary>
        internal void Save()
        {
            if (Annotation != null)
                Annotation.Text = editor.Text ?? string.Empty;
            Close();
        }

        /// <summary>Puts the dialog beside its note at the zoom factor, less the scroll offsets.</summary>
        internal void PlaceAt(Rect pageBounds, double zoomFactor, double pageSizeMultiplier, double scrollX, double scrollY)
        {
            if (Annotation == null)
                return;
            RectF note = Annotation.BoundingBox;
            TranslationX = pageBounds.Left * zoomFactor + note.Right * pageSizeMultiplier * zoomFactor - scrollX;
            TranslationY = pageBounds.Top * zoomFactor + note.Top * pageSizeMultiplier * zoomFactor - scrollY;
        }
    }

    /// <summary>Lists the items of a list box or combo box field; choosing one selects it and closes.</summary>
    internal class ChoiceListDialog : ViewerDialog
    {
        readonly VerticalStackLayout list = new VerticalStackLayout();

        internal ChoiceListDialog(Layout host) : base(host)
        {
            Content = new ScrollView { Content = list };
        }

        internal ChoiceFormField? FormField { get; private set; }

        internal void Open(ChoiceFormField field)
        {
            FormField = field;
            list.Children.Clear();
            foreach (string item in field.Items)
            {
                var button = new Button { Text = item, IsEnabled = !field.ReadOnly };
                button.Clicked += (s, e) => Select(item);
                list.Children.Add(button);
            }
            Open();
        }

        internal void Select(string item)
        {
            if (FormField != null)
                FormField.SelectedItem = item;
            Close();
        }
    }

    /// <summary>Asks before a web address of a link is opened in the browser.</summary>
    internal class HyperlinkDialog : ViewerDialog
    {
        readonly Label titleLabel = new Label();
        readonly Label uriLabel = new Label();

        internal HyperlinkDialog(Layout host) : base(host)
        {
            var open = new Button { Text = "Open" };
            var cancel = new Button { Text = "Cancel" };
            open.Clicked += async (s, e) => await OpenUriAsync();
            cancel.Clicked += (s, e) => Close();
            Content = new VerticalStackLayout { Children = { titleLabel, uriLabel, new HorizontalStackLayout { Children = { cancel, open } } } };
        }

        internal string Uri => uriLabel.Text;

        internal void Open(string title, string uri)
        {
            titleLabel.Text = title;
            uriLabel.Text = uri;
            Open();
        }

        internal async Task OpenUriAsync()
        {
            Close();
            if (System.Uri.TryCreate(Uri, UriKind.Absolute, out Uri? uri))
                await Launcher.Default.OpenAsync(uri);
        }
    }

    /// <summary>The document's outline; tapping an entry goes to its page.</summary>
    internal class OutlineView : ViewerDialog
    {
        readonly SfPdfViewer viewer;
        readonly VerticalStackLayout list = new VerticalStackLayout();
        readonly List<(OutlineElement Element, Button Button)> entries = new List<(OutlineElement, Button)>();

        internal OutlineView(SfPdfViewer viewer) : base(viewer)
        {
            this.viewer = viewer;
            Content = new ScrollView { Content = list };
        }

        internal OutlineElement? CurrentElement { get; private set; }

        internal override void Open()
        {
            entries.Clear();
            list.Children.Clear();
            AddEntries(viewer.DocumentOutline, 0);
            UpdateOutlineViewPageNumber(viewer.PageNumber);
            base.Open();
        }

        void AddEntries(IReadOnlyList<OutlineElement> elements, int depth)
        {
            foreach (var element in elements)
            {
                var button = new Button { Text = element.Title, Margin = new Thickness(depth * 16, 0, 0, 0) };
                button.Clicked += (s, e) => viewer.GoToPage(element.PageNumber);
                entries.Add((element, button));
                list.Children.Add(button);
                AddEntries(element.Children, depth + 1);
            }
        }

        /// <summary>Marks the last entry that starts at or before the page.</summary>
        internal void UpdateOutlineViewPageNumber(int pageNumber)
        {
            CurrentElement = entries.Select(e => e.Element).Where(e => e.PageNumber > 0 && e.PageNumber <= pageNumber).LastOrDefault();
            foreach (var entry in entries)
                entry.Button.FontAttributes = entry.Element == CurrentElement ? FontAttributes.Bold : FontAttributes.None;
        }
    }

    /// <summary>What the signature view binds.</summary>
    internal class SignatureViewModel : INotifyPropertyChanged
    {
        bool showSaveSignature = true;

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>Whether the "save signature" choice is offered (only with the toolbars shown).</summary>
        public bool ShowSaveSignature
        {
            get => showSaveSignature;
            set
            {
                if (showSaveSignature != value)
                {
                    showSaveSignature = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ShowSaveSignature)));
                }
            }
        }

        /// <summary>The signature field the signature is made for, if any.</summary>
        internal SignatureFormField? FormField { get; set; }
    }

    /// <summary>
    /// Where a signature is made. Create hands the made signature to the viewer, which keeps it
    /// until a tap places it on a page.
    /// </summary>
    internal class SignatureView : ViewerDialog
    {
        readonly SfPdfViewer viewer;

        internal SignatureView(SfPdfViewer viewer) : base(viewer)
        {
            this.viewer = viewer;
            BindingContext = new SignatureViewModel { ShowSaveSignature = viewer.ShowToolbars };
            var cancel = new Button { Text = "Cancel" };
            cancel.Clicked += (s, e) => Close();
            Content = new VerticalStackLayout { Children = { new Label { Text = "Create signature" }, cancel } };
        }

        internal SignatureViewModel ViewModel => (SignatureViewModel)BindingContext;

        internal void Create(SignatureItem item)
        {
            Close();
            viewer.OnSignatureItemCreated(item, ViewModel.FormField);
        }
    }

    #endregion

    #region Signatures

    /// <summary>A signature made in the signature view, waiting to be placed.</summary>
    internal abstract class SignatureItem
    {
        /// <summary>An annotation already made from this item, moved instead of made again.</summary>
        internal Annotation? Annotation { get; set; }
    }

    /// <summary>A hand-drawn signature: strokes of x, y pairs.</summary>
    internal class DrawSignatureItem : SignatureItem
    {
        internal DrawSignatureItem(List<List<float>> inkPoints, Color color)
        {
            InkPoints = inkPoints;
            Color = color;
        }

        internal List<List<float>> InkPoints { get; }

        internal Color Color { get; }
    }

    /// <summary>A typed signature.</summary>
    internal class TypeSignatureItem : SignatureItem
    {
        internal TypeSignatureItem(string text, string fontFamily, Color textColor)
        {
            Text = text;
            FontFamily = fontFamily;
            TextColor = textColor;
        }

        internal string Text { get; }

        internal string FontFamily { get; }

        internal Color TextColor { get; }
    }

    /// <summary>A signature from an image.</summary>
    internal class ImageSignatureItem : SignatureItem
    {
        internal ImageSignatureItem(Stream imageStream, Size imageSize)
        {
            ImageStream = imageStream;
            ImageSize = imageSize;
        }

        internal Stream? ImageStream { get; }

        internal Size ImageSize { get; }
    }

    /// <summary>Holds the signature that the next tap on a page places.</summary>
    internal static class SignatureHelper
    {
        internal static SignatureItem? CurrentSignatureItem { get; set; }
    }

    #endregion

    #region Helpers

    /// <summary>Makes bindings to a property of the binding context.</summary>
    internal static class BindingHelper
    {
        /// <summary>
        /// A binding to the path; two-way when a setter is given (the binding writes through the
        /// path, the getter and setter say which member it is).
        /// </summary>
        internal static BindingBase CreateBinding<TSource, TProperty>(string path, Func<TSource, TProperty> getter, Action<TSource, TProperty>? setter = null)
        {
            return new Binding(path, setter != null ? BindingMode.TwoWay : BindingMode.OneWay);
        }
    }

    /// <summary>The viewer's texts.</summary>
    internal static class SfPdfViewerResources
    {
        static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            ["OpenWebPage"] = "Open web page?",
        };

        /// <summary>The text for the key, or the key itself when there is none.</summary>
        internal static string GetLocalizedString(string key) => Strings.TryGetValue(key, out string? text) ? text : key;
    }

    /// <summary>The settings highlight, underline, strikeout and squiggly marks take.</summary>
    public class TextMarkupAnnotationSettings : SettingsBase
    {
        Color color = Colors.Yellow;
        float opacity = 1;

        public Color Color { get => color; set => Set(ref color, value); }

        public float Opacity { get => opacity; set => Set(ref opacity, value); }
    }

    /// <summary>The settings new sticky notes take.</summary>
    public class StickyNoteAnnotationSettings : SettingsBase
    {
        Color color = Colors.Yellow;
        float opacity = 1;

        public Color Color { get => color; set => Set(ref color, value); }

        public float Opacity { get => opacity; set => Set(ref opacity, value); }
    }

    internal partial class ThicknessPalette
    {
        Color BorderBackgroundColor => (Color)GetValue(BorderBackgroundColorProperty);

        /// <summary>Links the palette to the viewer's theme.</summary>
        private void ApplyDynamicStyles()
        {
            this.InitializeThemeResources("SfPdfViewerTheme");
        }
    }

    #endregion
}
