using Microsoft.Maui.Graphics.Platform;
using Microsoft.Maui.Platform;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls.Shapes;

namespace Syncfusion.Maui.PdfViewer
{
    #region SignatureFormField

    /// <summary>
    /// Represents class for signature field model.
    /// </summary>
    public class SignatureFormField : FormField
    {
        #region Fields
        private object? signature;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the signature associated to the signature field.
        /// </summary>
        /// <value>The signature associated with this AssociatedSignature.</value>
        internal object? AssociatedSignature { get; private set; }

        /// <summary>
        /// Gets or sets the signature to be associated with the signature field.
        /// </summary>
        /// <value>
        /// The value used for the signature.
        /// </value>
        public object? Signature
        {
            get
            {
                return signature;
            }

            set
            {
                // Changes are ignored while the field is read-only, including clearing. Reset
                // therefore leaves the signature of a read-only field in place.
                if (signature != value && !ReadOnly)
                {
                    var oldValue = signature;

                    // This will allow you to set non-signature signature.
                    if (value == null)
                    {
                        if (signature is InkAnnotation ink)
                            ink.IsFormFieldSignature = false;
                        else if (signature is StampAnnotation stamp)
                            stamp.IsFormFieldSignature = false;
                    }

                    signature = value;

                    // Set IsSignature for the signature associated to it.
                    if (signature != null)
                    {
                        AssociatedSignature = value;
                        if(signature is InkAnnotation inkAnnotation)
                        {
                            inkAnnotation.IsSignature = true;
                            inkAnnotation.IsFormFieldSignature = true;
                            // Scaling runs after IsSignature and IsFormFieldSignature are set, and
                            // it always uses the first widget. A field with several widgets only
                            // fits the signature to the first one.
                            this.ScalePointsToFitSignatureField();
                        }
                        else if(signature is StampAnnotation custom)
                        {
                            custom.IsSignature = true;
                            custom.IsCustomStamp = true;
                            custom.IsFormFieldSignature = true;
                            // A stamp cannot be fitted until its view has a size, so fitting is
                            // deferred to SizeChanged. The handler is added on each assignment and
                            // never removed here.
                            if (custom.View != null)
                                custom.View.SizeChanged += StampView_SizeChanged;
                        }
                    }

                    OnPropertyChanged(nameof(Signature), oldValue, signature);
                }
            }
        }

        private void StampView_SizeChanged(object? sender, EventArgs e)
        {
            // Fitting only happens while the stamp has no location yet, so a stamp that has
            // already been placed is not moved on later resizes.
            if(signature is StampAnnotation customSignature && customSignature.Bounds.Location.IsEmpty)
                this.ScaleStampSignatureToFitSiagntureField();
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// This sets the signature without the read-only check, the flags, the scaling or a change
        /// notification. It is meant for attaching an annotation that already belongs to the field.
        /// </summary>
        internal void SetSignature(Annotation? signature)
        {
            this.signature = signature;
            this.AssociatedSignature = signature;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SignatureFormField" /> class.
        /// </summary>
        /// <param name="loadedField">The loaded field</param>
        /// <param name="index">The number of signature field in the document form fields</param>
        /// <param name="pageWidth">The width of the signature form field.</param>
        /// <param name="token">The cancellation token source</param>
        internal SignatureFormField(PdfLoadedSignatureField loadedField, int index, double pageWidth, CancellationToken token)
            : base(loadedField, index, pageWidth)
        {
            // A field counts as hidden if it is marked hidden or is not visible.
            bool isHidden = ((loadedField).Visibility != PdfFormFieldVisibility.Hidden && loadedField.Visible) ? false : true;
            SetHidden(isHidden);
            // A field with no items is given a single widget from its own bounds. Note that this
            // passes the field index as the page index, while widgets made from items use the
            // item's PageIndex.
            if (loadedField.Items.Count == 0)
            {
                RectF bounds = new RectF(loadedField.Bounds.X, loadedField.Bounds.Y, loadedField.Bounds.Width, loadedField.Bounds.Height);
                // PDF bounds are turned into display coordinates according to the page rotation
                // before the widget stores them.
                bounds = ConversionUtil.AdjustForRotation(loadedField.Page.Size.Width, loadedField.Page.Size.Height, loadedField.Page.Rotation, bounds);
                Widget widget = new Widget(this, bounds, index);
                widget.SetBorderColor(new Color(loadedField.BorderColor.R, loadedField.BorderColor.G, loadedField.BorderColor.B, loadedField.BorderColor.A));
                widget.SetBorderWidth(loadedField.BorderWidth);
                this.Widgets.Add(widget);
            }
            else
            {
                foreach (PdfLoadedSignatureItem fieldItem in loadedField.Items)
                {
                    if (token.IsCancellationRequested)
                    {
                        // Cancellation can leave the field with only some of its widgets, and the
                        // PropertyChanged hook below is then not attached.
                        return;
                    }

                    RectF bounds = new RectF(fieldItem.Bounds.X, fieldItem.Bounds.Y, fieldItem.Bounds.Width, fieldItem.Bounds.Height);
                    bounds = ConversionUtil.AdjustForRotation(fieldItem.Page.Size.Width, fieldItem.Page.Size.Height, fieldItem.Page.Rotation, bounds);
                    Widget widget = new Widget(this, bounds, fieldItem.PageIndex);
                    widget.SetBorderColor(new Color(loadedField.BorderColor.R, loadedField.BorderColor.G, loadedField.BorderColor.B, loadedField.BorderColor.A));
                    widget.SetBorderWidth(fieldItem.BorderWidth);
                    this.Widgets.Add(widget);
                }
            }

            // This handler keeps the attached annotation's read-only state and hidden state in
            // step with the field.
            this.PropertyChanged += this.SignatureFormField_PropertyChanged;
        }
        #endregion Constructor

        private void SignatureFormField_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == nameof(ReadOnly))
            {
                if (Signature is InkAnnotation inkSignature)
                {
                    inkSignature.IsOnReadOnlySignatureField = this.ReadOnly;
                }
                else if (Signature is StampAnnotation stampSignature)
                {
                    stampSignature.IsOnReadOnlySignatureField = this.ReadOnly;
                }
            }

            if(e.PropertyName == nameof(IsHidden))
            {
                if(Signature is InkAnnotation inkSignature)
                {
                    inkSignature.Hidden = this.IsHidden;
                }
                else if (Signature is StampAnnotation stampSignature)
                {
                    stampSignature.Hidden = this.IsHidden;
                }
            }
        }

        #region Overrides
        internal override void Reset()
        {
            base.Reset();
            // Base reset runs first, then the signature is cleared through the setter so the
            // clearing rules above apply.
            this.Signature = null;
        }

        internal override void Save()
        {
            base.Save();
            var signatureField = LoadedField as PdfLoadedSignatureField;
            if (signatureField != null)
            {
                signatureField.Visibility = IsHidden ? PdfFormFieldVisibility.Hidden : PdfFormFieldVisibility.Visible;
                // The PDF field holds one border width and one colour, so when there are several
                // widgets the last one wins. A null widget colour leaves the stored border colour
                // as it is.
                foreach (var widget in Widgets)
                {
                    signatureField.BorderWidth = widget.BorderWidth;
                    if (widget.BorderColor != null)
                    {
                        signatureField.BorderColor = new PdfColor(widget.BorderColor.Red, widget.BorderColor.Green, widget.BorderColor.Blue);
                    }
                }
            }
        }
        #endregion Overrides

        #region Methods

        private void ScalePointsToFitSignatureField()
        {
            if (Signature is InkAnnotation ink)
            {
                List<List<float>> movedPoints = new List<List<float>>();
                // Getting old min x and y and max x and y
                float x = ink.PointsCollection.SelectMany(list => list.Where((x, index) => index % 2 == 0)).Min();
                float y = ink.PointsCollection.SelectMany(list => list.Where((y, index) => index % 2 != 0)).Min();
                float x1 = ink.PointsCollection.SelectMany(list => list.Where((x, index) => index % 2 == 0)).Max();
                float y1 = ink.PointsCollection.SelectMany(list => list.Where((y, index) => index % 2 != 0)).Max();

                // Move to 0,0
                foreach (var list in ink.PointsCollection)
                {
                    // Each stroke is shifted so the drawing's top-left corner lands on 0,0. Later
                    // scaling then only needs a multiply and an offset, with no subtraction of the
                    // old origin.
                    for (int i = 0; i < list.Count; i += 2)
                    {
                        list[i] -= x;
                        list[i + 1] -= y;
                    }
                }

                // Getting old bounding rect
                Rect oldRect = new Rect(0, 0, x1 - x, y1 - y);

                // Getting new bounding rect
                Rect newRect = this.Widgets[0].Bounds;



                // Calculate scaling ratio
                float scaleRatioWidget = (float)(newRect.Width / newRect.Height);
                // A drawing with zero height, such as a single horizontal line, gives an infinite
                // or NaN ratio here, and that carries into every scaled point.
                float scaleRatioPage = (float)(oldRect.Width / oldRect.Height);

                double newBoundsX = 0;
                double newBoundsY = 0;
                double boundsWidth = 0;
                double boundsHeight = 0;

                // The drawing keeps its aspect ratio and is centred inside the first widget. If
                // the widget is wider in proportion, height is the limit and the drawing is
                // centred across. Otherwise width is the limit and it is centred down. Example: a
                // 200x50 widget (ratio 4) with a 100x100 drawing (ratio 1) gives 50x50 bounds at X
                // + 75.
                if (scaleRatioWidget > scaleRatioPage)
                {
                    boundsHeight = newRect.Height;
                    boundsWidth = newRect.Height * scaleRatioPage;
                    newBoundsY = newRect.Y;
                    newBoundsX = newRect.X + ((newRect.Width - boundsWidth) / 2);

                }
                else
                {
                    boundsWidth = newRect.Width;
                    boundsHeight = newRect.Width / scaleRatioPage;
                    newBoundsX = newRect.X;
                    newBoundsY = newRect.Y + ((newRect.Height - boundsHeight) / 2);
                }


                // The fitted rect is inset by half a unit on each side, so it is 1 smaller in each
                // dimension. This keeps the strokes just off the widget's edge.
                Rect scaledRect = new Rect(newBoundsX + 0.5, newBoundsY + 0.5, boundsWidth - 1, boundsHeight - 1);

                // Getting scaling factor
                float positionX = (float)(scaledRect.Width / oldRect.Width);
                float positionY = (float)(scaledRect.Height / oldRect.Height);

                // Move old points to new bounding rect
                for (int i = 0; i < ink.PointsCollection.Count; i++)
                {
                    List<float> list = ink.PointsCollection[i];
                    List<float> list1 = new List<float>();
                    for (int j = 0; j < list.Count; j += 2)
                    {
                        float newX = (float)(((list[j] - oldRect.X) * positionX) + scaledRect.X);
                        float newY = (float)(((list[j + 1] - oldRect.Y) * positionY) + scaledRect.Y);
                        list1.Add(newX);
                        list1.Add(newY);
                    }

                    movedPoints.Add(list1);
                }

                // The point lists are replaced with new lists rather than edited in place.
                // Assigning the property lets the ink react to the change.
                ink.PointsCollection = movedPoints;
            }
        }

        private void ScaleStampSignatureToFitSiagntureField()
        {
            if (Signature is StampAnnotation custom)
            {
                // Only the stamp's size is used. The fitted SignatureBounds are worked out the
                // same way as for ink: aspect kept, centred in the first widget, and inset by half
                // a unit on each side.
                Rect oldRect = new Rect(0, 0, custom.BoundingBox.Width, custom.BoundingBox.Height);

                // Getting new bounding rect
                Rect newRect = this.Widgets[0].Bounds;



                // Calculate scaling ratio
                float scaleRatioWidget = (float)(newRect.Width / newRect.Height);
                float scaleRatioPage = (float)(oldRect.Width / oldRect.Height);

                double newBoundsX = 0;
                double newBoundsY = 0;
                double boundsWidth = 0;
                double boundsHeight = 0;

                if (scaleRatioWidget > scaleRatioPage)
                {
                    boundsHeight = newRect.Height;
                    boundsWidth = newRect.Height * scaleRatioPage;
                    newBoundsY = newRect.Y;
                    newBoundsX = newRect.X + ((newRect.Width - boundsWidth) / 2);

                }
                else
                {
                    boundsWidth = newRect.Width;
                    boundsHeight = newRect.Width / scaleRatioPage;
                    newBoundsX = newRect.X;
                    newBoundsY = newRect.Y + ((newRect.Height - boundsHeight) / 2);
                }


                custom.SignatureBounds = new RectF((float)(newBoundsX + 0.5), (float)(newBoundsY + 0.5), (float)(boundsWidth - 1), (float)(boundsHeight - 1));
            }
        }

        #endregion Methods
    }
    #endregion SignatureFormField

    #region TextFormField

    /// <summary>
    /// Represents class for text form field model.
    /// </summary>
    public class TextFormField : FormField
    {
        #region Fields
        string text;

        string defaultValue;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the value associated with the text form field.
        /// </summary>
        /// <value>The value used for the text box.</value>
        public string Text
        {
            get
            {
                return this.text;
            }

            set
            {
                // Read-only fields ignore assignment. This also applies to Reset and to imported
                // values.
                if (this.text != value && !ReadOnly)
                {
                    var oldValue = this.text;
                    this.text = value;
                    // Setting Text also overwrites IntermediateText, and IntermediateText is what
                    // Save writes back.
                    this.IntermediateText = value;
                    this.OnPropertyChanged(nameof(Text), oldValue, this.text);
                }
            }
        }

        /// <summary>
        /// Gets the alignment associated with the text form field.
        /// </summary>
        /// <value>The value used for the text alimgnment</value>
        internal PdfTextAlignment TextAlignment { get; }

        /// <summary>
        /// Gets a value indicating whether the multi-line property is enabled to the text form field.
        /// </summary>
        /// <value><c>true</c> if the text form field supports multi-lines; otherwise, <c>false</c>.</value>
        internal bool IsMultiLine { get; }

        /// <summary>
        /// Gets maximum number of characters that can be entered in the text fiel form field.
        /// </summary>
        /// <value>The maximum characters allowed in the text form field.</value>
        internal int MaxLength { get; }

        /// <summary>
        /// Gets a value indicating whether password has been enabled for the text form field or not.
        /// </summary>
        /// <value><c>true</c> if the text form field is password enabled; otherwise, <c>false</c>.</value>
        internal bool IsPassword { get; }

        /// <summary>
        /// Gets the font size of the text form field.
        /// </summary>
        /// <value>The font size of the text form field.</value>
        internal float FontSize { get; }

        /// <summary>
        /// Gets a value indicating whether the text form field is scrollable.
        /// </summary>
        internal bool IsScrollable { get; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TextFormField" /> class.
        /// </summary>
        /// <param name="loadedField">The loaded field</param>
        /// <param name="index">The number of text field in the document form fields</param>
        /// <param name="pageWidth">The width of the text form field.</param>
        /// <param name="token">The cancellation token source</param>
        internal TextFormField(PdfLoadedTextBoxField loadedField, int index, double pageWidth, CancellationToken token)
            : base(loadedField, index, pageWidth)
        {
            this.TextAlignment = loadedField.TextAlignment;
            this.text = loadedField.Text;
            this.IntermediateText = loadedField.Text;
            // A null default value becomes empty so that Reset never assigns null.
            this.defaultValue = string.IsNullOrEmpty(loadedField.DefaultValue) ? string.Empty : loadedField.DefaultValue;
            FontSize = loadedField.Font.Size;
            IsMultiLine = loadedField.Multiline;
            IsPassword = loadedField.Password;
            MaxLength = loadedField.MaxLength;
            IsScrollable = loadedField.Scrollable;
            bool isHidden = ((loadedField).Visibility != PdfFormFieldVisibility.Hidden && loadedField.Visible) ? false : true;
            SetHidden(isHidden);
            if (loadedField.Items.Count == 0)
            {
                RectF bounds = new RectF(loadedField.Bounds.X, loadedField.Bounds.Y, loadedField.Bounds.Width, loadedField.Bounds.Height);
                bounds = ConversionUtil.AdjustForRotation(loadedField.Page.Size.Width, loadedField.Page.Size.Height, loadedField.Page.Rotation, bounds);
                Widget widget = new Widget(this, bounds, index);
                widget.SetBorderColor(new Color(loadedField.BorderColor.R, loadedField.BorderColor.G, loadedField.BorderColor.B, loadedField.BorderColor.A));
                widget.SetBorderWidth(loadedField.BorderWidth);
                widget.SetBackgroundColor(new Color(loadedField.BackColor.R, loadedField.BackColor.G, loadedField.BackColor.B, loadedField.BackColor.A));
                widget.SetForegroundColor(new Color(loadedField.ForeColor.R, loadedField.ForeColor.G, loadedField.ForeColor.B, loadedField.ForeColor.A));
                this.Widgets.Add(widget);
            }
            else
            {
                // Each item becomes its own widget on its item's page, but colours and border
                // width are taken from the field, not from the item.
                foreach (PdfLoadedTexBoxItem fieldItem in loadedField.Items)
                {
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }

                    {
                        RectF bounds = new RectF(fieldItem.Bounds.X, fieldItem.Bounds.Y, fieldItem.Bounds.Width, fieldItem.Bounds.Height);
                        bounds = ConversionUtil.AdjustForRotation(fieldItem.Page.Size.Width, fieldItem.Page.Size.Height, fieldItem.Page.Rotation, bounds);
                        Widget widget = new Widget(this, bounds, fieldItem.PageIndex);
                        widget.SetBorderColor(new Color(loadedField.BorderColor.R, loadedField.BorderColor.G, loadedField.BorderColor.B, loadedField.BorderColor.A));
                        widget.SetBorderWidth(loadedField.BorderWidth);
                        widget.SetBackgroundColor(new Color(loadedField.BackColor.R, loadedField.BackColor.G, loadedField.BackColor.B, loadedField.BackColor.A));
                        widget.SetForegroundColor(new Color(loadedField.ForeColor.R, loadedField.ForeColor.G, loadedField.ForeColor.B, loadedField.ForeColor.A));
                        this.Widgets.Add(widget);
                    }
                }
            }
        }
        #endregion Constructor

        #region Overrides
        internal override void UpdateImportedValue()
        {
            base.UpdateImportedValue();
            var textField = LoadedField as PdfLoadedTextBoxField;
            if (textField != null)
            {
                this.Text = textField.Text;
            }
        }

        internal override void Reset()
        {
            base.Reset();
            this.Text = this.defaultValue;
        }

        internal override void Save()
        {
            base.Save();
            var textField = this.LoadedField as PdfLoadedTextBoxField;
            if (textField != null)
            {
                // IntermediateText is saved rather than Text, so edits held only in
                // IntermediateText are kept.
                textField.Text = this.IntermediateText;
                textField.Visibility = IsHidden ? PdfFormFieldVisibility.Hidden : PdfFormFieldVisibility.Visible;
                // With several widgets, the last widget's width and colours end up in the PDF.
                foreach (var widget in this.Widgets)
                {
                    textField.BorderWidth = widget.BorderWidth;
                    // A transparent background (as a field without one loads) leaves the PDF
                    // background unchanged; any other colour is written.
                    if (widget.BackgroundColor.Alpha != 0)
                    {
                        {
                            textField.BackColor = new PdfColor(widget.BackgroundColor.Red, widget.BackgroundColor.Green, widget.BackgroundColor.Blue);
                        }
                    }

                    textField.ForeColor = new PdfColor(widget.ForegroundColor.Red, widget.ForegroundColor.Green, widget.ForegroundColor.Blue);
                    textField.BorderColor = new PdfColor(widget.BorderColor.Red, widget.BorderColor.Green, widget.BorderColor.Blue);
                }
            }
        }
        #endregion Overrides

        internal string IntermediateText { get; set; }
    }
    #endregion TextFormField

    #region FormConstants
    internal class FormConstants
    {
        /// <summary>
        /// Alpha is 200 of 255, so the default background is partly see-through.
        /// </summary>
        internal static Color DefaultBackgroundColor = Color.FromRgba(204, 215, 255, 200);
        internal static double DefaultItemHeight = 14 ;
        internal static float DefaultCheckBoxCheckSize = 2;
        internal static int MaxComboBoxListViewHeight = 160;
        internal static int MiniComboBoxListViewHeight = 80;

    }
    #endregion FormConstants

    #region CheckBoxWidget

    internal class CheckBoxWidget : Widget
    {
        internal bool IsChecked { get; set; }

        internal CheckBoxWidget(FormField field, RectF bounds, int pageIndex) : base(field, bounds, pageIndex)
        {
        }
    }
    #endregion CheckBoxWidget

    #region RadioButtonWidget

    internal class RadioButtonWidget : Widget
    {
        internal string Value { get; }

        internal RadioButtonWidget(FormField field, string value, RectF bounds, int pageIndex) : base(field, bounds, pageIndex)
        {
            this.Value = value;
        }
    }
    #endregion RadioButtonWidget

    #region Widget

    /// <summary>
    /// Represents a widget of a form field.
    /// </summary>
    public class Widget : INotifyPropertyChanged
    {
        #region Fields

        float borderWidth;
        #endregion Fields

        /// <summary>
        /// Occurs when the keyboard appeared in Android devices
        /// </summary>
        internal event EventHandler<AndroidKeyboardEventArgs>? AndroidKeyboardAppeared;

        /// <summary>
        /// Occurs when the keyboard became invisible in Android devices.
        /// </summary>
        internal event EventHandler<AndroidKeyboardEventArgs>? AndroidKeyboardDisappeared;

        private Color borderColor = Colors.Transparent;

        private Color backgroundColor = Colors.Transparent;

        private Color foregroundColor = Colors.Black;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Widget" /> class.
        /// </summary>
        /// <param name="field">The form field that holds this widget.</param>
        /// <param name="bounds">Bound of the form field.</param>
        /// <param name="pageIndex">The page index of the form field associated to it.</param>
        internal Widget(FormField field, RectF bounds, int pageIndex)
        {
            Field = field;
            Bounds = bounds;
            PageIndex = pageIndex;
        }
        #endregion Constructor

        #region Methods

        internal void OnKeyboardAppeared(AndroidKeyboardEventArgs e)
        {
            this.AndroidKeyboardAppeared?.Invoke(this, e);
        }

        internal void OnKeyboardDisappeared(AndroidKeyboardEventArgs e)
        {
            this.AndroidKeyboardDisappeared?.Invoke(this, e);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the parent object of this widget.
        /// </summary>
        ///
        /// <value>The holder-in which this widget are located.</value>
        public FormField Field { get; }

        #region Internal Properties

        /// <summary>
        /// Gets or sets the bound of the widget.
        /// </summary>
        ///
        /// <value>The value for bounds.</value>
        internal RectF Bounds { get; set; }

        /// <summary>
        /// Gets or sets the 0-based page index in which the field comes in pdf.
        /// </summary>
        ///
        /// <value>The value for page index.</value>
        internal int PageIndex { get; set; }
        #endregion Internal Properties

        /// <summary>
        /// Gets or sets the width of the border of this widget.
        /// </summary>
        ///
        /// <value>A float containing the border width.</value>
        public float BorderWidth
        {
            get
            {
                return borderWidth;
            }

            set
            {
                // The change check keeps from raising PropertyChanged when the value is the same.
                if (borderWidth != value)
                {
                    var oldValue = borderWidth;
                    borderWidth = value;
                    this.OnPropertyChanged(nameof(BorderWidth));
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the border of this widget.
        /// </summary>
        ///
        /// <value>A <see cref="Color" /> containing the border color.</value>
        public Color BorderColor
        {
            get { return this.borderColor; }

            set
            {
                if (this.borderColor != value)
                {
                    var oldValue = this.borderColor;
                    this.borderColor = value;
                    this.OnPropertyChanged(nameof(BorderColor));
                }
            }
        }

        /// <summary>
        /// Gets or sets the background color of this widget.
        /// </summary>
        ///
        /// <value>A <see cref="Color" /> containing the background of color.</value>
        public Color BackgroundColor
        {
            get { return this.backgroundColor; }

            set
            {
                if (this.backgroundColor != value)
                {
                    var oldValue = this.backgroundColor;
                    this.backgroundColor = value;
                    this.OnPropertyChanged(nameof(BackgroundColor));
                }
            }
        }

        /// <summary>
        /// Gets or sets the foreground color of this widget.
        /// </summary>
        ///
        /// <value>A <see cref="Color" /> containing the foreground of color.</value>
        public Color ForegroundColor
        {
            get { return this.foregroundColor; }
            set
            {
                if (this.foregroundColor != value)
                {
                    var oldValue = this.foregroundColor;
                    this.foregroundColor = value;
                    this.OnPropertyChanged(nameof(ForegroundColor));
                }
            }
        }

        #endregion Properties

        #region Internal

        /// <summary>
        /// These Set methods change the backing fields without raising PropertyChanged. They are
        /// used while loading, before any view is bound.
        /// </summary>
        internal void SetBackgroundColor(Color color)
        {
            this.backgroundColor = color;
        }

        internal void SetBorderColor(Color color)
        {
            this.borderColor = color;
        }

        internal void SetBorderWidth(float width)
        {
            this.borderWidth = width;
        }

        internal void SetForegroundColor(Color color)
        {
            this.foregroundColor = color;
        }

        #endregion Internal

        #region Event

        /// <summary>
        /// Occurs when the property value is changed.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        internal void OnPropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            this.PropertyChanged?.Invoke(this, eventArgs);
        }

        #endregion Event
    }
    #endregion Widget

    #region ButtonItemView
    internal class ButtonItemView : FormWidgetView
    {
        public ButtonItemView(Widget widget) : base(widget)
        {
            BindingContext = Widget;

            // The binding is two-way, so a background change from the view is written back to the
            // widget.
            SetBinding(BackgroundColorProperty, BindingHelper.CreateBinding<Widget, Color>("BackgroundColor", (widget) => widget.BackgroundColor, (widget, value) => widget.BackgroundColor = value));

            if (Widget.Field is ButtonFormField buttonField)
            {
                Label label = new Label()
                {
                    Text = buttonField.Text,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // The label's text is set only once, but its colour follows ForegroundColor
                // changes.
                label.SetBinding(Label.TextColorProperty, BindingHelper.CreateBinding<Widget, Color>("ForegroundColor", (widget) => widget.ForegroundColor));
                Children.Add(label);
            }
        }

        internal void Dispose()
        {
            // The children are cleared before the view itself is cleared and base disposal runs.
            Children.Clear();
            this.Clear();
            base.Dispose();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (this.Children != null && Children.Count > 0)
            {
                if (this.Children[0] is Label label)
                {
                    // The label font is half the allocated height, so it scales with the button's
                    // size.
                    label.FontSize = height * 0.5;
#if ANDROID
                    if (label.Handler != null && label.Handler.PlatformView is Android.Widget.TextView lTextView)
                    {
                        // The size is also pushed to the native Android TextView in dip, so it is
                        // applied directly on the platform view as well as through the label.
                        lTextView.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)label.FontSize);
                    }
#endif
                }
            }
        }

    }
    #endregion ButtonItemView
}
