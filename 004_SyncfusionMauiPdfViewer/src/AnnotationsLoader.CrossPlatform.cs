using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Pdf.Primitives;
using Syncfusion.Pdf.Security;
using Syncfusion.Maui.Core.Annotations;
using RectangleF = Syncfusion.Drawing.RectangleF;
using SizeF = Syncfusion.Drawing.SizeF;
namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Bridges parsed PDF annotations, form fields and custom bookmarks to the viewer model, and
    /// writes them back into the loaded document on save, print and export. Annotation, form field
    /// and bookmark collections live here; each page view only receives the entries for its own
    /// page number.
    /// </summary>
    internal class AnnotationsLoader : INotifyPropertyChanged
    {
        /// <summary>
        /// The document manager that holds the current document.
        /// </summary>
        private PdfDocumentManager? documentManager;

        /// <summary>
        /// The current annotation mode.
        /// </summary>
        private AnnotationMode annotationMode;

        /// <summary>
        /// The current page layout mode.
        /// </summary>
        private PageLayoutMode pageLayoutMode;

        /// <summary>
        /// The copy of the document used while flattening or printing.
        /// </summary>
        private PdfLoadedDocument? pdfLoadedDocument;

        /// <summary>
        /// Gets or sets a value indicating whether the document is printing or not.
        /// </summary>
        private bool isPrinting = false;

        /// <summary>
        /// Gets or sets a value indicating whether flattening is required when saving.
        /// </summary>
        private bool isFlattenRequiredOnSave = false;

        /// <summary>
        /// Gets the form field lock object.
        /// </summary>
        private readonly object formWidgetsLock = new object();

        /// <summary>
        /// Gets the form field lock object.
        /// </summary>
        private readonly object formFieldLock = new object();

        /// <summary>
        /// Gets the lock object for annotation loading.
        /// </summary>
        private readonly object loackForAnnotationParsing = new object();

        /// <summary>
        /// Gets or sets a value indicating whether polyline or polygon annotation has started drawing.
        /// </summary>
        internal bool IsPolylineOrPolygonStarted { get; set; } = false;

        /// <summary>
        /// Gets or sets the previously tapped page number in the PDF viewer.
        /// </summary>
        internal int PreviouslyTappedPageNumber { get; set; } = 0;

        /// <summary>
        /// Gets or sets a value indicating whether the tap occurred on the same page as the previous tap.
        /// </summary>
        internal bool TappedOnSamePage { get; set; } = false;

        /// <summary>
        /// Gets or sets a value indicating whether document link navigation is allowed in the PDF viewer.
        /// </summary>
        internal bool EnableDocumentLinkNavigation { set => enableDocumentLinkNavigation = value; }

        /// <summary>
        /// Gets or sets a value indicating whether hyperlink navigation is allowed in the PDF viewer.
        /// </summary>
        internal bool EnableHyperlinkNavigation { set => enableHyperlinkNavigation = value; }

        /// <summary>
        /// Gets or sets the annotations of the PDF document.
        /// </summary>
        internal ObservableCollection<Annotation> Annotations
        {
            get;
            private set;
        } = new ObservableCollection<Annotation>();

        /// <summary>
        /// Gets or sets the form fields of the PDF document.
        /// </summary>
        internal ObservableCollection<FormField> FormFields
        {
            get;
            private set;
        } = new ObservableCollection<FormField>();

        /// <summary>
        /// Gets or sets the custom bookmarks of the PDF document.
        /// </summary>
        internal ObservableCollection<Bookmark> CustomBookmarks
        {
            get;
            private set;
        } = new ObservableCollection<Bookmark>();

        /// <summary>
        /// Gets or sets the internal bookmarks of the PDF document.
        /// </summary>
        internal List<Bookmark> Bookmarks
        {
            get;
            private set;
        } = new List<Bookmark>();

        /// <summary>
        /// Gets or sets the form widgets of the PDF document.
        /// </summary>
        internal ObservableCollection<Widget> FormWidgets
        {
            get;
            private set;
        } = new ObservableCollection<Widget>();

        /// <summary>
        /// Gets or sets the ink annotations that are not confirmed yet.
        /// </summary>
        internal List<InkAnnotation> UnconfirmedInks
        {
            get;
            set;
        } = new List<InkAnnotation>();

        /// <summary>
        /// Gets or sets the backup annotation collection which created using native library.
        /// </summary>
        internal List<Annotation> BackupAnnotation
        {
            get;
            set;
        } = new List<Annotation>();

        /// <summary>
        /// Gets or sets a value indicating whether the search has started.
        /// </summary>
        internal bool IsSearchStarted
        {
            get;
            set;
        }

        /// <summary>
        /// Maps a given <see cref="Annotation"/> to its corresponding <see cref="PdfAnnotation"/>.
        /// </summary>
        private Dictionary<Annotation, PdfAnnotation> PdfAnnotationMap = new Dictionary<Annotation, PdfAnnotation>();

        /// <summary>
        /// Stores the removed annotations from the viewer annotation collection.
        /// </summary>
        private List<PdfAnnotation> removedPdfAnnotations;

        /// <summary>
        /// Gets or sets the settings.
        /// </summary>
        internal AnnotationSettings Settings { get; set; }

        /// <summary>
        /// Stores the annotations of the document that are not supported by the viewer.
        /// </summary>
        private List<PdfAnnotation> unsupportedPdfAnnotations;

        /// <summary>
        /// Gets the annotations list.
        /// </summary>
        private List<Annotation> annotationsList = new List<Annotation>();

        /// <summary>
        /// Gets a list of parsed annotation page numbers.
        /// </summary>
        private List<int> parsedAnnotationPageNumbers = new List<int>();

        /// <summary>
        /// Gets a list of currently parsing annotation page numbers.
        /// </summary>
        private List<int> parsingAnnotationPageNumbers = new List<int>();

        /// <summary>
        /// Gets a dictionary of page wise collected annotations.
        /// </summary>
        private Dictionary<int, List<Annotation>> pageWiseAnnotations = new Dictionary<int, List<Annotation>>();

        /// <summary>
        /// Gets or sets a value indicating whether document link navigation is enabled.
        /// </summary>
        bool enableDocumentLinkNavigation;

        /// <summary>
        /// Gets or sets a value indicating whether hyperlink navigation is enabled.
        /// </summary>
        bool enableHyperlinkNavigation;


        internal AnnotationsLoader()
        {
            this.removedPdfAnnotations = new List<PdfAnnotation>();
            this.unsupportedPdfAnnotations = new List<PdfAnnotation>();
        }

        /// <summary>
        /// Occurs when a link is tapped within the PDF document.
        /// </summary>
        internal event EventHandler<LinkTappedEventArgs>? LinkTapped;

        /// <summary>
        /// Occurs when an annotation container is tapped within the PDF document.
        /// </summary>
        internal event EventHandler? AnnotationContainerTapped;

        /// <summary>
        /// Occurs when a form field is tapped within the PDF document.
        /// </summary>
        internal event EventHandler<FormFieldEventArgs>? FormFieldTapped;

        /// <summary>
        /// Occurs when a property value changes in the PDF document.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Occurs when a pan mode change is requested.
        /// </summary>
        internal event EventHandler<PanModeChangeRequestedEventArgs>? PanModeChangeRequested;

        /// <summary>
        /// Occurs when an annotation is selected within the PDF document.
        /// </summary>
        internal event EventHandler<AnnotationEventArgs>? AnnotationSelected;

        /// <summary>
        /// Occurs when an annotation is deselected within the PDF document.
        /// </summary>
        internal event EventHandler<AnnotationEventArgs>? AnnotationDeselected;

        /// <summary>
        /// Occurs when an annotation is added to the PDF document.
        /// </summary>
        internal event EventHandler<AnnotationEventArgs>? AnnotationAdded;

        /// <summary>
        /// Occurs when an ink session has ended within the PDF document.
        /// </summary>
        internal event EventHandler<InkSessionEndedEventArgs>? InkSessionEnded;

        /// <summary>
        /// Occurs before a property value is changed in the PDF document.
        /// </summary>
        internal event EventHandler<AnnotationPropertyChangingEventArgs>? AnnotationPropertyChanging;

        /// <summary>
        /// Occurs when a property value is changed in the PDF document.
        /// </summary>
        internal event EventHandler<PropertyChangedEventArgs>? AnnotationPropertyChanged;

        /// <summary>
        /// Occurs when the software keyboard appears in a text form item within the PDF document.
        /// </summary>
        internal event EventHandler<AndroidKeyboardEventArgs>? TextBoxKeyBoardAppeared;

        /// <summary>
        /// Occurs when the software keyboard disappears in a text form item within the PDF document.
        /// </summary>
        internal event EventHandler<AndroidKeyboardEventArgs>? TextBoxKeyBoardDisappeared;

        /// <summary>
        /// Occurs when a property value is changed in a form field within the PDF document.
        /// </summary>
        internal event EventHandler<PropertyChangedEventArgs>? FormFieldPropertyChanged;

        /// <summary>
        /// Occurs when a property value is changed in a form widget within the PDF document.
        /// </summary>
        internal event EventHandler<PropertyChangedEventArgs>? FormWidgetPropertyChanged;

        /// <summary>
        /// Occurs when the focus of a form field is changed within the PDF document.
        /// </summary>
        internal event EventHandler<FormFieldFocusChangedEvenArgs>? FormFieldFocusChanged;

        /// <summary>
        /// Occurs when ink annotation is erased in the PDF document.
        /// </summary>
        internal event EventHandler<InkErasedEventArgs>? InkErased;

        /// <summary>
        /// Occurs when a page is tapped within the PDF document.
        /// </summary>
        internal event EventHandler? PageTapped;

        /// <summary>
        /// Occurs when a page is tapped to add a signature in the PDF viewer.
        /// </summary>
        internal event EventHandler<AnnotationEventArgs>? PageTappedToAddSignature;

        /// <summary>
        /// Occurs when a sticky note annotation is tapped with the <see cref="GestureType.DoubleTap"/> gesture in the PDF document.
        /// </summary>
        internal event EventHandler<AnnotationEventArgs>? StickyNoteDoubleTapped;

        /// <summary>
        /// Occurs when a sticky note annotation is tapped with the <see cref="GestureType.Tap"/> gesture in the PDF document.
        /// </summary>
        internal event EventHandler<AnnotationEventArgs>? StickyNoteSelected;

        /// <summary>
        /// Occurs when a sticky note annotation is entered by pointer.
        /// </summary>
        internal event EventHandler<AnnotationEventArgs>? StickyNotePointerEntered;

        /// <summary>
        /// Occurs when a sticky note annotation is exited by pointer.
        /// </summary>
        internal event EventHandler<AnnotationEventArgs>? StickyNotePointerExited;

        /// <summary>
        /// Occurs when a free text annotation is tapped with the <see cref="GestureType.DoubleTap"/> gesture in the PDF document.
        /// </summary>
        internal event EventHandler<AnnotationEventArgs>? FreeTextAnnotationDoubleTapped;

        /// <summary>
        /// Waits for parsing to complete for the specified page annotations.
        /// </summary>
        /// <param name="pageView">The <see cref="PdfPageView"/> representing the annotations to wait for.</param>
        async void WaitForParsingPageAnnotations(PdfPageView pageView)
        {
            // Polls once per millisecond until another call to LoadAnnotations records this page
            // as parsed. If that call returns early on cancellation, this loop keeps polling until
            // a later call parses the page; a null list after Dispose ends the loop.
            while (this.parsedAnnotationPageNumbers != null && !this.parsedAnnotationPageNumbers.Contains(pageView.PageNumber))
            {
                await Task.Delay(1);
            }
            // Runs only after the page has been parsed, so the page view gets that page's
            // annotations instead of an empty set.
            this.HandleAnnotationRendering(pageView);
        }

        /// <summary>
        /// Requests a change in the pan mode. Scroll bar drag can initiate it.
        /// </summary>
        /// <param name="isPanEnabled">if set to <c>true</c> [isRequired].</param>
        /// <param name="pointerType">The pointer device type.</param>
        internal void RequestPanModeChange(bool isPanEnabled, Syncfusion.Maui.Core.Internals.PointerDeviceType pointerType)
        {
            PanModeChangeRequested?.Invoke(this, new PanModeChangeRequestedEventArgs(isPanEnabled, pointerType));
        }

        /// <summary>
        /// Handles the <see cref="AnnotationSelected"/> event of the <see cref="Annotation"/> class.
        /// </summary>
        /// <param name="e">The <see cref="AnnotationEventArgs"/> instance containing the event data.</param>
        internal void OnAnnotationSelected(AnnotationEventArgs e)
        {
            this.AnnotationSelected?.Invoke(this, e);
        }

        /// <summary>
        /// Handles the <see cref="AnnotationDeselected"/> event of the <see cref="Annotation"/> class.
        /// </summary>
        /// <param name="e">The <see cref="AnnotationEventArgs"/> instance containing the event data.</param>
        internal void OnAnnotationDeselected(AnnotationEventArgs e)
        {
            this.AnnotationDeselected?.Invoke(this, e);
        }

        /// <summary>
        /// Handles the <see cref="InkErased"/> event of the <see cref="Annotation"/> class.
        /// </summary>
        /// <param name="e">The <see cref="InkErasedEventArgs"/> instance containing the event data.</param>
        internal void OnInkErased(InkErasedEventArgs e)
        {
            this.InkErased?.Invoke(this, e);
        }

        /// <summary>
        /// Handles the <see cref="PageTapped"/> event of the PDF document view.
        /// </summary>
        /// <param name="pageView">The <see cref="PdfPageView"/> instance containing the event data.</param>
        internal void OnPageTapped(PdfPageView pageView)
        {
            this.PageTapped?.Invoke(pageView, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the <see cref="PageTapped"/> event of the PDF document view.
        /// </summary>
        /// <param name="pageNumber">The tapped page number in the signature.</param>
        /// <param name="tappedPoint">The tapped point in the signature.</param>
        internal void OnTapToAddSignature(int pageNumber, Syncfusion.Drawing.PointF tappedPoint)
        {
            Annotation? annotation = null;
            if (SignatureHelper.CurrentSignatureItem is DrawSignatureItem drawSignatureItem)
            {
                // The drawn ink is moved so that it is centred on the tapped point and scaled down
                // if it is larger than the maximum signature size.
                List<List<float>> inkcollection = ConvertInkPointOriginToTappedPoint(drawSignatureItem.InkPoints, tappedPoint);
                // A signature item that already carries an annotation is reused and moved to the
                // tapped page, so no duplicate annotation is created. If that annotation has
                // another type, the result stays null.
                if (SignatureHelper.CurrentSignatureItem.Annotation is not null)
                {
                    if (SignatureHelper.CurrentSignatureItem.Annotation is InkAnnotation inkAnnotation)
                    {
                        inkAnnotation.PageNumber = pageNumber;
                        inkAnnotation.PointsCollection = inkcollection;
                        annotation = inkAnnotation;
                    }
                }
                else
                {
                    var inkAnnotation = new InkAnnotation(inkcollection, pageNumber);
                    inkAnnotation.IsSignature = true;
                    inkAnnotation.Color = drawSignatureItem.Color;
                    inkAnnotation.BorderWidth = AnnotationConstants.SignatureInkStrokeSize;
                    annotation = inkAnnotation;
                }
            }
            else if (SignatureHelper.CurrentSignatureItem is TypeSignatureItem typeSignatureItem)
            {
                if (SignatureHelper.CurrentSignatureItem.Annotation is not null)
                {
                    if (SignatureHelper.CurrentSignatureItem.Annotation is StampAnnotation stampAnnotation)
                    {
                        stampAnnotation.PageNumber = pageNumber;
                        stampAnnotation.Position = new Point(tappedPoint.X, tappedPoint.Y);
                        annotation = stampAnnotation;
                    }
                }
                else
                {
                    annotation = new StampAnnotation(pageNumber, new Point(tappedPoint.X, tappedPoint.Y), typeSignatureItem.Text, typeSignatureItem.FontFamily, typeSignatureItem.TextColor);
                }
            }
            else if (SignatureHelper.CurrentSignatureItem is ImageSignatureItem imageSignatureItem)
            {
                if (imageSignatureItem.ImageStream is not null)
                {
                    // Moves the origin back by half the image size so the image is centred on the
                    // tapped point. For example, a 100x40 image tapped at (300, 200) gets its
                    // top-left corner at (250, 180).
                    double x = tappedPoint.X - imageSignatureItem.ImageSize.Width / 2;
                    double y = tappedPoint.Y - imageSignatureItem.ImageSize.Height / 2;                    
                    if (SignatureHelper.CurrentSignatureItem.Annotation is not null)
                    {
                        if (SignatureHelper.CurrentSignatureItem.Annotation is StampAnnotation stampAnnotation)
                        {
                            stampAnnotation.PageNumber = pageNumber;
                            stampAnnotation.SetBounds((RectF)new Rect(x, y, imageSignatureItem.ImageSize.Width, imageSignatureItem.ImageSize.Height));
                            annotation = stampAnnotation;
                        }
                    }
                    else
                    {
                        StampAnnotation imageSignatureAnnotation = new StampAnnotation(imageSignatureItem.ImageStream, pageNumber, (RectF)new Rect(x, y, imageSignatureItem.ImageSize.Width, imageSignatureItem.ImageSize.Height));
                        imageSignatureAnnotation.IsSignature = true;
                        annotation = imageSignatureAnnotation;
                    }
                }
            }
            // The pending signature is cleared before the event is raised, so the next tap does
            // not place it again. The event still fires with a null annotation when no item
            // matched.
            if (SignatureHelper.CurrentSignatureItem != null)
            {
                SignatureHelper.CurrentSignatureItem.Annotation = null;
            }
            SignatureHelper.CurrentSignatureItem = null;
            PageTappedToAddSignature?.Invoke(this, new AnnotationEventArgs(annotation));
        }

        /// <summary>
        /// Converts the points of ink annotation points to match the orgin of pdfview to touch point.
        /// </summary>
        /// <returns>converted ink annotation points.</returns>
        private List<List<float>> ConvertInkPointOriginToTappedPoint(List<List<float>> inkpoints, Syncfusion.Drawing.PointF touchedPoint)
        {
            // Ink points are flat lists of alternating X, Y values: even indexes hold X and odd
            // indexes hold Y. An empty input gives an empty result.
            List<List<float>> convertedInkpoints = new List<List<float>>();
            if (inkpoints.Count > 0)
            {
                // Calculate min and max coordinates in original points
                float minX = inkpoints.SelectMany(list => list.Where((x, index) => index % 2 == 0)).Min();
                float minY = inkpoints.SelectMany(list => list.Where((y, index) => index % 2 != 0)).Min();

                float maxX = inkpoints.SelectMany(list => list.Where((x, index) => index % 2 == 0)).Max();
                float maxY = inkpoints.SelectMany(list => list.Where((y, index) => index % 2 != 0)).Max();

                // Calculate original dimensions
                float originalWidth = maxX - minX;
                float originalHeight = maxY - minY;

                float targetWidth = originalWidth;
                float targetHeight = originalHeight;

                // Scale proportionally to fit within maximum dimension (if too large)
                if (targetWidth < targetHeight)
                {
                    if (targetWidth > AnnotationConstants.MaximumFreeHandSignatureDimension)
                    {
                        // Calculate scaling factor to maintain aspect ratio
                        float scale = AnnotationConstants.MaximumFreeHandSignatureDimension / targetWidth;
                        // height is greater than width and scaling needed
                        targetHeight *= scale;
                        targetWidth = AnnotationConstants.MaximumFreeHandSignatureDimension;
                    }
                }
                else
                {
                    if (targetHeight > AnnotationConstants.MaximumFreeHandSignatureDimension)
                    {
                        // Calculate scaling factor to maintain aspect ratio
                        float scale = AnnotationConstants.MaximumFreeHandSignatureDimension / targetHeight;
                        // width is greater than height and scaling needed
                        targetWidth *= scale;
                        targetHeight = AnnotationConstants.MaximumFreeHandSignatureDimension;
                    }
                }

                // Calculate scaling factors for X and Y independently
                float xScale = (float)(targetWidth / originalWidth);
                float yScale = (float)(targetHeight / originalHeight);

                // Calculate translation to align to tapped point and center the scaled object
                foreach (List<float> innerList in inkpoints)
                {
                    List<float> transformedInkPoints = new List<float>();
                    // Each inner list is read as pairs, so an odd count would make the read of
                    // index i + 1 go out of range.
                    for (int i = 0; i < innerList.Count; i += 2)
                    {
                        // Extract original point pair
                        float x = innerList[i];
                        float y = innerList[i + 1];

                        // Apply scaling and translation
                        float scaledX = touchedPoint.X + (x - minX) * xScale;
                        float scaledY = touchedPoint.Y + (y - minY) * yScale;

                        // Center the scaled object around tapped point
                        scaledX -= targetWidth / 2;
                        scaledY -= targetHeight / 2;

                        // Add transformed pair to list
                        transformedInkPoints.Add(scaledX);
                        transformedInkPoints.Add(scaledY);
                    }

                    // Add transformed list to output list
                    convertedInkpoints.Add(transformedInkPoints);
                }
            }
            return convertedInkpoints;
        }

        /// <summary>
        /// Adds the specified annotation.
        /// </summary>
        /// <param name="annotation">The <see cref="Annotation"/> instance containing the event data.</param>
        internal void OnAnnotationAdded(Annotation annotation)
        {
            annotation.PropertyChanging += Annotation_PropertyChanging;
            annotation.PropertyChanged += Annotation_PropertyChanged;
            // Ink is kept as unconfirmed only when strokes are aggregated; it is handed over when
            // EndInkSession raises InkSessionEnded.
            if (annotation is InkAnnotation inkAnnotation && this.Settings != null && this.Settings.Ink.AggregateInkStrokes)
                this.UnconfirmedInks?.Add(inkAnnotation);
            // The annotation is added to both the observable collection and the backing list.
            // LoadAnnotations rebuilds Annotations from that list, so an annotation missing from
            // the list would be lost after the next page parse.
            this.Annotations?.Add(annotation);
            this.AddToAnnotationsList(annotation);
            AnnotationEventArgs args = new AnnotationEventArgs(annotation);
            this.AnnotationAdded?.Invoke(this, args);
        }

        /// <summary>
        /// Handles the <see cref="PropertyChanging"/> event of the <see cref="Annotation"/> class.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The <see cref="PropertyChangingEventArgs"/> instance containing the event data.</param>
        private void Annotation_PropertyChanging(object? sender, AnnotationPropertyChangingEventArgs e)
        {
            this.AnnotationPropertyChanging?.Invoke(sender, e);
        }

        /// <summary>
        /// Gets or sets the type of the annotation.
        /// </summary>
        internal AnnotationMode AnnotationMode
        {
            get
            {
                return this.annotationMode;
            }
            set
            {
                if (this.annotationMode != value)
                {
                    AnnotationMode lastAnnotationMode = this.annotationMode;
                    this.annotationMode = value;
                    // Leaving ink mode closes the open ink session, so pending strokes are raised
                    // through InkSessionEnded before the mode-change notification.
                    if (lastAnnotationMode == AnnotationMode.Ink)
                        this.EndInkSession();
                    this.OnPropertyChanged("AnnotationMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the page layout mode in the PDF document.
        /// </summary>
        internal PageLayoutMode PageLayoutMode
        {
            get
            {
                return this.pageLayoutMode;
            }
            set
            {
                if (this.pageLayoutMode != value)
                {
                    this.pageLayoutMode = value;
                    this.OnPropertyChanged("PageLayoutMode");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether it is in text markup annotation mode.
        /// </summary>
        internal bool IsTextMarkupAnnotationMode
        {
            get
            {
                // The four text markup modes are grouped here because they mark up existing text
                // instead of drawing a new shape.
                return (this.annotationMode == AnnotationMode.Highlight || this.annotationMode == AnnotationMode.StrikeOut ||
                    this.annotationMode == AnnotationMode.Underline || this.annotationMode == AnnotationMode.Squiggly);
            }
        }

        /// <summary>
        /// Gets a value indicating whether it is the ink annotation mode and whether the ink annotation with stylus mode.
        /// </summary>
        internal bool IsInkModeWithStylus
        {
            get
            {
                if (this.Settings is not null)
                    return this.annotationMode == AnnotationMode.Ink && this.Settings.Ink.TouchScreenInputMode == TouchScreenInputMode.Stylus;
                return false;
            }
        }

        /// <summary>
        /// Ends the current inking session.
        /// </summary>
        internal void EndInkSession(int pageNumber = -1)
        {
            if (this.UnconfirmedInks != null)
            {
                InkSessionEndedEventArgs args = new InkSessionEndedEventArgs(this.UnconfirmedInks, pageNumber);
                this.InkSessionEnded?.Invoke(this, args);
            }
        }

        /// <summary>
        /// Raises a property changed event.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Saves the PdfDocument through stream.
        /// </summary>
        /// <param name="outputStream">The Stream object which indicates the stream to save the PdfDocument.</param>
        internal void Save(Stream outputStream, CancellationToken cancellationToken = default)
        {
            // Background annotation parsing is cancelled first, so the collections do not change
            // while they are being written out.
            this.documentManager?.CancelAnnotationsLoadingTask(false);
            // Form values are committed before the document or its copy is serialized, so the copy
            // used for flattening already holds them.
            this.SaveForm();
            if (this.Annotations != null && this.FormFields != null)
                this.isFlattenRequiredOnSave = this.Annotations.Any(annotation => annotation.FlattenOnSave) || this.FormFields.Any(formField => formField.FlattenOnSave);
            if (this.isFlattenRequiredOnSave)
            {
                MemoryStream stream = new MemoryStream();
                this.documentManager?.LoadedDocument?.Save(stream);
                stream.Position = 0;
                if (this.documentManager?.Password == null)
                    this.pdfLoadedDocument = new PdfLoadedDocument(stream);
                else
                    this.pdfLoadedDocument = new PdfLoadedDocument(stream, this.documentManager.Password);
            }
            // While the flatten flag is set, SaveAnnotations writes into the copy instead of the
            // open document, so this order must stay: set the flag, create the copy, then save.
            this.SaveAnnotations(cancellationToken);
            this.SaveCustomBookmarks();
            this.PreserveUnsupportedAnnotations();
            if (this.isFlattenRequiredOnSave)
                this.FlattenRelevantFormFieldsOnSave();
            if (this.isFlattenRequiredOnSave)
                this.pdfLoadedDocument?.Save(outputStream);
            else
            {
                if (documentManager != null)
                    this.documentManager.LoadedDocument?.Save(outputStream);
            }
            // The flag is reset and the copy is released on every successful save, so the next
            // save starts with no leftover state.
            this.isFlattenRequiredOnSave = false;
            // The output stream is rewound so the caller can read it from the start. The stream
            // must be seekable.
            outputStream.Position = 0;
            this.pdfLoadedDocument?.Dispose();
            this.pdfLoadedDocument = null;
        }

        /// <summary>
        /// Flattens the relevant form fields on save.
        /// </summary>   
        internal void FlattenRelevantFormFieldsOnSave()
        {
            if (this.FormFields != null)
            {
                foreach (FormField formField in this.FormFields)
                {
                    PdfLoadedField loadedField = formField.LoadedField;

                    if (documentManager != null && documentManager.LoadedDocument != null && pdfLoadedDocument != null)
                    {
                        // The index of the same field in the open document is used to find it in
                        // the copy, because the copy holds different field objects.
                        int fieldIndex = documentManager.LoadedDocument.Form.Fields.IndexOf(loadedField);
                        if (formField.FlattenOnSave)
                            pdfLoadedDocument.Form.Fields[fieldIndex].Flatten = formField.FlattenOnSave;
                    }
                }
            }
        }

        /// <summary>
        /// Save the custom bookmark to dictionary.
        /// </summary>
        private void SaveCustomBookmarks()
        {
            // Bookmarks are stored as "name/page," entries, for example "Intro/1,Summary/3,". Any
            // name containing "/" or "," would be split wrongly when GetLoadedCustomBookmarks
            // reads it back.
            string customBookmarks = string.Empty;
            if (this.CustomBookmarks != null && this.CustomBookmarks.Count > 0)
            {
                for (int i = 0; i < this.CustomBookmarks.Count; i++)
                {
                    string seperator = "/";
                    var combinedValues = new object[] { this.CustomBookmarks[i].Name, this.CustomBookmarks[i].PageNumber };
                    var combinedCustomBookmarksValue = string.Join(seperator, combinedValues);
                    customBookmarks += combinedCustomBookmarksValue + ",";
                }
                var catalog = documentManager?.LoadedDocument?.Catalog;
                if (catalog != null)
                {
                    PdfCatalogNames catalogNames = catalog.Names;
                    if (catalogNames == null)
                    {
                        // A names dictionary is created only when the catalog has none, and is
                        // then read again so the entry can be written into it.
                        catalog.CreateNamesIfNone();
                    }
                    catalogNames = catalog.Names;
                    catalogNames.m_dictionary["CustomBookmarks"] = new PdfReferenceHolder(new PdfString(customBookmarks));
                }
            }
        }
        /// <summary>
        /// Saves the PdfDocument through stream for printing.
        /// </summary>
        /// <param name="outputStream">The Stream object which indicates the stream to save the PdfDocument.</param>
        internal void SaveDocumentForPrinting(Stream outputStream, CancellationToken cancellationToken = default)
        {
            // Printing always works on a copy, so flattening form fields for print never changes
            // the open document.
            if (this.documentManager?.LoadedDocument != null)
            {
                this.SaveForm();
                MemoryStream stream = new MemoryStream();
                this.documentManager.LoadedDocument.Save(stream);
                stream.Position = 0;
                // A password-protected copy must be opened with the password. Its permissions and
                // passwords are then reset, so the printed output has no restrictions.
                if (this.documentManager.Password == null)
                {
                    this.pdfLoadedDocument = new PdfLoadedDocument(stream);
                }
                else
                {
                    this.pdfLoadedDocument = new PdfLoadedDocument(stream, this.documentManager.Password);
                    this.pdfLoadedDocument.Security.Permissions = PdfPermissionsFlags.Default;
                    this.pdfLoadedDocument.Security.UserPassword = string.Empty;
                    this.pdfLoadedDocument.Security.OwnerPassword = string.Empty;
                }
                // While isPrinting is set, SaveAnnotations and PreserveUnsupportedAnnotations
                // target the copy, so it must be set before those calls and cleared afterwards.
                this.isPrinting = true;
                this.SaveAnnotations(cancellationToken);
                this.PreserveUnsupportedAnnotations();
                if (this.pdfLoadedDocument.Form is not null)
                {
                    // All form fields in the print copy are flattened, so the printed output shows
                    // their current values as static content.
                    this.pdfLoadedDocument.Form.FlattenFields();
                }
                this.isPrinting = false;
                this.pdfLoadedDocument.Save(outputStream);
                outputStream.Position = 0;
                this.pdfLoadedDocument.Dispose();
                stream.Dispose();
            }
        }

        /// <summary>
        /// Saves the form fields.
        /// </summary>
        private void SaveForm()
        {
            if (this.FormFields != null)
            {
                foreach (FormField? formfield in this.FormFields)
                    formfield.Save();
            }
        }

        /// <summary>
        /// Preserve the unsupported annotations to dictionary.
        /// </summary>
        private void PreserveUnsupportedAnnotations()
        {
            if (this.unsupportedPdfAnnotations != null)
            {
                foreach (PdfAnnotation item in this.unsupportedPdfAnnotations)
                {
                    // Mark unsupported annotation as printable.
                    item.AnnotationFlags = PdfAnnotationFlags.Print;
                    item.SetAppearance(true);
                    if (this.isPrinting && documentManager != null && this.documentManager.LoadedDocument != null && this.pdfLoadedDocument != null)
                    {
                        // While printing, the matching annotation in the copy is located by its
                        // page index and annotation index in the open document.
                        PdfLoadedPage oldPage = item.LoadedPage;
                        int pageIndex = this.documentManager.LoadedDocument.Pages.IndexOf(oldPage);
                        int annotationIndex = this.documentManager.LoadedDocument.Pages[pageIndex].Annotations.IndexOf(item);
                        PdfLoadedPage? newPage = this.pdfLoadedDocument.Pages[pageIndex] as PdfLoadedPage;
                        PdfAnnotation? newAnnotation = null;
                        if (newPage != null)
                            newAnnotation = newPage.Annotations[annotationIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Saves the annotations on existing document.
        /// </summary>
        internal void SaveAnnotations(CancellationToken cancellationToken)
        {
            //if the user modified ink annotation might be  in edit mode so end that edit session while save.
            if (annotationMode == AnnotationMode.Ink)
                EndInkSession();
            if (this.Annotations != null)
            {
                foreach (var annotation in this.Annotations)
                {
                    if (cancellationToken.IsCancellationRequested)
                        return;
                    // The PDF page collection is zero-based while PageNumber is one-based.
                    var pageIndex = annotation.PageNumber - 1;
                    PdfLoadedPage? page = null;
                    if (isFlattenRequiredOnSave || isPrinting)
                        page = this.pdfLoadedDocument?.Pages[pageIndex] as PdfLoadedPage;
                    else
                    {
                        if (documentManager != null)
                            page = this.documentManager.LoadedDocument?.Pages[pageIndex] as PdfLoadedPage;
                    }
                    PdfAnnotation? systemAnnotation = null;                    
                    // An annotation that already exists in the PDF is updated in place through
                    // this map. Without an entry, SaveToPage creates a new PDF annotation, which
                    // is then added to the map.
                    if (PdfAnnotationMap != null && this.PdfAnnotationMap.ContainsKey(annotation))
                        systemAnnotation = this.PdfAnnotationMap[annotation];
                    //while flatten whole document, the needed annotation system is not retrieved form PdfAnnotationMap. Get the system annotation from pdfLoadedDocument
                    if ((isFlattenRequiredOnSave || isPrinting) && systemAnnotation != null && page != null && documentManager != null && documentManager.LoadedDocument != null)
                    {
                        int index = -1;
                        PdfLoadedPage? oldPage = this.documentManager.LoadedDocument.Pages[pageIndex] as PdfLoadedPage;
                        if (oldPage != null)
                            index = oldPage.Annotations.IndexOf(systemAnnotation);
                        if (index >= 0)
                            systemAnnotation = page.Annotations[index];
                    }
                    if (page != null)
                    {
                        var pdfAnnotation = annotation.SaveToPage(page, systemAnnotation, this.isPrinting);
                        if (PdfAnnotationMap != null && !PdfAnnotationMap.ContainsKey(annotation) && pdfAnnotation != null)
                            PdfAnnotationMap.Add(annotation, pdfAnnotation);
                    }
                }
            }
            // Deletions are applied after all saves, so annotations added during this save pass
            // are still in the map and can be found.
            this.RemoveDeletedAnnotationsFromDocument();
        }

        /// <summary>
        /// Removes deleted annotations from the PDF document before saving data to document.
        /// </summary>
        private void RemoveDeletedAnnotationsFromDocument()
        {
            if (this.removedPdfAnnotations != null && this.removedPdfAnnotations.Any())
            {
                foreach (var annotationToRemove in this.removedPdfAnnotations)
                {
                    if (this.PdfAnnotationMap != null)
                    {
                        // A removed PDF annotation is traced back to its viewer annotation to find
                        // the page it belongs to. If no map entry points to it, it is skipped
                        // without being removed.
                        Annotation annotationKey = this.PdfAnnotationMap.FirstOrDefault(x => x.Value == annotationToRemove).Key;
                        if (annotationKey != null)
                        {
                            int pageIndex = annotationKey.PageNumber - 1;
                            PdfLoadedPage? page = this.documentManager?.LoadedDocument?.Pages[pageIndex] as PdfLoadedPage;
                            if (page != null)
                            {
                                if ((this.isFlattenRequiredOnSave || this.isPrinting) && this.pdfLoadedDocument?.Pages[pageIndex] is PdfLoadedPage copyPage)
                                {
                                    int index = page.Annotations.IndexOf(annotationToRemove);
                                    if (index < 0)
                                        index = page.Annotations.ToList().FindIndex(x => x.Dictionary == annotationToRemove.Dictionary);
                                    if (index >= 0)
                                        copyPage.Annotations.Remove(copyPage.Annotations[index]);
                                }
                                // The annotation object may not be the exact instance held by the
                                // page, so when the direct lookup fails, the page annotations are
                                // compared by their underlying dictionary.
                                if (page.Annotations.Contains(annotationToRemove))
                                    page?.Annotations?.Remove(annotationToRemove);
                                else
                                {
                                    foreach (PdfLoadedAnnotation? savedAnnotation in page.Annotations)
                                    {
                                        if (savedAnnotation.Dictionary == annotationToRemove.Dictionary)
                                        {
                                            page.Annotations.Remove(savedAnnotation);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The pending removals are cleared after a single pass, so a removal is never
                // applied twice.
                this.removedPdfAnnotations.Clear();
            }
        }

        /// <summary>
        /// Method to update removed annotation list on the changes in the annotation.
        /// </summary>
        /// <param name="annotation">The <see cref="Annotation"/>.</param>
        /// <param name="isRemoved">The value to add or remove.</param>
        internal void UpdateRemovedAnnotationCollection(Annotation annotation, bool isRemoved)
        {
            // Only annotations that already exist in the PDF need tracking. An annotation that was
            // never saved has nothing to remove from the document.
            if (this.PdfAnnotationMap != null && this.PdfAnnotationMap.ContainsKey(annotation))
            {
                PdfAnnotation pdfAnnot = this.PdfAnnotationMap[annotation];
                // isRemoved = true marks the annotation for removal; false cancels a pending removal, for
                // example after an undo.
                if (isRemoved)
                {
                    if (this.removedPdfAnnotations != null && !this.removedPdfAnnotations.Contains(pdfAnnot))
                        this.removedPdfAnnotations?.Add(pdfAnnot);
                }
                else
                {
                    if (this.removedPdfAnnotations != null && this.removedPdfAnnotations.Contains(pdfAnnot))
                        this.removedPdfAnnotations?.Remove(pdfAnnot);
                }
            }
        }

        /// <summary>
        /// Export the annotations through stream.
        /// </summary>
        /// <param name="outputStream">The Stream object which indicates the stream to save the PdfDocument.</param>
        /// <param name="dataFormat">The annotation dataformat.</param>
        /// <param name="annotations">It contains the exported annotations.</param>
        internal void ExportAnnotations(Stream outputStream, AnnotationDataFormat dataFormat, CancellationToken cancellationToken, List<Annotation> annotations)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                documentManager?.CancelAnnotationsLoadingTask(false);
                if (annotations != null)
                {
                    // An empty selection writes nothing and leaves the output stream where it is;
                    // the rewind at the end is skipped as well.
                    if (annotations.Any() is false) return;

                    // A copy with all existing annotations removed is used, so the export holds
                    // only the requested annotations.
                    MemoryStream tempStream = new MemoryStream();
                    this.documentManager?.LoadedDocument?.Save(tempStream);
                    tempStream.Position = 0;
                    using (PdfLoadedDocument document = new PdfLoadedDocument(tempStream))
                    {
                        foreach (PdfLoadedPage page in document.Pages)
                        {
                            if (cancellationToken.IsCancellationRequested)
                                return;
                            page.Annotations.Clear();
                        }
                        foreach (var annotation in annotations)
                        {
                            if (cancellationToken.IsCancellationRequested)
                                return;
                            // PageNumber is one-based, and an annotation whose page number is
                            // outside the document makes this indexer throw.
                            if (document.Pages[annotation.PageNumber - 1] is PdfLoadedPage page)
                                annotation.SaveToPage(page, null, false);
                        }
                        document.Save(stream);
                    }
                }
                else
                {
                    // With no selection, all current annotations are written into the open
                    // document and exported from a fresh copy of it.
                    this.SaveAnnotations(cancellationToken);
                    this.documentManager?.LoadedDocument?.Save(stream);
                }
                if (stream.Length > 0)
                {
                    stream.Position = 0;
                    using (PdfLoadedDocument document = new PdfLoadedDocument(stream))
                    {
                        // On cancellation the method returns before rewinding the output stream.
                        if (cancellationToken.IsCancellationRequested)
                            return;
                        document.ExportAnnotations(outputStream, dataFormat);
                    }
                }
            }
            outputStream.Position = 0;
        }

        /// <summary>
        /// Export the form data through stream.
        /// </summary>
        /// <param name="outputStream">The Stream object which indicates the stream to export the form data.</param>
        /// <param name="dataFormat">The data format to export the form data.</param>
        internal void ExportFormData(Stream outputStream, DataFormat dataFormat, CancellationToken cancellationToken)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                if (this.documentManager?.LoadedDocument?.Form is not null)
                {
                    this.SaveForm();
                    this.documentManager?.LoadedDocument?.Save(stream);
                }
                if (stream.Length > 0)
                {
                    stream.Position = 0;
                    using (PdfLoadedDocument document = new PdfLoadedDocument(stream))
                    {
                        if (cancellationToken.IsCancellationRequested)
                            return;
                        // The export uses a fresh copy, so field values committed by SaveForm are
                        // included.
                        document.Form.ExportData(outputStream, dataFormat, "");
                    }
                }
            }
            outputStream.Position = 0;
        }

        /// <summary>
        /// Import the form data through stream.
        /// </summary>
        /// <param name="inputStream">The Stream object which indicates the stream to import the form data.</param>
        /// <param name="dataFormat">The data format to import the form data.</param>
        /// <param name="ignoreErrors">The boolean value to throw or skip the errors occurs during import.</param>
        internal void ImportFormData(Stream inputStream, DataFormat dataFormat, bool ignoreErrors, CancellationToken cancellationToken)
        {
            // Import reads from the start of the stream regardless of its current position.
            inputStream.Position = 0;
            ImportFormSettings settings = new ImportFormSettings();
            settings.DataFormat = dataFormat;
            settings.IgnoreErrors = ignoreErrors;
            this.documentManager?.LoadedDocument?.Form.ImportData(inputStream, settings);
            if (this.FormFields != null)
            {
                // Each field view reloads its value, because importing changes only the underlying
                // PDF fields.
                foreach (FormField? formField in this.FormFields)
                    formField.UpdateImportedValue();
            }
        }

        /// <summary>
        /// Imports the annotations from the annotation stream.
        /// </summary>
        /// <param name="inputStream">The stream containing the annotations to import.</param>
        /// <param name="dataFormat">The annotation data format of the stream to be imported.</param>
        internal List<Annotation> ImportAndGetAnnotations(Stream inputStream, AnnotationDataFormat dataFormat, CancellationToken cancellationToken)
        {
            List<Annotation> importedAnnotations = new List<Annotation>();
            // Imported annotations are added to the open document, then each page is scanned and
            // the annotations that were already mapped before the import are skipped.
            this.documentManager?.LoadedDocument?.ImportAnnotations(inputStream, dataFormat);
            PdfLoadedPageCollection? pages = this.documentManager?.LoadedDocument?.Pages;
            for (int pageIndex = 0; pageIndex < pages?.Count; pageIndex++)
            {
                PdfPageBase? page = pages?[pageIndex];
                if (page != null)
                {
                    var previousannotations = this.GetImportedAnnotationsFromPage(page, pageIndex + 1, cancellationToken);
                    if (cancellationToken.IsCancellationRequested)
                        return importedAnnotations;
                    if (previousannotations.Count > 0)
                        importedAnnotations.AddRange(previousannotations);
                }
            }
            return importedAnnotations;
        }

        /// <summary>
        /// Gets the imported annotations from a page.
        /// </summary>
        /// <param name="page">The <see cref="PdfPageBase"/> instance containing the page.</param>
        /// <param name="pageNumber">The page number of annotations.</param>
        /// <returns>A List of <see cref="Annotation"/> instance from the page.</returns>
        internal List<Annotation> GetImportedAnnotationsFromPage(PdfPageBase page, int pageNumber, CancellationToken cancellationToken)
        {
            List<Annotation> annotations = new List<Annotation>();
            var pageAnnotations = page.Annotations;
            foreach (PdfAnnotation annotation in pageAnnotations)
            {
                // Links are handled as LinkView objects, not as editable annotations.
                if (!IsLinkAnnotation(annotation) && !IsExistentBeforeImporting(annotation))
                {
                    Annotation? annotationObject = CreateExistingAnnotation(annotation, pageNumber);
                    if (cancellationToken.IsCancellationRequested)
                        return annotations;
                    if (annotationObject != null && !annotationObject.Hidden)
                    {
                        annotations.Add(annotationObject);
                    }
                }
            }
            return annotations;
        }

        /// <summary>
        /// Determines whether the given PDF annotation existed before importing or not.
        /// </summary>
        /// <param name="pdfAnnotation">The PDF annotation to check.</param>
        /// <returns><c>true</c> if the PDF annotation existed before importing; otherwise, <c>false</c>.</returns>
        private bool IsExistentBeforeImporting(PdfAnnotation pdfAnnotation)
        {
            if (this.PdfAnnotationMap != null)
            {
                foreach (var annotationMap in this.PdfAnnotationMap)
                {
                    // Entries are compared by their underlying PDF dictionary, because the wrapper
                    // objects for the same annotation can be different instances.
                    if (annotationMap.Value.Dictionary == pdfAnnotation.Dictionary)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Get the form field from PdfLoadedField based on its type.
        /// </summary>
        /// <param name="loadedField">The <see cref="PdfLoadedField"/> to convert.</param>
        /// <param name="pageIndex">The page index of field.</param>
        /// <returns>A <see cref="FormField"/> based on the <see cref="PdfLoadedField"/></returns>
        private FormField? GetFormField(PdfLoadedField loadedField, int pageIndex, CancellationToken cancellationToken)
        {
            // When no document manager is set, the default multiplier from AnnotationConstants is
            // used.
            double pageMultiplier = (this.documentManager != null) ? documentManager.PageSizeMultiplier : AnnotationConstants.PageSizeMultiplier;
            // The cases are checked in order, so a field type derived from another type must be
            // listed before its base type to be matched.
            switch (loadedField)
            {
                case PdfLoadedTextBoxField textBox:
                    return new TextFormField(textBox, pageIndex, pageMultiplier, cancellationToken);
                case PdfLoadedComboBoxField comboBox:
                    return new ComboBoxFormField(comboBox, pageIndex, pageMultiplier, cancellationToken);
                case PdfLoadedRadioButtonListField radioButton:
                    return new RadioButtonFormField(radioButton, pageIndex, pageMultiplier, cancellationToken);
                case PdfLoadedCheckBoxField checkBox:
                    return new CheckboxFormField(checkBox, pageIndex, pageMultiplier, cancellationToken);
                case PdfLoadedListBoxField listBox:
                    return new ListBoxFormField(listBox, pageIndex, pageMultiplier, cancellationToken);
                case PdfLoadedSignatureField signature:
                    return new SignatureFormField(signature, pageIndex, pageMultiplier, cancellationToken);
                case PdfLoadedButtonField button:
                    return new ButtonFormField(button, pageIndex, pageMultiplier, cancellationToken);
            }

            return null;
        }

        /// <summary>
        /// Load the form fields for specified pages.
        /// </summary>
        /// <param name="loadedDocument">The document to retrieve form fields.</param>
        internal void LoadFormFields(PdfLoadedDocument loadedDocument, CancellationToken cancellationToken)
        {
            if (!cancellationToken.IsCancellationRequested)
            {
                if (loadedDocument.Form != null)
                {
                    PdfLoadedFormFieldCollection? loadedFields = loadedDocument.Form.Fields;
                    foreach (PdfLoadedField loadedField in loadedFields)
                    {
                        if (cancellationToken.IsCancellationRequested)
                            return;
                        // The page index is zero-based. A field whose page is not in the document
                        // gets -1.
                        int pageIndex = loadedDocument.Pages.IndexOf(loadedField.Page);
                        var formField = this.GetFormField(loadedField, pageIndex, cancellationToken);
                        if (formField is not null)
                        {
                            formField.PropertyChanged += FormField_PropertyChanged;
                            formField.FormFieldFocusChanged += FormField_FormFieldFocusChanged;
                            if (formField is TextFormField textFormField)
                            {
                                foreach (Widget widget in textFormField.Widgets)
                                {
                                    widget.AndroidKeyboardAppeared += TextFormItem_AndroidKeyboardAppeared;
                                    widget.AndroidKeyboardDisappeared += TextFormItem_AndroidKeyboardDisappeared;
                                }
                            }
                            if (loadedField.Dictionary.ContainsKey("CustomData"))
                            {
                                formField.CustomData = loadedField.GetValue("CustomData");
                            }
                            // Fields and widgets are added under locks because readers copy these
                            // collections from other threads.
                            lock (formFieldLock)
                            {
                                FormFields?.Add(formField);
                            }
                            // Widgets of a signed signature field are not added to FormWidgets, so
                            // they are never shown as interactive widgets.
                            if (!(loadedField is PdfLoadedSignatureField loadedSignatureField && loadedSignatureField.IsSigned))
                            {
                                foreach (Widget widget in formField.Widgets)
                                {
                                    widget.PropertyChanged += Widget_PropertyChanged;
                                    lock (formWidgetsLock)
                                    {
                                        FormWidgets?.Add(widget);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="TextBoxKeyBoardAppeared"/> event of the textbox form field.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The <see cref="AndroidKeyboardEventArgs"/> instance containing the event data.</param>
        private void TextFormItem_AndroidKeyboardAppeared(object? sender, AndroidKeyboardEventArgs e)
        {
            this.TextBoxKeyBoardAppeared?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles the <see cref="TextBoxKeyBoardDisappeared"/> event of the textbox form field.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The <see cref="AndroidKeyboardEventArgs"/> instance containing the event data.</param>
        private void TextFormItem_AndroidKeyboardDisappeared(object? sender, AndroidKeyboardEventArgs e)
        {
            this.TextBoxKeyBoardDisappeared?.Invoke(sender, e);
        }

        /// <summary>
        /// To check whether existing signature field signed.
        /// </summary>
        /// <param name="annotation">The <see cref="Annotation"/> which is checking.</param>
        private void CheckInkOverlapsSignatureField(Annotation annotation)
        {
            if (this.FormFields != null)
            {
                List<FormField> fieldCollection = new List<FormField>();
                // The collection is copied under the lock, and the loop below runs on that copy.
                lock (formFieldLock)
                {
                    fieldCollection = FormFields.ToList<FormField>();
                }
                IEnumerable<FormField> fields = fieldCollection.Where(x => x is SignatureFormField && x.PageNumber == annotation.PageNumber);
                foreach (FormField field in fields)
                {
                    RectF signBounds = annotation.BoundingBox;
                    // The annotation bounds are shrunk by 5 on each side, so an annotation that
                    // slightly overlaps the field edge still counts as inside it. For example, a
                    // box of (10, 10, 100, 50) becomes (15, 15, 90, 40). Only the first widget of
                    // the field is tested.
                    RectF signatureBounds = new RectF(signBounds.X + 5, signBounds.Y + 5, signBounds.Width - 10, signBounds.Height - 10);

                    if (field is SignatureFormField inkFormField && inkFormField.Widgets[0].Bounds.Contains(signatureBounds))
                    {
                        inkFormField.SetSignature(annotation);
                    }
                }
            }
        }
        /// <summary>
        /// Loads annotations from a given page and adds them to page view.
        /// </summary>
        /// <param name="page">The <see cref="PdfPageBase"/> to load the annotations.</param>
        /// <param name="requestedPageNumber">The page number for loading annotations.</param>
        internal void LoadAnnotations(PdfPageBase page, int requestedPageNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            var pageNumber = requestedPageNumber;
            // A page is parsed only once: a page that is already parsed, or being parsed, is
            // skipped. The check and the add run under one lock, so only one thread can pass it.
            lock (this.loackForAnnotationParsing)
            {
                if ((this.parsedAnnotationPageNumbers != null && this.parsedAnnotationPageNumbers.Contains(pageNumber)) || (this.parsingAnnotationPageNumbers != null && this.parsingAnnotationPageNumbers.Contains(pageNumber)))
                    return;
                this.parsingAnnotationPageNumbers?.Add(pageNumber);
            }

            List<Annotation> annotations = new List<Annotation>();
            if (this.FormWidgets != null)
            {
                List<Widget> widgetCollection = new List<Widget>();
                lock (formWidgetsLock)
                {
                    widgetCollection = FormWidgets.ToList<Widget>();
                }
                // Annotation z-order starts after the number of form widgets on this page, so
                // annotations stack above the fields. For example, with 3 widgets the first
                // annotation gets z-order 3.
                int zOrder = widgetCollection.Where(x => x.PageIndex == pageNumber - 1).Count();

                foreach (PdfAnnotation annotation in page.Annotations)
                {
                    // On cancellation the page leaves the parsing list without being marked as
                    // parsed, so a later RenderAnnotations call parses it again.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        lock (this.loackForAnnotationParsing)
                        {
                            foreach (Annotation added in annotations)
                                this.annotationsList.Remove(added);
                            this.parsingAnnotationPageNumbers?.Remove(pageNumber);
                        }
                        return;
                    }
                    if (!IsLinkAnnotation(annotation))
                    {
                        Annotation? annotationObject = CreateExistingAnnotation(annotation, pageNumber);
                        if (annotationObject != null)
                        {
                            annotationObject.ZOrder = zOrder++;
                            if (annotationObject is InkAnnotation || annotationObject is StampAnnotation)
                            {
                                CheckInkOverlapsSignatureField(annotationObject);
                            }
                            if (!annotationObject.Hidden)
                            {
                                annotations.Add(annotationObject);
                                lock (this.loackForAnnotationParsing)
                                {
                                    annotationsList.Add(annotationObject);
                                }
                            }
                        }
                    }
                }

                //collect the backup annotation.
                if (this.BackupAnnotation != null)
                {
                    // Backup annotations for this page are added after the parsed ones and take
                    // the z-order numbers that follow.
                    foreach (Annotation annotation in this.BackupAnnotation)
                    {
                        if (annotation.PageNumber == pageNumber)
                        {
                            if (annotation != null)
                            {
                                annotation.ZOrder = zOrder++;
                                if (annotation is InkAnnotation || annotation is StampAnnotation)
                                {
                                    CheckInkOverlapsSignatureField(annotation);
                                }
                                if (!annotation.Hidden)
                                {
                                    annotations.Add(annotation);
                                    lock (this.loackForAnnotationParsing)
                                    {
                                        annotationsList.Add(annotation);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            lock (this.loackForAnnotationParsing)
            {
                // The first collected list for a page is kept, and a later parse does not overwrite
                // it.
                if (!this.pageWiseAnnotations.ContainsKey(pageNumber))
                {
                    this.pageWiseAnnotations[pageNumber] = annotations;
                }
                // The page is marked as parsed before it leaves the parsing list, so a waiter never
                // sees it as neither parsed nor parsing.
                this.parsedAnnotationPageNumbers?.Add(pageNumber);
                this.parsingAnnotationPageNumbers?.Remove(pageNumber);
                // The public collection is replaced, not updated. Anyone holding the old instance does
                // not see later changes, and handlers attached to its collection events are lost.
                this.Annotations = new ObservableCollection<Annotation>(annotationsList);
            }
        }

        /// <summary>
        /// Adds the annotation to annotations list.
        /// </summary>
        /// <param name="annotation">The <see cref="Annotation"/> to add annotations list.</param>
        internal void AddToAnnotationsList(Annotation annotation)
        {
            // Duplicates are ignored, so repeated calls leave one entry for each annotation.
            lock (this.loackForAnnotationParsing)
            {
                if (!this.annotationsList.Contains(annotation))
                    this.annotationsList.Add(annotation);
            }
        }

        /// <summary>
        /// Removes the annotation from the annotations list.
        /// </summary>
        /// <param name="annotation">The <see cref="Annotation"/> to remove from annotations list.</param>
        internal void RemoveFromAnnotationsList(Annotation annotation)
        {
            lock (this.loackForAnnotationParsing)
            {
                if (this.annotationsList.Contains(annotation))
                    this.annotationsList.Remove(annotation);
            }
        }

        /// <summary>
        /// Gets the loaded custom bookmarks from dictionary.
        /// </summary>
        internal void GetLoadedCustomBookmarks()
        {
            if (this.documentManager != null && this.documentManager.LoadedDocument != null)
            {
                var catalog = this.documentManager.LoadedDocument.Catalog;
                if (catalog != null)
                {
                    PdfCatalogNames? catalogNames = catalog.Names;
                    if (catalogNames != null)
                    {
                        foreach (var dictionaryItem in catalogNames.m_dictionary.Items)
                        {
                            // Reads the "CustomBookmarks" entry in the "name/page," format written
                            // by SaveCustomBookmarks. Entries with an empty name or a page that is
                            // not a number are skipped.
                            if (dictionaryItem.Key.Value == "CustomBookmarks")
                            {
                                if (dictionaryItem.Value is not PdfReferenceHolder storedCustomBookmarkValue || storedCustomBookmarkValue.Object is not PdfString storedCustomBookmarkName || storedCustomBookmarkName.Value == null)
                                    continue;
                                List<string> customBookmarkValues = storedCustomBookmarkName.Value.Split(',').ToList();
                                foreach (string customBookmark in customBookmarkValues)
                                {
                                    List<string> combinedValues = customBookmark.Split("/").ToList();
                                    if (combinedValues.Count >= 2 && combinedValues[0] != string.Empty)
                                    {
                                        string name = combinedValues[0];
                                        string pageNumber = combinedValues[1];
                                        if (int.TryParse(pageNumber, out int parsedPageNumber))
                                            this.CustomBookmarks?.Add(new Bookmark(name, parsedPageNumber));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Map the given <see cref="PdfAnnotation"/> to <see cref="Annotation"/>.
        /// </summary>
        /// <param name="annotation">The <see cref="Annotation"/> to map.</param>
        /// <param name="pdfAnnotation">The PdfAnnotation to map.</param>
        internal void MapAnnotationToPdfAnnotation(Annotation annotation, PdfAnnotation pdfAnnotation)
        {
            // Dictionary.Add throws if the annotation is already mapped.
            this.PdfAnnotationMap?.Add(annotation, pdfAnnotation);
        }

        /// <summary>
        /// To check whether annotation is Link annotation or not.
        /// </summary>
        /// <param name="pdfAnnotation">The <see cref="PdfAnnotation"/> which is checkinging.</param>
        private bool IsLinkAnnotation(PdfAnnotation pdfAnnotation)
        {
            // These types are excluded from editable annotations. Links are rendered separately
            // through GetLinkViews.
            return (pdfAnnotation is PdfLoadedDocumentLinkAnnotation) || (pdfAnnotation is PdfLoadedWebLinkAnnotation) || (pdfAnnotation is PdfLoadedTextWebLinkAnnotation) || (pdfAnnotation is PdfLoadedFileLinkAnnotation) ||
                (pdfAnnotation is PdfUriAnnotation) || (pdfAnnotation is PdfLoadedUriAnnotation);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Annotation"/> class based on an existing <see cref="PdfLoadedAnnotation"/>.
        /// </summary>
        /// <param name="pdfAnnotation">The existing <see cref="PdfLoadedAnnotation"/>.</param>
        /// <param name="pageNumber">The page number of the <see cref="Annotation"/> object.</param>
        private Annotation? CreateExistingAnnotation(PdfAnnotation pdfAnnotation, int pageNumber)
        {
            Annotation? annotation = null;
            PdfLoadedAnnotation? loadedAnnotation = pdfAnnotation as PdfLoadedAnnotation;
            if (loadedAnnotation == null)
                return null;
            Microsoft.Maui.Graphics.RectF bounds = new Microsoft.Maui.Graphics.RectF(loadedAnnotation.Bounds.X, loadedAnnotation.Bounds.Y, loadedAnnotation.Bounds.Width, loadedAnnotation.Bounds.Height);
            if (loadedAnnotation is PdfLoadedStyledAnnotation styledLoadedAnnotation)
            {
                bounds = new Microsoft.Maui.Graphics.RectF(styledLoadedAnnotation.ObtainBounds().X, styledLoadedAnnotation.ObtainBounds().Y, styledLoadedAnnotation.ObtainBounds().Width, styledLoadedAnnotation.ObtainBounds().Height);
            }
            // All bounds are converted to the rotated page orientation, so the viewer shows them
            // as they appear on screen.
            bounds = ConversionUtil.AdjustForRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, bounds);
            if (loadedAnnotation is PdfLoadedRectangleAnnotation || loadedAnnotation is PdfLoadedSquareAnnotation)
            {
                annotation = new SquareAnnotation(bounds, pageNumber);
            }
            else if (loadedAnnotation is PdfLoadedCircleAnnotation || loadedAnnotation is PdfLoadedEllipseAnnotation)
            {
                annotation = new CircleAnnotation(bounds, pageNumber);
            }
            else if (loadedAnnotation is PdfLoadedLineAnnotation lineAnnotation)
            {
                float[] startEndPoints = new float[4];
                PdfLoadedPage page = lineAnnotation.Page;
                SizeF pageSize = page.Size;
                startEndPoints[0] = lineAnnotation.LinePoints[0];
                // Line points use the PDF origin at the bottom-left, so Y is flipped against the
                // page height to get a top-left origin. For example, on a page 792 high, Y = 700
                // becomes 92.
                startEndPoints[1] = pageSize.Height - lineAnnotation.LinePoints[1];
                startEndPoints[2] = lineAnnotation.LinePoints[2];
                startEndPoints[3] = pageSize.Height - lineAnnotation.LinePoints[3];
                Point tapPoint1 = ConversionUtil.AdjustForRotation(pageSize.Width, pageSize.Height, page.Rotation, startEndPoints[0], startEndPoints[1]);
                Point tapPoint2 = ConversionUtil.AdjustForRotation(pageSize.Width, pageSize.Height, page.Rotation, startEndPoints[2], startEndPoints[3]);
                tapPoint1 = new Point(tapPoint1.X, tapPoint1.Y);
                tapPoint2 = new Point(tapPoint2.X, tapPoint2.Y);
                startEndPoints[0] = (float)tapPoint1.X;
                startEndPoints[1] = (float)tapPoint1.Y;
                startEndPoints[2] = (float)tapPoint2.X;
                startEndPoints[3] = (float)tapPoint2.Y;
                if (lineAnnotation.EndLineStyle == PdfLineEndingStyle.OpenArrow)
                    annotation = new LineAnnotation(startEndPoints, pageNumber, bounds, LineEndingStyle.Open);
                else
                    annotation = new LineAnnotation(startEndPoints, pageNumber, bounds, LineEndingStyle.None);
            }
            else if (loadedAnnotation is PdfLoadedPolyLineAnnotation polyLineAnnotation)
            {
                List<Microsoft.Maui.Graphics.PointF> linePoints = new List<Microsoft.Maui.Graphics.PointF>();
                int[] points = polyLineAnnotation.PolylinePoints;
                PdfLoadedPage page = polyLineAnnotation.Page;
                SizeF pageSize = page.Size;
                // Points are read as X, Y pairs; a trailing odd value is ignored.
                double length = points.Length - 1;
                for (int j = 0; j < length; j += 2)
                {
                    Microsoft.Maui.Graphics.PointF point = new Microsoft.Maui.Graphics.PointF(points[j], pageSize.Height - points[j + 1]);
                    Microsoft.Maui.Graphics.PointF tappedPoint1 = ConversionUtil.AdjustForRotation(pageSize.Width, pageSize.Height, page.Rotation, point.X, point.Y);
                    tappedPoint1 = new Microsoft.Maui.Graphics.PointF(tappedPoint1.X, tappedPoint1.Y);
                    linePoints.Add(tappedPoint1);
                }
                // Only the last point is removed when it repeats the one before it, which happens
                // with closed or double-clicked ends.
                if (linePoints.Count >= 2 && linePoints[linePoints.Count - 1] == linePoints[linePoints.Count - 2])
                    linePoints.RemoveAt(linePoints.Count - 1);
                annotation = new PolylineAnnotation(linePoints, pageNumber, polyLineAnnotation.Border.Width);
            }
            else if (loadedAnnotation is PdfLoadedPolygonAnnotation polygonAnnotation)
            {
                List<Microsoft.Maui.Graphics.PointF> linePoints = new List<Microsoft.Maui.Graphics.PointF>();
                int[] doublePoints = polygonAnnotation.PolygonPoints;
                PdfLoadedPage page = polygonAnnotation.Page;
                SizeF pageSize = page.Size;
                double length = doublePoints.Length - 1;
                for (int j = 0; j < length; j += 2)
                {
                    Microsoft.Maui.Graphics.PointF point = new Microsoft.Maui.Graphics.PointF(doublePoints[j], pageSize.Height - doublePoints[j + 1]);
                    Microsoft.Maui.Graphics.PointF tappedPoint = ConversionUtil.AdjustForRotation(pageSize.Width,
                                                                                                  pageSize.Height,
                                                                                                  page.Rotation,
                                                                                                  point.X, point.Y);
                    tappedPoint = new Microsoft.Maui.Graphics.PointF(tappedPoint.X, tappedPoint.Y);
                    // Duplicate vertices are removed anywhere in the polygon, not only at the end.
                    if (!linePoints.Contains(tappedPoint))
                        linePoints.Add(tappedPoint);
                }
                annotation = new PolygonAnnotation(linePoints, pageNumber, polygonAnnotation.Border.BorderLineWidth);
            }
            else if (loadedAnnotation is PdfLoadedInkAnnotation inkAnnotation)
            {
                // This change to bounds is not passed to the ink annotation, which is built from
                // the ink points only.
                if (bounds.Y < 0)
                {
                    bounds.Y = 0;
                }
                annotation = new InkAnnotation(inkAnnotation.BorderWidth, inkAnnotation.InkPointsCollection, pageNumber, inkAnnotation.Page.Size.Height);
                PdfLoadedPage page = inkAnnotation.Page;
                // Unrotated pages keep the points produced by the InkAnnotation constructor; other
                // pages get each point rotated.
                if (page.Rotation != PdfPageRotateAngle.RotateAngle0)
                {
                    List<List<float>> rotatedPointsCollection = new List<List<float>>();
                    if (annotation is InkAnnotation newInkAnnotation)
                    {
                        foreach (List<float> innerList in newInkAnnotation.PointsCollection)
                        {
                            List<float> rotatedInnerList = new List<float>();
                            for (int pointIndex = 0; pointIndex < innerList.Count; pointIndex += 2)
                            {
                                Point rotatedPoint = ConversionUtil.AdjustForRotation(page.Size.Width, page.Size.Height, page.Rotation, innerList[pointIndex], innerList[pointIndex + 1]);
                                rotatedPoint = new Point(rotatedPoint.X, rotatedPoint.Y);
                                rotatedInnerList.Add((float)rotatedPoint.X);
                                rotatedInnerList.Add((float)rotatedPoint.Y);
                            }
                            rotatedPointsCollection.Add(rotatedInnerList);
                        }
                        newInkAnnotation.SetRotatedPointsCollection(rotatedPointsCollection);
                    }
                }
            }
            else if (loadedAnnotation is PdfLoadedRubberStampAnnotation rubberStampAnnotation)
            {
                Stream?[]? images = null;
                images = rubberStampAnnotation.GetImages();
                // A stamp with an image uses its first image. Without an image, only a recognized
                // standard stamp name is accepted. In any other case no annotation is created, and
                // the stamp is also not kept with the unsupported annotations.
                if (images != null && images.Length > 0)
                {
                    if (images[0] != null)
                    {
                        annotation = new StampAnnotation(images[0], pageNumber, bounds);
                    }
                }
                else
                {
                    PdfLoadedRubberStampAnnotation rubberStamp = rubberStampAnnotation as PdfLoadedRubberStampAnnotation;
                    if (rubberStamp.Dictionary.ContainsKey("Name"))
                    {
                        var value = rubberStamp.Dictionary.Items[new PdfName("Name")].ToString();
                        if (value != null && IsValidIconName(value))
                        {
                            annotation = new StampAnnotation(bounds, pageNumber, rubberStamp);
                        }
                    }
                }
            }
            else if (loadedAnnotation is PdfLoadedTextMarkupAnnotation textMarkupAnnotation)
            {
                RectF startBounds = RectF.Zero;
                if (loadedAnnotation is PdfLoadedStyledAnnotation loadedStyledAnnotation)
                {
                    startBounds = ConversionUtil.ConvertRectangleFToRectF(loadedStyledAnnotation.ObtainBounds());
                    startBounds = ConversionUtil.AdjustForRotation(loadedStyledAnnotation.Page.Size.Width, loadedStyledAnnotation.Page.Size.Height, loadedStyledAnnotation.Page.Rotation, startBounds);
                }
                PdfTextMarkupAnnotationType textMarkupType = textMarkupAnnotation.TextMarkupAnnotationType;
                List<Syncfusion.Drawing.RectangleF> boundsCollection = textMarkupAnnotation.BoundsCollection;
                List<Microsoft.Maui.Graphics.RectF> rects = new List<Microsoft.Maui.Graphics.RectF>();
                PdfLoadedPage page = textMarkupAnnotation.Page;
                SizeF pageSize = page.Size;
                foreach (Syncfusion.Drawing.RectangleF rect in boundsCollection)
                {
                    Microsoft.Maui.Graphics.RectF newRect = ConversionUtil.ConvertRectangleFToRectF(rect);
                    newRect = ConversionUtil.AdjustForRotation(pageSize.Width, pageSize.Height, page.Rotation, newRect);
                    Point loc = new Point(newRect.X, newRect.Y);
                    rects.Add(new Microsoft.Maui.Graphics.RectF((float)loc.X, (float)loc.Y, newRect.Width, newRect.Height));
                }
                List<Microsoft.Maui.Graphics.RectF> markupRects = new List<Microsoft.Maui.Graphics.RectF>();
                for (int r = 0; r < rects.Count; r++)
                {
                    Microsoft.Maui.Graphics.RectF newRect = new Microsoft.Maui.Graphics.RectF(rects[r].X, rects[r].Y, rects[r].Width, rects[r].Height);
                    markupRects.Add(newRect);
                }
                // A text markup annotation's bounds are the union of its rotated text rectangles.
                bounds = ConversionUtil.GetBoundingBox(markupRects);
                switch (textMarkupType)
                {
                    case PdfTextMarkupAnnotationType.Highlight:
                        annotation = new HighlightAnnotation(pageNumber, rects, bounds) { Rotation = page.Rotation };
                        break;
                    case PdfTextMarkupAnnotationType.Underline:
                        annotation = new UnderlineAnnotation(pageNumber, rects, bounds) { Rotation = page.Rotation };
                        break;
                    case PdfTextMarkupAnnotationType.Squiggly:
                        annotation = new SquigglyAnnotation(pageNumber, rects, bounds) { Rotation = page.Rotation };
                        break;
                    case PdfTextMarkupAnnotationType.StrikeOut:
                        annotation = new StrikeOutAnnotation(pageNumber, rects, bounds) { Rotation = page.Rotation };
                        break;
                }
            }
            else if (loadedAnnotation is PdfLoadedPopupAnnotation popupAnnotation)
            {
                if (loadedAnnotation is PdfLoadedStyledAnnotation loadedStyledAnnotation)
                {
                    RectangleF currentBounds = loadedStyledAnnotation.ObtainBounds();
                    bounds = new Microsoft.Maui.Graphics.RectF(currentBounds.X, currentBounds.Y, currentBounds.Width, currentBounds.Height);
                }
                PdfLoadedPage page = popupAnnotation.Page;
                bounds = AdjustForStickyRotation(page.Size.Width, page.Size.Height, page.Rotation, bounds);
                annotation = new StickyNoteAnnotation(pageNumber, bounds, popupAnnotation.Text, popupAnnotation.Icon);
                var culture = System.Globalization.CultureInfo.CurrentCulture;
                string dateTimePattern = culture.DateTimeFormat.ShortDatePattern + " " + culture.DateTimeFormat.ShortTimePattern;
                (annotation as StickyNoteAnnotation).DateTime = popupAnnotation.ModifiedDate.ToString(dateTimePattern, culture);
                (annotation as StickyNoteAnnotation).Author = popupAnnotation.Author;
            }
            else if (loadedAnnotation is PdfLoadedFreeTextAnnotation freeTextAnnotation)
            {
                if (loadedAnnotation is PdfLoadedStyledAnnotation loadedStyledAnnotation)
                {
                    RectangleF currentBounds = loadedStyledAnnotation.ObtainBounds();
                    bounds = new Microsoft.Maui.Graphics.RectF(currentBounds.X, currentBounds.Y, currentBounds.Width, currentBounds.Height);
                }
                bounds = AdjustForFreeTextRotation(freeTextAnnotation.Page.Size.Width, freeTextAnnotation.Page.Size.Height, freeTextAnnotation.Page.Rotation, bounds);
                annotation = new FreeTextAnnotation(freeTextAnnotation.Text, pageNumber, bounds);
            }
            else
            {
                // Unsupported annotations are kept so they can be written back on save and print
                // without being shown in the viewer.
                unsupportedPdfAnnotations?.Add(pdfAnnotation);
            }
            if (annotation != null)
            {
                // Handlers are attached here and in OnAnnotationAdded, so an annotation that
                // passes through both gets its events raised twice.
                annotation.PropertyChanging += Annotation_PropertyChanging;
                annotation.PropertyChanged += Annotation_PropertyChanged;
                if (pdfAnnotation.Dictionary.ContainsKey("CustomData"))
                {
                    annotation.CustomData = loadedAnnotation.GetValues("CustomData").FirstOrDefault();
                }
                annotation.SetName(pdfAnnotation.Name);
                if (annotation is InkAnnotation inkAnnotation)
                    inkAnnotation.SetThickness(pdfAnnotation.Border.Width);
                else if (annotation is ShapeAnnotation shapeAnnotation)
                {
                    shapeAnnotation.SetThickness(pdfAnnotation.Border.Width);
                    SetBorderStyle(shapeAnnotation, loadedAnnotation);
                }
                annotation.SetColor(new Microsoft.Maui.Graphics.Color(pdfAnnotation.Color.R, pdfAnnotation.Color.G, pdfAnnotation.Color.B, pdfAnnotation.Color.A));
                annotation.SetFillColor(new Microsoft.Maui.Graphics.Color(pdfAnnotation.InnerColor.R, pdfAnnotation.InnerColor.G, pdfAnnotation.InnerColor.B, pdfAnnotation.InnerColor.A));
                annotation.SetOpacity(pdfAnnotation.Opacity);
                // Locking is recognized only when the flags are exactly Print and Locked; any
                // extra flag leaves the annotation unlocked.
                if (pdfAnnotation.AnnotationFlags == (PdfAnnotationFlags.Print | PdfAnnotationFlags.Locked))
                    annotation.SetIsLocked(true);
                if (annotation is FreeTextAnnotation freeTextAnnotation && loadedAnnotation is PdfLoadedFreeTextAnnotation loadedFreeTextAnnotation)
                {
                    // Free text that does not rotate by itself follows the page rotation. Text
                    // with its own rotation is shown with rotation 0.
                    if (loadedFreeTextAnnotation.Rotate == PdfAnnotationRotateAngle.RotateAngle0)
                        freeTextAnnotation.SetFreeTextRotation(loadedAnnotation.Page.Rotation);
                    else
                        freeTextAnnotation.FreeTextRotation = 0;
                    freeTextAnnotation.IsNewlyAdded = false;
                    freeTextAnnotation.SetBorderThickness(pdfAnnotation.Border.Width);
                    freeTextAnnotation.SetTextSize(loadedFreeTextAnnotation.Font.Size);
                    // Typewriter free text has no fill or border, so only the text colour is
                    // applied. For other free text, the annotation colour is used as the fill.
                    if (loadedFreeTextAnnotation.AnnotationIntent == PdfAnnotationIntent.FreeTextTypeWriter)
                    {
                        annotation.SetColor(new Microsoft.Maui.Graphics.Color(loadedFreeTextAnnotation.TextMarkupColor.R, loadedFreeTextAnnotation.TextMarkupColor.G, loadedFreeTextAnnotation.TextMarkupColor.B, loadedFreeTextAnnotation.TextMarkupColor.A));
                    }
                    else
                    {
                        annotation.SetColor(new Microsoft.Maui.Graphics.Color(loadedFreeTextAnnotation.TextMarkupColor.R, loadedFreeTextAnnotation.TextMarkupColor.G, loadedFreeTextAnnotation.TextMarkupColor.B, loadedFreeTextAnnotation.TextMarkupColor.A)); ;
                        annotation.SetFillColor(new Microsoft.Maui.Graphics.Color(pdfAnnotation.Color.R, pdfAnnotation.Color.G, pdfAnnotation.Color.B, pdfAnnotation.Color.A));
                        freeTextAnnotation.SetBorderColor(new Microsoft.Maui.Graphics.Color(loadedFreeTextAnnotation.BorderColor.R, loadedFreeTextAnnotation.BorderColor.G, loadedFreeTextAnnotation.BorderColor.B, loadedFreeTextAnnotation.BorderColor.A));
                    }
                }
                if (annotation is StickyNoteAnnotation)
                {
                    if (pdfAnnotation.AnnotationFlags == (PdfAnnotationFlags.Print | PdfAnnotationFlags.NoZoom | PdfAnnotationFlags.NoRotate | PdfAnnotationFlags.Locked))
                        annotation.SetIsLocked(true);
                    if (pdfAnnotation.AnnotationFlags == (PdfAnnotationFlags.Hidden | PdfAnnotationFlags.NoZoom | PdfAnnotationFlags.NoRotate))
                        annotation.Hidden = true;
                }
                // Only annotations whose flags are exactly Hidden are treated as hidden.
                if (pdfAnnotation.AnnotationFlags == PdfAnnotationFlags.Hidden)
                    annotation.Hidden = true;
                // Every created annotation is mapped, including hidden ones, so saving updates it
                // in place instead of adding a copy.
                MapAnnotationToPdfAnnotation(annotation, pdfAnnotation);
            }
            return annotation;
        }
        /// <summary>
        /// Accepts the standard stamp names, with or without a leading "/SB" or "/#23" prefix, in
        /// any letter case.
        /// </summary>
        private bool IsValidIconName(string value)
        {
            if (value.ToUpper() == "APPROVED" || value.ToUpper() == "/SBAPPROVED" || value.ToUpper() == "/#23APPROVED")
                return true;
            else if (value.ToUpper() == "ASIS" || value.ToUpper() == "/SBASIS" || value.ToUpper() == "/#23ASIS")
                return true;
            else if (value.ToUpper() == "DEPARTMENTAL" || value.ToUpper() == "/SBDEPARTMENTAL" || value.ToUpper() == "/#23DEPARTMENTAL")
                return true;
            else if (value.ToUpper() == "EXPIRED" || value.ToUpper() == "/SBEXPIRED" || value.ToUpper() == "/#23EXPIRED")
                return true;
            else if (value.ToUpper() == "DRAFT" || value.ToUpper() == "/SBDRAFT" || value.ToUpper() == "/#23DRAFT")
                return true;
            else if (value.ToUpper() == "CONFIDENTIAL" || value.ToUpper() == "/SBCONFIDENTIAL" || value.ToUpper() == "/#23CONFIDENTIAL")
                return true;
            else if (value.ToUpper() == "VOID" || value.ToUpper() == "/SBVOID" || value.ToUpper() == "/#23VOID")
                return true;
            else if (value.ToUpper() == "FINAL" || value.ToUpper() == "/SBFINAL" || value.ToUpper() == "/#23FINAL")
                return true;
            else if (value.ToUpper() == "NOTAPPROVED" || value.ToUpper() == "/SBNOTAPPROVED" || value.ToUpper() == "/#23NOTAPPROVED")
                return true;
            else if (value.ToUpper() == "COMPLETED" || value.ToUpper() == "/SBCOMPLETED" || value.ToUpper() == "/#23COMPLETED")
                return true;
            else if (value.ToUpper() == "FORPUBLICRELEASE" || value.ToUpper() == "/SBFORPUBLICRELEASE" || value.ToUpper() == "/#23FORPUBLICRELEASE")
                return true;
            else if (value.ToUpper() == "NOTFORPUBLICRELEASE" || value.ToUpper() == "/SBNOTFORPUBLICRELEASE" || value.ToUpper() == "/#23NOTFORPUBLICRELEASE")
                return true;
            else if (value.ToUpper() == "FORCOMMENT" || value.ToUpper() == "/SBFORCOMMENT" || value.ToUpper() == "/#23FORCOMMENT")
                return true;
            else if (value.ToUpper() == "PRELIMINARYRESULTS" || value.ToUpper() == "/SBPRELIMINARYRESULTS" || value.ToUpper() == "/#23PRELIMINARYRESULTS")
                return true;
            else if (value.ToUpper() == "INFORMATIONONLY" || value.ToUpper() == "/SBINFORMATIONONLY" || value.ToUpper() == "/#23INFORMATIONONLY")
                return true;
            return false;
        }

        /// <summary>
        /// Handles the <see cref="FormFieldPropertyChanged"/> event of the FormField class.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The Syncfusion.Maui.Pdfviewer.PropertyChangedEventArgs instance containing the event data.</param>
        private void FormField_PropertyChanged(object? sender, PropertyChangedEventArgs? e)
        {
            this.FormFieldPropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles the <see cref="FormField_FormFieldFocusChanged"/> event of the FormField class.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The Syncfusion.Maui.Pdfviewer.FormFieldFocusChangedEvenArgs instance containing the event data.</param>
        private void FormField_FormFieldFocusChanged(object? sender, FormFieldFocusChangedEvenArgs e)
        {
            this.FormFieldFocusChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles the <see cref="FormWidgetPropertyChanged"/> event of the Widget class.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void Widget_PropertyChanged(object? sender, PropertyChangedEventArgs? e)
        {
            this.FormWidgetPropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles the <see cref="AnnotationPropertyChanged"/> event of the <see cref="Annotation"/> class.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void Annotation_PropertyChanged(object? sender, PropertyChangedEventArgs? e)
        {
            this.AnnotationPropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Sets the border style for the specified <see cref="ShapeAnnotation"/> based on the provided <see cref="PdfLoadedAnnotation"/>.
        /// </summary>
        /// <param name="shapeAnnotation">The <see cref="ShapeAnnotation"/> where the border style is to be set.</param>
        /// <param name="loadedAnnotation">The <see cref="PdfLoadedAnnotation"/> representing the loaded annotation.</param>
        private void SetBorderStyle(ShapeAnnotation shapeAnnotation, PdfLoadedAnnotation loadedAnnotation)
        {
            if (shapeAnnotation != null && loadedAnnotation != null)
            {
                if (shapeAnnotation is SquareAnnotation squareAnnotation)
                {
                    BorderStyle borderStyle = squareAnnotation.BorderStyle;
                    if (loadedAnnotation is PdfLoadedRectangleAnnotation loadedRectangleAnnotation)
                        borderStyle = (BorderStyle)loadedRectangleAnnotation.BorderEffect.Style;
                    else if (loadedAnnotation is PdfLoadedSquareAnnotation loadedSquareAnnotation)
                        borderStyle = (BorderStyle)loadedSquareAnnotation.BorderEffect.Style;
                    // The style is set without raising change events, so loading a document does
                    // not look like a user edit.
                    squareAnnotation.SetBorderStyleWithoutNotification(borderStyle);
                }
                else if (shapeAnnotation is PolygonAnnotation polygonAnnotation)
                {
                    BorderStyle borderStyle = polygonAnnotation.BorderStyle;
                    if (loadedAnnotation is PdfLoadedPolygonAnnotation loadedPolygonAnnotation)
                        borderStyle = (BorderStyle)loadedPolygonAnnotation.BorderEffect.Style;
                    polygonAnnotation.SetBorderStyleWithoutNotification(borderStyle);
                }
            }
        }


        /// <summary>
        /// Renders annotations on a specific <see cref="PdfPageView"/>.
        /// </summary>
        /// <param name="pageView">The <see cref="PdfPageView"/> on which the annotations are to be rendered.</param>
        internal void RenderAnnotations(PdfPageView pageView)
        {
            // A page that has not been parsed is either waited on, when another caller is parsing
            // it, or parsed here. Rendering then continues with whatever has been collected so
            // far.
            if (this.parsedAnnotationPageNumbers != null && !this.parsedAnnotationPageNumbers.Contains(pageView.PageNumber))
            {
                if (this.parsingAnnotationPageNumbers != null && parsingAnnotationPageNumbers.Contains(pageView.PageNumber))
                    WaitForParsingPageAnnotations(pageView);
                else if (this.documentManager?.LoadedDocument != null)
                    this.LoadAnnotations(documentManager.LoadedDocument.Pages[pageView.PageNumber - 1], pageView.PageNumber);
            }
            HandleAnnotationRendering(pageView);
        }

        /// <summary>
        /// Handles the rendering of annotations on a <see cref="PdfPageView"/>.
        /// </summary>
        /// <param name="pageView">The <see cref="PdfPageView"/> on which annotations are to be rendered.</param>
        internal void HandleAnnotationRendering(PdfPageView pageView)
        {
            PdfPageView page = pageView;
            // Once every page has been parsed, the current Annotations collection is used, so it
            // includes user edits. Until then, the per-page lists collected during parsing are
            // used.
            if (this.documentManager != null && this.documentManager.LoadedDocument != null && this.parsedAnnotationPageNumbers?.Count == this.documentManager.PageCount && this.Annotations != null && this.Annotations.Any())
            {
                var annotations = this.Annotations.Where(x => x != null && x.PageNumber == page.PageNumber);
                if (annotations.Any() && page is not null)
                {
                    foreach(var annotation in annotations)
                    {
                        page.AddOrQueueAnnotation(annotation);
                    }
                }
            }
            else if (this.pageWiseAnnotations != null && this.pageWiseAnnotations.Any() && page is not null)
            {
                if (this.pageWiseAnnotations.ContainsKey(page.PageNumber))
                {
                    List<Annotation> annotations = this.pageWiseAnnotations[page.PageNumber];
                    foreach (var annot in annotations)
                    {
                        page.AddOrQueueAnnotation(annot);
                    }
                }
            }
            // Unconfirmed strokes are kept outside Annotations while drawing, so they are added
            // here to stay visible in ink mode.
            if (this.AnnotationMode == AnnotationMode.Ink && this.UnconfirmedInks != null && this.UnconfirmedInks.Any() && page != null)
            {
                var annotations = this.UnconfirmedInks.Where(x => x != null && x.PageNumber == page.PageNumber);
                if (annotations.Any())
                {
                    foreach (var annot in annotations)
                    {
                        page.AddOrQueueAnnotation(annot);
                    }
                }
            }
        }

        /// <summary>
        /// Renders form fields for a given page.
        /// </summary>
        /// <param name="pageView">The <see cref="PdfPageView"/> instance to render the form fields on.</param>
        internal void RenderFormFields(PdfPageView pageView)
        {
            PdfPageView page = pageView;
            if (this.FormWidgets != null)
            {
                List<Widget> widgetCollection = new List<Widget>();
                lock (this.formWidgetsLock)
                {
                    widgetCollection = this.FormWidgets.ToList<Widget>();
                }
                if (widgetCollection != null)
                {
                    var widgets = widgetCollection.Where(x => x.PageIndex == page.PageNumber - 1);
                    if (widgets.Any())
                    {
                        foreach (var widget in widgets)
                        {
                            page?.AddOrQueueFormWidget(widget);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the document manager for this loader to access current document.
        /// </summary>
        /// <param name="manager">The document manager.</param>
        internal void SetDocumentManager(PdfDocumentManager manager)
        {
            // A null manager is ignored, so the current one stays in place.
            if (manager != null)
            {
                this.documentManager = manager;
            }
        }

        /// <summary>
        /// Refreshes the annotations.
        /// </summary>
        internal void RefreshAnnotations()
        {
            if (this.Annotations != null)
            {
                List<Annotation> annotations = this.Annotations.ToList();
                foreach (Annotation? annotation in annotations)
                {
                    // Marks every annotation view for redraw. The list is a copy, so clearing it
                    // leaves Annotations unchanged.
                    annotation.MarkAnnotationViewDirty = true;
                }
                annotations.Clear();
            }
        }

        /// <summary>
        /// Unloads and cleanup the collections present in this loader.
        /// </summary>
        internal void Unload()
        {
            // The parse state is reset, so a reloaded document parses every page again.
            this.parsedAnnotationPageNumbers?.Clear();
            this.parsingAnnotationPageNumbers?.Clear();
            this.pageWiseAnnotations?.Clear();
            this.Annotations?.Clear();
            this.annotationsList.Clear();
            if (this.FormFields != null)
            {
                foreach (FormField field in this.FormFields)
                {
                    if (field is TextFormField textItem && textItem.Widgets != null)
                    {
                        foreach (Widget form in textItem.Widgets)
                        {
                            form.AndroidKeyboardAppeared -= TextFormItem_AndroidKeyboardAppeared;
                            form.AndroidKeyboardDisappeared -= TextFormItem_AndroidKeyboardDisappeared;
                            // PropertyChanged is detached only from text field widgets, so
                            // handlers on other widgets remain attached.
                            form.PropertyChanged -= Widget_PropertyChanged;
                        }
                    }
                }
            }
            this.FormFields?.Clear();
            this.FormWidgets?.Clear();
            this.CustomBookmarks?.Clear();
            this.PdfAnnotationMap?.Clear();
            this.removedPdfAnnotations?.Clear();
            this.unsupportedPdfAnnotations?.Clear();
            this.UnconfirmedInks?.Clear();
            this.isFlattenRequiredOnSave = false;
            this.BackupAnnotation?.Clear();
            this.Bookmarks?.Clear();
        }

        /// <summary>
        /// Method to render PdfPageLink on visible page
        /// </summary>
        internal void RenderLinkAnnotations(PdfPageView pageView)
        {
            double multiplier = 1;
            if (this.documentManager != null)
            {
                multiplier = this.documentManager.PageSizeMultiplier;
            }
            List<LinkView> linkViews = GetLinkViews(pageView.PageNumber - 1);
            if (linkViews != null && linkViews.Any())
            {
                foreach (LinkView linkView in linkViews)
                {
                    // Link bounds are stored in PDF units and scaled by the page size multiplier
                    // into view coordinates. For example, 100 with a multiplier of 1.5 becomes
                    // 150.
                    var x = linkView.UnscaledBounds.X * multiplier;
                    var y = linkView.UnscaledBounds.Y * multiplier;
                    var width = linkView.UnscaledBounds.Width * multiplier;
                    var height = linkView.UnscaledBounds.Height * multiplier;
                    var bounds = new Rect(x, y, width, height);
                    Microsoft.Maui.Controls.AbsoluteLayout.SetLayoutBounds(linkView, bounds);
                    pageView.Children.Add(linkView);
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="FormFieldTapped"/> event of the <see cref="Widget"/> class.
        /// </summary>
        /// <param name="widget">The <see cref="Widget"/> instance containing the event data.</param>
        internal void OnFormFieldTapped(Widget widget)
        {
            this.FormFieldTapped?.Invoke(this, new FormFieldEventArgs(widget));
        }

        /// <summary>
        /// Handles the <see cref="OnLinkTapped"/> event of the <see cref="LinkAnnotation"/> class.
        /// </summary>
        /// <param name="linkView">The <see cref="LinkAnnotation"/> instance containing the event data.</param>
        internal void OnLinkTapped(LinkView linkView)
        {
            this.LinkTapped?.Invoke(this, new LinkTappedEventArgs(linkView));
        }

        /// <summary>
        /// Handles the <see cref="StickyNoteDoubleTapped"/> event of the <see cref="Annotation"/> class.
        /// </summary>
        /// <param name="annotation">The <see cref="AnnotationEventArgs"/> instance containing the event data.</param>
        internal void OnStickyNoteDoubleTapped(Annotation annotation)
        {
            this.StickyNoteDoubleTapped?.Invoke(this, new AnnotationEventArgs(annotation));
        }

        /// <summary>
        /// Handles the <see cref="FreeTextAnnotationDoubleTapped"/> event of the <see cref="Annotation"/> class.
        /// </summary>
        /// <param name="annotation">The <see cref="AnnotationEventArgs"/> instance containing the event data.</param>
        internal void OnFreeTextDoubleTapped(Annotation annotation)
        {
            this.FreeTextAnnotationDoubleTapped?.Invoke(this, new AnnotationEventArgs(annotation));
        }

        /// <summary>
        /// Method renders Links present in visible pages.
        /// </summary>
        internal List<LinkView> GetLinkViews(int pageIndex)
        {
            List<LinkView> Links = new List<LinkView>();
            PdfLoadedPage? page = this.documentManager?.LoadedDocument?.Pages[pageIndex] as PdfLoadedPage;
            if (page != null)
            {
                foreach (PdfAnnotation annotation in page.Annotations)
                {
                    if (annotation is PdfUriAnnotation || annotation is PdfLoadedDocumentLinkAnnotation || annotation is PdfLoadedUriAnnotation ||
                        annotation is PdfLoadedTextWebLinkAnnotation)
                    {
                        RectangleF bounds = annotation.Bounds;
                        // Links with zero or negative size are skipped.
                        if (bounds.Height > 0 && bounds.Width > 0)
                        {
                            Rect linkRect = new Rect(bounds.X, bounds.Y, bounds.Width, bounds.Height);
                            // Links that extend past the page bottom or above its top are clipped
                            // to the page. A link that crosses both edges is only clipped at the
                            // bottom.
                            if (bounds.Bottom > page.Size.Height)
                            {
                                linkRect.Height = linkRect.Height - (bounds.Bottom - page.Size.Height);
                            }
                            else if (bounds.Top < 0)
                            {
                                linkRect = new Rect(bounds.X, 0, bounds.Width, bounds.Height + bounds.Top);
                            }

                            LinkView linkView = new LinkView
                            {
                                BackgroundColor = Colors.Transparent,
                                Opacity = 0.25,
                                PageNumber = pageIndex + 1,
                                UnscaledBounds = annotation is PdfUriAnnotation ? linkRect : ConversionUtil.AdjustForRotation(page.Size.Width, page.Size.Height, page.Rotation, linkRect)
                            };
                            switch (annotation)
                            {
                                case PdfLoadedDocumentLinkAnnotation docLinkAnnotation:
                                    if (docLinkAnnotation.Destination != null)
                                    {

                                        PdfLoadedPage? destPage = (PdfLoadedPage)docLinkAnnotation.Destination.Page;
                                        if (destPage != null)
                                        {
                                            // The destination page number is one-based. If the
                                            // page is not found in the document, the index becomes
                                            // -1 and the page number becomes 0.
                                            linkView.DestinationPageNumber = (documentManager.LoadedDocument.Pages.IndexOf(destPage)) + 1;
                                            Point destPageNumber = ConversionUtil.AdjustForRotation(destPage.Size.Width, destPage.Size.Height, destPage.Rotation, docLinkAnnotation.Destination.Location.X, docLinkAnnotation.Destination.Location.Y);
                                            linkView.Destination = new Point(destPageNumber.X, destPageNumber.Y);
                                        }
                                    }
                                    break;
                                case PdfLoadedUriAnnotation uriAnnotation:
                                    linkView.Uri = uriAnnotation.Uri;
                                    break;
                                case PdfUriAnnotation uriAnnotation:
                                    linkView.Uri = uriAnnotation.Uri;
                                    break;
                                case PdfLoadedTextWebLinkAnnotation textLinkAnnotation:
                                    linkView.Uri = textLinkAnnotation.Url;
                                    break;
                            }
                            Links.Add(linkView);
                        }
                    }
                }
            }
            return Links;
        }

        /// <summary>
        /// Adjusts the positions for sticky note.
        /// </summary>
        /// <param name="pageWidth"> The width.</param>
        /// <param name="pageHeight">The height.</param>
        /// <param name="rotation">the rotation.</param>
        /// <param name="rect">the RectF.</param>
        private Rect AdjustForStickyRotation(double pageWidth, double pageHeight, PdfPageRotateAngle rotation, Rect rect)
        {
            // Sticky note positions are moved into the rotated page, but their size stays the
            // same, because the icon does not rotate with the page.
            if (rotation == PdfPageRotateAngle.RotateAngle90)
            {
                var newY = pageHeight - rect.Y;
                var newX = rect.X;

                return new Rect(newY, newX, rect.Width, rect.Height);
            }
            else if (rotation == PdfPageRotateAngle.RotateAngle180)
            {
                var newX = pageWidth - rect.X;
                var newY = pageHeight - rect.Y;

                return new Rect(newX, newY, rect.Width, rect.Height);
            }
            else if (rotation == PdfPageRotateAngle.RotateAngle270)
            {
                var newX = rect.Y;
                var newY = pageWidth - rect.X;

                return new Rect(newX, newY, rect.Width, rect.Height);
            }
            return rect;
        }

        /// <summary>
        /// Adjusts the rotation for free text.
        /// </summary>
        /// <param name="pageWidth"> The width.</param>
        /// <param name="pageHeight">The height.</param>
        /// <param name="rotation">the rotation.</param>
        /// <param name="rect">the RectF.</param>
        private Rect AdjustForFreeTextRotation(double pageWidth, double pageHeight, PdfPageRotateAngle rotation, Rect rect)
        {
            // Free text swaps width and height for 90 and 270 degrees, because the text box turns
            // with the page.
            if (rotation == PdfPageRotateAngle.RotateAngle90)
            {
                var newX = rect.Y + rect.Height;
                var newY = pageHeight - newX;
                var newHeight = rect.X;
                return new Rect(newY, newHeight, rect.Height, rect.Width);
            }
            else if (rotation == PdfPageRotateAngle.RotateAngle180)
            {
                var newX = rect.X + rect.Width;
                var newY = rect.Y + rect.Height;
                var newWidth = pageWidth - newX;
                var newHeight = pageHeight - newY;
                return new Rect(newWidth, newHeight, rect.Width, rect.Height);
            }
            else if (rotation == PdfPageRotateAngle.RotateAngle270)
            {
                var newX = rect.X + rect.Width;
                var newY = rect.Y;
                var newWidth = pageWidth - newX;
                return new Rect(newY, newWidth, rect.Height, rect.Width);
            }
            return rect;
        }


        /// <summary>
        /// Dispose all resources and clean dependencies.
        /// </summary>
        internal void Dispose()
        {
            // The collections are set to null after clearing, so loops such as
            // WaitForParsingPageAnnotations stop and later calls do nothing.
            parsedAnnotationPageNumbers?.Clear();
            parsedAnnotationPageNumbers = null;
            parsingAnnotationPageNumbers?.Clear();
            parsingAnnotationPageNumbers = null;
            this.Annotations?.Clear();
            this.Annotations = null;
            this.annotationsList.Clear();
            if (FormFields != null)
            {
                foreach (FormField field in FormFields)
                {
                    if (field is TextFormField textItem && textItem.Widgets != null)
                    {
                        foreach (Widget form in textItem.Widgets)
                        {
                            form.AndroidKeyboardAppeared -= TextFormItem_AndroidKeyboardAppeared;
                            form.AndroidKeyboardDisappeared -= TextFormItem_AndroidKeyboardDisappeared;
                            form.PropertyChanged -= Widget_PropertyChanged;
                        }
                    }
                }
            }
            this.FormFields?.Clear();
            this.FormFields = null;
            this.FormWidgets?.Clear();
            this.FormWidgets = null;
            this.CustomBookmarks?.Clear();
            this.CustomBookmarks = null;
            this.PdfAnnotationMap?.Clear();
            this.PdfAnnotationMap = null;
            this.removedPdfAnnotations?.Clear();
            this.removedPdfAnnotations = null;
            this.unsupportedPdfAnnotations?.Clear();
            this.unsupportedPdfAnnotations = null;
            this.UnconfirmedInks?.Clear();
            this.UnconfirmedInks = null;
            this.BackupAnnotation?.Clear();
            this.BackupAnnotation = null;
            this.Bookmarks?.Clear();
            this.Bookmarks = null;
            this.isFlattenRequiredOnSave = false;
            if (this.documentManager != null)
                this.documentManager = null;
            if (this.Settings != null)
                this.Settings = null;
            this.LinkTapped = null;
            this.AnnotationContainerTapped = null;
            this.FormFieldTapped = null;
            this.PropertyChanged = null;
            this.PanModeChangeRequested = null;
            this.AnnotationSelected = null;
            this.AnnotationDeselected = null;
            this.AnnotationAdded = null;
            this.InkSessionEnded = null;
            this.AnnotationPropertyChanging = null;
            this.AnnotationPropertyChanged = null;
            this.FormFieldPropertyChanged = null;
            this.FormWidgetPropertyChanged = null;
            this.FormFieldFocusChanged = null;
            this.InkErased = null;
            this.PageTapped = null;
            this.PageTappedToAddSignature = null;
            this.StickyNoteDoubleTapped = null;
            this.StickyNoteSelected = null;
            this.StickyNotePointerEntered = null;
            this.StickyNotePointerExited = null;
            this.FreeTextAnnotationDoubleTapped = null;
        }
    }
}
