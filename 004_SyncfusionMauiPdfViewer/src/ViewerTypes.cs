using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Syncfusion.Maui.PdfViewer
{
    #region Enums

    /// <summary>
    /// The annotation tool that touches draw with; None lets touches scroll and select.
    /// </summary>
    public enum AnnotationMode
    {
        None,
        Highlight,
        Underline,
        StrikeOut,
        Squiggly,
        Ink,
        InkEraser,
        Square,
        Circle,
        Line,
        Arrow,
        Polygon,
        Polyline,
        FreeText,
        StickyNote,
        Stamp,
        Signature,
    }

    /// <summary>
    /// Pages shown one under the other (Continuous) or one at a time (Single).
    /// </summary>
    public enum PageLayoutMode
    {
        Continuous,
        Single,
    }

    /// <summary>
    /// Default keeps the zoom factor as set; FitToPage and FitToWidth compute it from the viewport.
    /// </summary>
    public enum ZoomMode
    {
        Default,
        FitToPage,
        FitToWidth,
    }

    /// <summary>
    /// Which annotations are drawn into the page image when a document is loaded.
    /// </summary>
    public enum FlattenOptions
    {
        None,
        Unsupported,
    }

    /// <summary>
    /// The border of square and polygon annotations.
    /// </summary>
    public enum BorderStyle
    {
        Solid,
        Cloudy,
    }

    /// <summary>
    /// What a touch screen draws ink with.
    /// </summary>
    public enum TouchScreenInputMode
    {
        FingerAndStylus,
        Stylus,
        StylusOrFinger,
    }

    /// <summary>
    /// The state of an ink stroke: still being drawn (Wet) or finished (Dry).
    /// </summary>
    public enum InkState
    {
        Wet,
        Dry,
    }

    /// <summary>
    /// The line endings of line annotations.
    /// </summary>
    public enum LineEndingStyle
    {
        None,
        Open,
        Closed,
    }

    #endregion

    #region Converters

    /// <summary>
    /// Converts the names of an enum's values written in XAML.
    /// </summary>
    public class EnumTypeConverter<T> : TypeConverter where T : struct, Enum
    {
        public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType) => sourceType == typeof(string);

        public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
        {
            if (value is string text && Enum.TryParse(text.Trim(), true, out T result))
                return result;
            throw new InvalidOperationException($"Cannot convert \"{value}\" into {typeof(T)}.");
        }
    }

    #endregion

    #region EventArgs

    /// <summary>
    /// Reports that a document was loaded: its page count and laid out size.
    /// </summary>
    public class DocumentLoadedEventArgs : EventArgs
    {
        internal DocumentLoadedEventArgs(double maxPageWidth, double totalHeight, int pageCount)
        {
            SetData(maxPageWidth, totalHeight, pageCount);
        }

        internal double MaxPageWidth { get; private set; }

        internal double TotalHeight { get; private set; }

        public int PageCount { get; private set; }

        internal void SetData(double maxPageWidth, double totalHeight, int pageCount)
        {
            MaxPageWidth = maxPageWidth;
            TotalHeight = totalHeight;
            PageCount = pageCount;
        }
    }

    /// <summary>
    /// Reports why a document could not be loaded.
    /// </summary>
    public class DocumentLoadFailedEventArgs : EventArgs
    {
        public string Message { get; private set; } = string.Empty;

        public Exception? Exception { get; private set; }

        public bool Handled { get; set; }

        internal void SetData(Exception? exception, string? message, object? source, string? password)
        {
            Exception = exception;
            Message = message ?? exception?.Message ?? string.Empty;
        }
    }

    /// <summary>
    /// Asks for the password of an encrypted document. A handler that sets Password and Handled
    /// has the document loaded again with that password; otherwise the viewer asks through its
    /// own password dialog.
    /// </summary>
    public class PasswordRequestedEventArgs : EventArgs
    {
        internal object DocumentSource { get; set; } = null!;

        public string Password { get; set; } = string.Empty;

        public bool Handled { get; set; }
    }

    public class AnnotationEventArgs : EventArgs
    {
        public AnnotationEventArgs(Annotation? annotation) { Annotation = annotation; }

        public Annotation? Annotation { get; }
    }

    internal class AnnotationPropertyChangingEventArgs : EventArgs
    {
        internal AnnotationPropertyChangingEventArgs(string propertyName, object? oldValue, object? newValue)
        {
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        internal string PropertyName { get; }

        internal object? OldValue { get; }

        internal object? NewValue { get; }
    }

    public class AnnotationModalViewAppearingEventArgs : EventArgs
    {
        public AnnotationModalViewAppearingEventArgs(Annotation? annotation) { Annotation = annotation; }

        public Annotation? Annotation { get; }

        public bool Cancel { get; set; }
    }

    public class FormFieldModalViewAppearingEventArgs : EventArgs
    {
        public FormFieldModalViewAppearingEventArgs(FormField formField) { FormField = formField; }

        public FormField FormField { get; }

        public bool Cancel { get; set; }
    }

    internal class FormFieldEventArgs : EventArgs
    {
        internal FormFieldEventArgs(Widget widget) { Widget = widget; }

        internal Widget Widget { get; }

        internal FormField FormField => Widget.Field;
    }

    public class FormFieldValueChangedEventArgs : EventArgs
    {
        public FormFieldValueChangedEventArgs(FormField formField, object? oldValue, object? newValue)
        {
            FormField = formField;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public FormField FormField { get; }

        public object? OldValue { get; }

        public object? NewValue { get; }
    }

    public class FormFieldFocusChangedEvenArgs : EventArgs
    {
        public FormFieldFocusChangedEvenArgs(FormField formField, bool hasFocus)
        {
            FormField = formField;
            HasFocus = hasFocus;
        }

        public FormField FormField { get; }

        public bool HasFocus { get; }
    }

    public class SignatureCreatedEventArgs : EventArgs
    {
        public Annotation? Signature { get; set; }

        public bool Cancel { get; set; }
    }

    public class HyperlinkClickedEventArgs : EventArgs
    {
        public HyperlinkClickedEventArgs(string uri) { Uri = uri; }

        public string Uri { get; }

        public bool Handled { get; set; }
    }

    public class TextSearchProgressEventArgs : EventArgs
    {
        public int CurrentPageNumber { get; set; }

        public int TotalMatchesFound { get; set; }

        public bool IsCompleted { get; set; }
    }

    public class TextSelectionChangedEventArgs : EventArgs
    {
        public string? SelectedText { get; set; }

        public int PageNumber { get; set; }
    }

    public class GestureEventArgs : EventArgs
    {
        public GestureEventArgs(int pageNumber, Point pagePosition, Point position)
        {
            PageNumber = pageNumber;
            PagePosition = pagePosition;
            Position = position;
        }

        public int PageNumber { get; }

        public Point PagePosition { get; }

        public Point Position { get; }
    }

    internal class LinkTappedEventArgs : EventArgs
    {
        internal LinkTappedEventArgs(LinkView linkView) { LinkView = linkView; }

        internal LinkView LinkView { get; }
    }

    internal class InkErasedEventArgs : EventArgs
    {
        internal InkErasedEventArgs(InkAnnotation ink) { Ink = ink; }

        internal InkAnnotation Ink { get; }
    }

    internal class AndroidKeyboardEventArgs : EventArgs
    {
        internal AndroidKeyboardEventArgs(double keyboardHeight) { KeyboardHeight = keyboardHeight; }

        internal double KeyboardHeight { get; }
    }

    internal class ScrollChangedEventArgs : EventArgs
    {
        internal ScrollChangedEventArgs(double scrollX, double scrollY)
        {
            ScrollX = scrollX;
            ScrollY = scrollY;
        }

        internal double ScrollX { get; }

        internal double ScrollY { get; }
    }

    #endregion

    #region Settings

    /// <summary>
    /// Base of the settings objects: raises PropertyChanged for each change.
    /// </summary>
    public abstract class SettingsBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    public class InkAnnotationSettings : SettingsBase
    {
        Color color = Colors.Red;
        float borderWidth = 2;
        float opacity = 1;
        bool aggregateInkStrokes = true;
        bool isStylusModeWithStylusTouch;
        TouchScreenInputMode touchScreenInputMode = TouchScreenInputMode.FingerAndStylus;

        public Color Color { get => color; set => Set(ref color, value); }

        public float BorderWidth { get => borderWidth; set => Set(ref borderWidth, value); }

        public float Opacity { get => opacity; set => Set(ref opacity, value); }

        public bool AggregateInkStrokes { get => aggregateInkStrokes; set => Set(ref aggregateInkStrokes, value); }

        public bool IsStylusModeWithStylusTouch { get => isStylusModeWithStylusTouch; set => Set(ref isStylusModeWithStylusTouch, value); }

        public TouchScreenInputMode TouchScreenInputMode { get => touchScreenInputMode; set => Set(ref touchScreenInputMode, value); }
    }

    public class InkEraserSettings : SettingsBase
    {
        float thickness = 20;

        public float Thickness { get => thickness; set => Set(ref thickness, value); }
    }

    public class ShapeAnnotationSettings : SettingsBase
    {
        BorderStyle borderStyle = BorderStyle.Solid;

        public BorderStyle BorderStyle { get => borderStyle; set => Set(ref borderStyle, value); }
    }

    public class SelectorSettings : SettingsBase
    {
        Color color = Color.FromArgb("#0078D7");
        Color lockedColor = Colors.Gray;

        public Color Color { get => color; set => Set(ref color, value); }

        public Color LockedColor { get => lockedColor; set => Set(ref lockedColor, value); }
    }

    /// <summary>
    /// The settings new annotations take and the rules for changing existing ones.
    /// </summary>
    public class AnnotationSettings : SettingsBase
    {
        public InkAnnotationSettings Ink { get; } = new InkAnnotationSettings();

        public InkEraserSettings InkEraser { get; } = new InkEraserSettings();

        public ShapeAnnotationSettings Polygon { get; } = new ShapeAnnotationSettings();

        public SelectorSettings? Selector { get; set; } = new SelectorSettings();

        public bool IsLocked { get; set; }

        /// <summary>
        /// The factor from PDF points to laid out units, given by the document manager.
        /// </summary>
        internal double PageSizeMultiplier { get; set; } = 1;

        /// <summary>
        /// An annotation may be changed unless it or all annotations are locked.
        /// </summary>
        internal bool CanEdit(Annotation annotation) => !IsLocked && annotation != null && !annotation.IsLocked;
    }

    public class TextSearchSettings : SettingsBase
    {
        public Color HighlightColor { get; set; } = Color.FromRgba(255, 230, 0, 128);
    }

    public class TextSelectionSettings : SettingsBase
    {
        public Color HighlightColor { get; set; } = Color.FromRgba(0, 120, 215, 80);
    }

    public class PrintSettings : SettingsBase
    {
        public bool ShowHeaderAndFooter { get; set; }
    }

    #endregion

    #region Bookmarks

    /// <summary>
    /// A bookmark the user keeps: a name and a page.
    /// </summary>
    public class Bookmark : INotifyPropertyChanged
    {
        public Bookmark(string name, int pageNumber)
        {
            Name = name;
            PageNumber = pageNumber;
        }

        public string Name { get; set; }

        public int PageNumber { get; set; }

        public event PropertyChangedEventHandler? PropertyChanged;
    }

    /// <summary>
    /// An entry of the document's outline.
    /// </summary>
    public class OutlineElement
    {
        internal OutlineElement(string title, int pageNumber, IReadOnlyList<OutlineElement> children)
        {
            Title = title;
            PageNumber = pageNumber;
            Children = children;
        }

        public string Title { get; }

        public int PageNumber { get; }

        public IReadOnlyList<OutlineElement> Children { get; }
    }

    #endregion

    #region Constants

    /// <summary>
    /// Values the annotation views share; PageSizeMultiplier and ZoomFactor follow the viewer.
    /// </summary>
    internal static class AnnotationConstants
    {
        internal static double PageSizeMultiplier { get; set; } = 1;

        internal static double ZoomFactor { get; set; } = 1;

        internal const int SelectionBorderMargin = 6;

        internal const int SelectionBorderThickness = 1;

        internal const float MaximumFreeHandSignatureDimension = 200;

        internal const float SignatureInkStrokeSize = 2;
    }

    internal static class ToolbarConstants
    {
        internal const double ToolBarButtonIconLabelWidthRequest = 40;
    }

    #endregion
}
