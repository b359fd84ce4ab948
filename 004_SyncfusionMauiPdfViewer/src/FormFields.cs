/*
 * Wraps the fields of a loaded PDF form for the viewer. Each field object reads its value and
 * ReadOnly state from its PdfLoadedField when built. It lays out widgets through WidgetPlaces, one
 * per field item or one from the field's own bounds. Setters raise PropertyChanged with old and
 * new values when something changes, and value setters ignore changes while ReadOnly is true. Save
 * sets the flatten flag and then writes the current value back into the PDF field. Reset clears
 * the value, and UpdateImportedValue reads it again from the PDF field.
 */
using System.ComponentModel;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// A form field of the loaded document: its widgets on the pages and its value, written back
    /// into the PDF field on save.
    /// </summary>
    public abstract class FormField : INotifyPropertyChanged
    {
        bool readOnly;
        bool isHidden;

        /// <summary>
        /// The page index is zero-based and PageNumber one-based, and a field without a name gets
        /// an empty Name.
        /// </summary>
        internal FormField(PdfLoadedField loadedField, int pageIndex, double pageSizeMultiplier)
        {
            LoadedField = loadedField;
            Name = loadedField.Name ?? string.Empty;
            PageNumber = pageIndex + 1;
            readOnly = loadedField.ReadOnly;
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        internal event EventHandler<FormFieldFocusChangedEvenArgs>? FormFieldFocusChanged;

        public string Name { get; }

        public int PageNumber { get; }

        public object? CustomData { get; set; }

        public bool FlattenOnSave { get; set; }

        /// <summary>
        /// A change raises PropertyChanged with a FormFieldPropertyChangedEventArgs carrying the
        /// old and new values, and an equal value raises nothing.
        /// </summary>
        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                if (readOnly != value)
                {
                    var old = readOnly;
                    readOnly = value;
                    OnPropertyChanged(nameof(ReadOnly), old, value);
                }
            }
        }

        public bool IsHidden
        {
            get => isHidden;
            set
            {
                if (isHidden != value)
                {
                    var old = isHidden;
                    isHidden = value;
                    OnPropertyChanged(nameof(IsHidden), old, value);
                }
            }
        }

        internal PdfLoadedField LoadedField { get; }

        internal List<Widget> Widgets { get; } = new List<Widget>();

        /// <summary>
        /// Sets the flag without raising PropertyChanged.
        /// </summary>
        internal void SetHidden(bool value) => isHidden = value;

        protected void OnPropertyChanged(string name, object? oldValue, object? newValue)
        {
            PropertyChanged?.Invoke(this, new FormFieldPropertyChangedEventArgs(name, oldValue, newValue));
        }

        internal void OnFocusChanged(bool hasFocus) => FormFieldFocusChanged?.Invoke(this, new FormFieldFocusChangedEvenArgs(this, hasFocus));

        /// <summary>Gives the field back its default value.</summary>
        internal virtual void Reset()
        {
        }

        /// <summary>Writes the value and look of the field into the PDF field.</summary>
        internal virtual void Save()
        {
            // Assigned either way, so a false FlattenOnSave also clears a flatten flag set earlier
            // on the PDF field.
            LoadedField.Flatten = FlattenOnSave;
        }

        /// <summary>Reads the value again after form data was imported into the PDF field.</summary>
        internal virtual void UpdateImportedValue()
        {
        }

        /// <summary>The widgets of a field: one per item, or one from the field's own bounds.</summary>
        internal static IEnumerable<(RectF Bounds, int PageIndex, float BorderWidth)> WidgetPlaces(PdfLoadedField field, int pageIndex)
        {
            // A field with no items gets one widget from its own bounds, on the page index the
            // caller passed in.
            if (field.Items.Count == 0)
            {
                var b = field.Bounds;
                yield return ((RectF)ConversionUtil.AdjustForRotation(field.Page.Size.Width, field.Page.Size.Height, field.Page.Rotation, new RectF(b.X, b.Y, b.Width, b.Height)), pageIndex, field.BorderWidth);
                yield break;
            }
            // Otherwise each item gives a widget on that item's own page, so one field can have
            // widgets on several pages. Every bounds is turned into the displayed page's rotation.
            foreach (PdfLoadedFieldItem item in field.Items)
            {
                var b = item.Bounds;
                yield return ((RectF)ConversionUtil.AdjustForRotation(item.Page.Size.Width, item.Page.Size.Height, item.Page.Rotation, new RectF(b.X, b.Y, b.Width, b.Height)), item.PageIndex, item.BorderWidth);
            }
        }
    }

    /// <summary>PropertyChanged of a form field, with the old and new values.</summary>
    public class FormFieldPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        /// <summary>
        /// The values are boxed objects, so listeners cast them back to the property's type, such
        /// as bool for IsChecked.
        /// </summary>
        public FormFieldPropertyChangedEventArgs(string name, object? oldValue, object? newValue) : base(name)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object? OldValue { get; }

        public object? NewValue { get; }
    }

    public class CheckboxFormField : FormField
    {
        bool isChecked;

        internal CheckboxFormField(PdfLoadedCheckBoxField field, int pageIndex, double pageSizeMultiplier, CancellationToken token) : base(field, pageIndex, pageSizeMultiplier)
        {
            // Every widget starts with the checked state read from the PDF field.
            isChecked = field.Checked;
            foreach (var place in WidgetPlaces(field, pageIndex))
                Widgets.Add(new CheckBoxWidget(this, place.Bounds, place.PageIndex) { IsChecked = isChecked });
        }

        public bool IsChecked
        {
            get => isChecked;
            set
            {
                // A read-only field drops the new value without an event. This means Reset and
                // UpdateImportedValue also leave a read-only checkbox unchanged.
                if (isChecked != value && !ReadOnly)
                {
                    var old = isChecked;
                    isChecked = value;
                    OnPropertyChanged(nameof(IsChecked), old, value);
                }
            }
        }

        internal override void Reset() => IsChecked = false;

        internal override void Save()
        {
            // Flatten is set first, and then the checked state is written through the checkbox
            // type the field was built from.
            base.Save();
            ((PdfLoadedCheckBoxField)LoadedField).Checked = IsChecked;
        }

        /// <summary>
        /// Goes through the IsChecked setter, so a differing value raises PropertyChanged.
        /// </summary>
        internal override void UpdateImportedValue() => IsChecked = ((PdfLoadedCheckBoxField)LoadedField).Checked;
    }

    public class RadioButtonFormField : FormField
    {
        string? selectedItem;

        internal RadioButtonFormField(PdfLoadedRadioButtonListField field, int pageIndex, double pageSizeMultiplier, CancellationToken token) : base(field, pageIndex, pageSizeMultiplier)
        {
            selectedItem = field.SelectedValue;
            var values = field.ItemValues;
            int i = 0;
            // Item values are paired with widgets in order, so the first widget gets the first
            // value. A widget beyond the end of the value list gets an empty string.
            foreach (var place in WidgetPlaces(field, pageIndex))
                Widgets.Add(new RadioButtonWidget(this, i < values.Count ? values[i++] : string.Empty, place.Bounds, place.PageIndex));
            Items = values.ToArray();
        }

        public string[] Items { get; }

        public string? SelectedItem
        {
            get => selectedItem;
            set
            {
                // Strings are compared by value, and read-only fields ignore the change.
                if (selectedItem != value && !ReadOnly)
                {
                    var old = selectedItem;
                    selectedItem = value;
                    OnPropertyChanged(nameof(SelectedItem), old, value);
                }
            }
        }

        internal override void Reset() => SelectedItem = null;

        internal override void Save()
        {
            base.Save();
            // A null or empty selection writes nothing, so after Reset the PDF field keeps its
            // earlier selected value. ChoiceFormField writes an empty string in this case instead.
            if (!string.IsNullOrEmpty(SelectedItem))
                ((PdfLoadedRadioButtonListField)LoadedField).SelectedValue = SelectedItem;
        }

        internal override void UpdateImportedValue() => SelectedItem = ((PdfLoadedRadioButtonListField)LoadedField).SelectedValue;
    }

    /// <summary>Combo box and list box fields.</summary>
    public abstract class ChoiceFormField : FormField
    {
        string? selectedItem;

        internal ChoiceFormField(PdfLoadedChoiceField field, int pageIndex, double pageSizeMultiplier) : base(field, pageIndex, pageSizeMultiplier)
        {
            // Items is an array taken from the field's values when the field is built.
            Items = field.Values.ToArray();
            selectedItem = field.SelectedValue;
            foreach (var place in WidgetPlaces(field, pageIndex))
                Widgets.Add(new Widget(this, place.Bounds, place.PageIndex));
        }

        public string[] Items { get; }

        public string? SelectedItem
        {
            get => selectedItem;
            set
            {
                if (selectedItem != value && !ReadOnly)
                {
                    var old = selectedItem;
                    selectedItem = value;
                    OnPropertyChanged(nameof(SelectedItem), old, value);
                }
            }
        }

        internal override void Reset() => SelectedItem = null;

        internal override void Save()
        {
            // A null selection is written as an empty string.
            base.Save();
            ((PdfLoadedChoiceField)LoadedField).SelectedValue = SelectedItem ?? string.Empty;
        }

        internal override void UpdateImportedValue() => SelectedItem = ((PdfLoadedChoiceField)LoadedField).SelectedValue;
    }

    public class ComboBoxFormField : ChoiceFormField
    {
        internal ComboBoxFormField(PdfLoadedComboBoxField field, int pageIndex, double pageSizeMultiplier, CancellationToken token) : base(field, pageIndex, pageSizeMultiplier) { }
    }

    public class ListBoxFormField : ChoiceFormField
    {
        internal ListBoxFormField(PdfLoadedListBoxField field, int pageIndex, double pageSizeMultiplier, CancellationToken token) : base(field, pageIndex, pageSizeMultiplier) { }
    }

    /// <summary>A push button; one that goes to a place in the document carries its Destination.</summary>
    public class ButtonFormField : FormField
    {
        /// <summary>
        /// Text and Destination are read once here. With no Save override, saving this field writes
        /// only the flatten flag.
        /// </summary>
        internal ButtonFormField(PdfLoadedButtonField field, int pageIndex, double pageSizeMultiplier, CancellationToken token) : base(field, pageIndex, pageSizeMultiplier)
        {
            Text = field.Text;
            Destination = field.Destination;
            foreach (var place in WidgetPlaces(field, pageIndex))
                Widgets.Add(new Widget(this, place.Bounds, place.PageIndex));
        }

        public string Text { get; }

        internal PdfDestination? Destination { get; }
    }
}
