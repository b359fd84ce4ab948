using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Pdf.Security;
using Syncfusion.Maui.Themes;
using Microsoft.Maui.Graphics;
#if ANDROID
using Android.Content;
#endif
#if IOS
using Foundation;
#endif
#if (NET8_0 && WINDOWS) || WINDOWS10_0_17763_0_OR_GREATER
using Microsoft.UI.Xaml;
using Windows.Graphics.Display;
#endif
using Color = Microsoft.Maui.Graphics.Color;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Controls;
#if IOS || MACCATALYST
using UIKit;
#endif
using Microsoft.Maui.Graphics.Platform;

namespace Syncfusion.Maui.PdfViewer
{
    #region SFPDFVIEWER

    public partial class SfPdfViewer : SfView, ITouchListener, IThemeElement
    {
        #region Public Api

        #region description
        /// <summary>
        /// Gets the bounds of the visible viewport area.
        /// </summary>
        public Rect ClientRectangle
        {
            get
            {
                if (ScrollView != null && ScrollView.ViewportHeight != 0)
                    return new Rect(0, 0, ScrollView.ViewportWidth, ScrollView.ViewportHeight);
                else if (ScrollView != null && ScrollView.ViewportHeight == 0)
                    return new Rect(0, 0, ScrollView.ViewportWidth, ScrollView.Height);
                return Rect.Zero;
            }
        }

        public double ExtentHeight
        {
            get
            {
                return Math.Floor((double)GetValue(ExtentHeightProperty));
            }
            private set
            {
                SetValue(ExtentHeightProperty, value);
                OnPropertyChanged(nameof(ExtentHeight));
            }
        }

        public double ExtentWidth
        {
            get
            {
                return Math.Floor((double)GetValue(ExtentWidthProperty));
            }
            private set
            {
                SetValue(ExtentWidthProperty, value);
                OnPropertyChanged(nameof(ExtentWidth));
            }
        }

        public bool ShowScrollHead
        {
            get
            {
                return (bool)GetValue(ShowScrollHeadProperty);
            }
            set
            {
                SetValue(ShowScrollHeadProperty, value);
            }
        }

        public TextSearchSettings TextSearchSettings
        {
            get
            {
                return (TextSearchSettings)GetValue(TextSearchSettingsProperty);
            }
        }

        public bool EnableDocumentLinkNavigation
        {
            get
            {
                return (bool)GetValue(EnableDocumentLinkNavigationProperty);
            }
            set
            {
                SetValue(EnableDocumentLinkNavigationProperty, value);
            }
        }

        public bool EnableHyperlinkNavigation
        {
            get
            {
                return (bool)GetValue(EnableHyperlinkNavigationProperty);
            }
            set
            {
                SetValue(EnableHyperlinkNavigationProperty, value);
            }
        }

        public TextSelectionSettings TextSelectionSettings
        {
            get
            {
                return (TextSelectionSettings)GetValue(TextSelectionSettingsProperty);
            }
            set
            {
                SetValue(TextSelectionSettingsProperty, value);
            }
        }

        public bool EnableTextSelection
        {
            get
            {
                return (bool)GetValue(EnableTextSelectionProperty);
            }
            set
            {
                SetValue(EnableTextSelectionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the print settings.
        /// </summary>
		public PrintSettings PrintSettings
        {
            get
            {
                return (PrintSettings)GetValue(PrintSettingsProperty);
            }

            set
            {
                SetValue(PrintSettingsProperty, value);
            }
        }

        /// <summary>
        /// Gets the outline (bookmarks) of the loaded document.
        /// </summary>
        public IReadOnlyList<OutlineElement> DocumentOutline
        {
            get
            {
                if (m_documentManager != null && m_documentManager.LoadedDocument != null && (documentOutline == null || documentOutline.Count == 0))
                {
                    PopulateDocumentOutline(m_documentManager.LoadedDocument.Bookmarks);
                }

                if (documentOutline == null)
                    return new List<OutlineElement>();
                return documentOutline;
            }
        }

        public ICommand GoToPageCommand { get; private set; }

        public ICommand GoToPreviousPageCommand { get; private set; }

        public ICommand GoToNextPageCommand { get; private set; }

        public ICommand GoToFirstPageCommand { get; private set; }

        public ICommand GoToLastPageCommand { get; private set; }

        public ICommand PrintDocumentCommand { get; private set; }

        public ICommand ScrollToOffsetCommand { get; private set; }

        public ICommand LoadDocumentCommand { get; private set; }

        public ICommand SaveDocumentCommand { get; private set; }

        public ICommand UndoCommand { get; private set; }

        public ICommand RedoCommand { get; private set; }

        public ICommand RemoveAllAnnotationsCommand { get; private set; }

        public ICommand SearchTextCommand { get; private set; }

        /// <summary>
        /// Occurs when the pdf document has been unloaded.
        /// </summary>
        public event EventHandler<EventArgs>? DocumentUnloaded;

        /// <summary>
        /// Occurs when an annotation is selected.
        /// </summary>
        public event EventHandler<AnnotationEventArgs>? AnnotationSelected;

        /// <summary>
        /// Occurs when an annotation has been deselected.
        /// </summary>
        public event EventHandler<AnnotationEventArgs>? AnnotationDeselected;

        /// <summary>
        /// Occurs when an annotation has been edited.
        /// </summary>
        public event EventHandler<AnnotationEventArgs>? AnnotationEdited;

        /// <summary>
        /// Occurs when an annotation has been added to the document.
        /// </summary>
        public event EventHandler<AnnotationEventArgs>? AnnotationAdded;

        /// <summary>
        /// Occurs when an annotation has been removed from the document.
        /// </summary>
        public event EventHandler<AnnotationEventArgs>? AnnotationRemoved;

        public event EventHandler<EventArgs>? DocumentLoaded;

        public event EventHandler<DocumentLoadFailedEventArgs>? DocumentLoadFailed;

        public event EventHandler<PasswordRequestedEventArgs>? PasswordRequested;

        /// <summary>
        /// Occurs when a hyperlink in PDF document is clicked.
        /// </summary>
        public event EventHandler<HyperlinkClickedEventArgs>?  HyperlinkClicked;

        public event EventHandler<TextSearchProgressEventArgs>? TextSearchProgress;

        /// <summary>
        /// Occurs when the text within the document is selected.
        /// </summary>
        public event EventHandler<TextSelectionChangedEventArgs>? TextSelectionChanged;

        public event EventHandler<GestureEventArgs>? Tapped;

        /// <summary>
        /// Occurs when value of a form field is changed.
        /// </summary>
        public event EventHandler<FormFieldValueChangedEventArgs>? FormFieldValueChanged;

        /// <summary>
        /// Occurs when [form field focus changed].
        /// </summary>
        public event EventHandler<FormFieldFocusChangedEvenArgs>? FormFieldFocusChanged;

        /// <summary>
        ///  Occurs when to added the signature.
        /// </summary>
        public event EventHandler<SignatureCreatedEventArgs>? SignatureCreated;

        /// <summary>
        /// Occurs when the free text modal view is appearing.
        /// </summary>
        public event EventHandler<AnnotationModalViewAppearingEventArgs>? FreeTextModalViewAppearing;

        /// <summary>
        /// Occurs when the free text modal view is disappearing.
        /// </summary>
        public event EventHandler<EventArgs>? FreeTextModalViewDisappearing;

        /// <summary>
        /// Occurs when the sticky note modal view is appearing.
        /// </summary>
        public event EventHandler<AnnotationModalViewAppearingEventArgs>? StickyNoteModalViewAppearing;

        /// <summary>
        /// Occurs when the sticky note modal view is disappearing.
        /// </summary>
        public event EventHandler<EventArgs>? StickyNoteModalViewDisappearing;

        /// <summary>
        /// Occurs when the custom stamp modal view is appearing.
        /// </summary>
        public event EventHandler<AnnotationModalViewAppearingEventArgs>? CustomStampModalViewAppearing;

        /// <summary>
        /// Occurs when the custom stamp modal view is disappearing.
        /// </summary>
        public event EventHandler<EventArgs>? CustomStampModalViewDisappearing;

        /// <summary>
        /// Occurs when signature modal view is appearing.
        /// </summary>
        public event EventHandler<FormFieldModalViewAppearingEventArgs>? SignatureModalViewAppearing;

        /// <summary>
        /// Occurs when the signature modal view is disappearing.
        /// </summary>
        public event EventHandler<EventArgs>? SignatureModalViewDisappearing;
        #endregion

        #region methods
        #region Coerce
     
        private static object CoerceMinZoom(BindableObject bindable, object value)
        {
            SfPdfViewer? viewer = bindable as SfPdfViewer;
            
            if (viewer is not null)
            {
                value = viewer.ScrollView?.GetCoercedMinZoom(value) ?? value;
            }

            return value;
        }

        private static object CoerceZoom(BindableObject bindable, object value)
        {
            SfPdfViewer? viewer = bindable as SfPdfViewer;
            
            if (viewer is not null)
            {
                value = viewer.ScrollView?.GetCoercedZoom(value) ?? value;
            }

            return value;
        }

        private static object CoerceMaxZoom(BindableObject bindable, object value)
        {
            SfPdfViewer? viewer = bindable as SfPdfViewer;
            if (viewer is not null)
            {
                value = viewer.ScrollView?.GetCoercedMaxZoom(value) ?? value;
            }

            return value;
        }
        #endregion

        #region PropertyChanged
        private static void OnPageBufferPerSideChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SfPdfViewer? sfPdfViewer;
            if (oldValue != newValue && (sfPdfViewer = bindable as SfPdfViewer) is not null && sfPdfViewer.PageLayoutMode == PageLayoutMode.Continuous)
            {
                if (sfPdfViewer.DocumentView != null && sfPdfViewer.m_viewportManager != null)
                {
                    if(sfPdfViewer.m_documentManager != null &&  sfPdfViewer.m_documentManager.PdfPageCacheManager == null) sfPdfViewer.m_documentManager.InitializePdfPageCacheManager();
                    sfPdfViewer.DocumentView.PageBufferPerSide = (int)newValue;
                    sfPdfViewer.m_viewportManager.InvokePagesRequest();
                }
                else
                {
                    sfPdfViewer.m_pageBufferPerSideRequest = (int)newValue;
                }
                
            }
        }

        private static void OnMinZoomChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SfPdfViewer? pdfViewer = bindable as SfPdfViewer;
            if (pdfViewer is not null)
            {
                if (pdfViewer.ScrollView != null)
                    pdfViewer.ScrollView.MinZoomFactor = (double)newValue;
                else if (pdfViewer.SinglePageViewContainer != null)
                {
                    for (int i = 0; i < pdfViewer.SinglePageViewContainer.Pages.Length; i++)
                    {
                        var scrollView = pdfViewer.SinglePageViewContainer.Pages[i];
                        if (scrollView != null)
                            scrollView.MinZoomFactor = (double)newValue;
                    }
                }
            }
        }

        private static void OnIsOutlineViewVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SfPdfViewer? viewer;
            if ((viewer = bindable as SfPdfViewer) is not null && newValue is bool visible)
            {
                if (visible)
                {
                    // Show the OutlineView
                    viewer.ShowOutlineView();
                }
                else
                {
                    // Hide the OutlineView
                    viewer.OutlineView?.Close();
                }
            }
        }

        private static void ShowToolbarsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SfPdfViewer? viewer;
            if ((viewer = bindable as SfPdfViewer) is not null && newValue is bool show)
            {
                if (show)
                {
                    viewer.ShowToolbar();

                }
                else
                {
                    viewer.HideToolbar();
                }

                if(viewer.signatureViewOverlay?.BindingContext is SignatureViewModel bindingContext)
                {
                    bindingContext.ShowSaveSignature = show;
                }
            }
        }

        private static void OnMaxZoomChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SfPdfViewer? pdfViewer = bindable as SfPdfViewer;
            if (pdfViewer is not null)
            {
                if (pdfViewer.ScrollView != null)
                    pdfViewer.ScrollView.MaxZoomFactor = (double)newValue;
                else if (pdfViewer.SinglePageViewContainer != null)
                {
                    for (int i = 0; i < pdfViewer.SinglePageViewContainer.Pages.Length; i++)
                    {
                        var scrollView = pdfViewer.SinglePageViewContainer.Pages[i];
                        if (scrollView != null)
                            scrollView.MaxZoomFactor = (double)newValue;
                    }
                }
            }
        }

        private static void OnAnnotationModeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SfPdfViewer? sfPdfViewer;
            if ((sfPdfViewer = bindable as SfPdfViewer) is not null)
            {
                sfPdfViewer.OnAnnotationModeChanged((AnnotationMode)newValue);
                sfPdfViewer.CloseDialog(sfPdfViewer.StickyNoteDialog, false);
            }
        }

        private static void OnDocumentSourceChanged(BindableObject bindable, object? oldValue, object? newValue)
        {
            if (bindable is SfPdfViewer viewer)
            {
                if (newValue != null)
                {
                    if (viewer.m_isControlLoaded)
                    {
                        viewer.m_isAsynchronousLoadRequest = true;
                        viewer.LoadDocument(newValue, viewer.m_password, viewer.flattenOptions);
                    }
                }
                else
                {
                    viewer.Unload();
                }
            }

        }

        private static void OnShowScrollHeadPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SfPdfViewer pdfViewer)
            {
                (pdfViewer.ScrollHeadView)?.CanShow((bool)newValue);
                (pdfViewer.SinglePageScrollHeadView)?.CanShow((bool)newValue);
            }
        }

        private static void OnEnableDocumentLinkAnnotationPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SfPdfViewer pdfViewer)
            {
                if(pdfViewer.annotationsLoader != null)
                {
                    pdfViewer.annotationsLoader.EnableDocumentLinkNavigation = (bool)newValue;
                }
            }

        }

        private static void OnEnableHyperlinkNavigationPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SfPdfViewer pdfViewer)
            {
                if (pdfViewer.annotationsLoader != null)
                {
                    pdfViewer.annotationsLoader.EnableHyperlinkNavigation = (bool)newValue;
                }
            }

        }

        private static void OnEnableTextSelectionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SfPdfViewer pdfViewer )
            {
                if (pdfViewer.m_textInfoManager != null)
                {
                    pdfViewer.m_textInfoManager.EnableTextSelection = (bool)newValue;
                    pdfViewer.SetTextInfoManager();
                }
            }
        }

        private static void OnPageNumberChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if(oldValue != newValue)
            {
                if (bindable is SfPdfViewer pdfViewer)
                {
                    if (pdfViewer.TopToolbarDesktop != null)
                    {

                        pdfViewer.TopToolbarDesktop.UpdatePageEntry();
                    }

                    if (pdfViewer.SinglePageViewContainer != null && pdfViewer.SinglePageScrollHeadView != null)
                    {
                        if (!pdfViewer.SinglePageViewContainer.IsMovedByScrollHead)
                        {
                            pdfViewer.SinglePageScrollHeadView.ChangeScrollHeadX();
                            pdfViewer.SinglePageViewContainer.IsMovedByScrollHead = false;
                        }
                    }
                    if(pdfViewer.SinglePageViewContainer != null && pdfViewer.PageLayoutMode == PageLayoutMode.Single && pdfViewer.ZoomMode != ZoomMode.Default)
                        pdfViewer.ZoomTo(pdfViewer.ZoomFactor);
                }
            }
        }

        private static void OnZoomChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SfPdfViewer pdfViewer)
            {
                double zoomFactor = (double)newValue;

                if (pdfViewer.PageLayoutMode == PageLayoutMode.Continuous)
                {
                    if (pdfViewer.ScrollView != null)
                    {
                        if (pdfViewer.ScrollView.ZoomFactor != zoomFactor)
                            pdfViewer.ZoomTo(zoomFactor);

                        if (zoomFactor > 1f && pdfViewer.FormFields.Any())
                        {
                            // Enabling the suppression while performing an auto-scroll inside form fields, text fields, signature fields, etc. This will help avoid continuous auto-zooming after closing the modal.
                            pdfViewer.ScrollView.SuppressAutoScroll = true;
                        }
                        else
                        {
                            pdfViewer.ScrollView.SuppressAutoScroll = false;
                        }
                    }
                    else
                        pdfViewer.ZoomTo(zoomFactor);
                }
                else
                {
                    if (pdfViewer.SinglePageViewContainer != null)
                    {
                        var singlePage = pdfViewer.GetCurrentSinglePageView(pdfViewer.PageNumber);
                        if (singlePage != null)
                        {
                            if (zoomFactor > 1f && pdfViewer.FormFields.Any())
                            {
                                // Enabling the suppression while performing an auto-scroll inside form fields, text fields, signature fields, etc. This will help avoid continuous auto-zooming after closing the modal.
                                singlePage.SuppressAutoScroll = true;
                            }
                            else
                            {
                                singlePage.SuppressAutoScroll = false;
                            }

                            if (singlePage.ZoomFactor != zoomFactor)
                                pdfViewer.ZoomTo(zoomFactor);
                        }
                    }
                    else
                        pdfViewer.ZoomTo(zoomFactor);
                }

                AnnotationConstants.ZoomFactor = zoomFactor;

                // To Reposition the Sticky Note Icon when the Zoom Factor is changed 
                pdfViewer?.PositionStickyNoteOnZoom();

                if (pdfViewer is not null)
                {
                    // The ZoomMode will be set as default if zoom mode is not configured.
                    if (!pdfViewer.IsZoomModeChanging && !pdfViewer.IsSinglePageScrollViewInitializing && !pdfViewer.m_newDocumentLoad)
                        pdfViewer.ZoomMode = ZoomMode.Default;
                  
                    // To change the state of the zoom indicator based on the current zoom mode
                    if (pdfViewer.TopToolbarMobile is not null)
                    {
                        if (pdfViewer.TopToolbarMobile.ZoomView?.View is not null && pdfViewer.TopToolbarMobile.ZoomView.IsVisible && pdfViewer.ZoomMode == ZoomMode.Default)
                        {
                            pdfViewer.TopToolbarMobile.ZoomView.View.IsVisible = true;
                        }
                    }

                    if (pdfViewer.TopToolbarMobile is not null && pdfViewer.TopToolbarMobile.ZoomView?.View is not null && pdfViewer.ZoomMode != ZoomMode.Default)
                    {
                        pdfViewer.TopToolbarMobile.ZoomView.View.IsVisible = false;
                    }
                }
            }
        }

        void OnScrollViewPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
         
            switch (e.PropertyName)
            {
                case "ViewportHeight":
                    if (!m_isDocumentLoaded)
                        return;

                    if (ScrollView != null)
                        m_viewportManager?.UpdateScrollData(ScrollView.ScrollX, ScrollView.ScrollY, ScrollView.ViewportWidth, ScrollView.ViewportHeight, false, false);

                    if (ScrollView != null)
                        this.ScrollHeadView?.TranslateYTo(ScrollView.ScrollYProportion);

                    AdjustZoomForZoomMode(this.ZoomMode);

                    break;

                case "ScrollYProportion":
                    if (ScrollView != null)
                        this.ScrollHeadView?.TranslateYTo(ScrollView.ScrollYProportion);
                    break;

                case "ViewportWidth":
                    if (!m_isControlLoaded)
                    {
                        m_isControlLoaded = true;// Set before each load call. Load may failed but subsequent coming updates from OS should not enforce load.

                        if (DocumentSource != null)
                            LoadDocument(DocumentSource, m_password, flattenOptions);
                    }

                    AdjustZoomForZoomMode(this.ZoomMode);

                    break;

                case "ZoomFactor":

                    if (ScrollView != null)
                        ZoomFactor = ScrollView.ZoomFactor;

                    break;
            }

            if (TopToolbarDesktop != null && TopToolbarDesktop.PreviousPage != null && PageNumber == 1)
            {
                DispatcherUtils.Dispatch(this, delegate ()
                {
                    TopToolbarDesktop.PreviousPage.IsEnabled = false;
                    if (TopToolbarDesktop.NextPage != null && PageCount > 1)
                    {
                        TopToolbarDesktop.NextPage.IsEnabled = true;
                    }
                });
            }
            if (TopToolbarDesktop != null && TopToolbarDesktop.NextPage != null && PageNumber == PageCount)
            {
                DispatcherUtils.Dispatch(this, delegate ()
                {
                    TopToolbarDesktop.NextPage.IsEnabled = false;
                    if (TopToolbarDesktop.PreviousPage != null && PageCount > 1)
                    {
                        TopToolbarDesktop.PreviousPage.IsEnabled = true;
                    }
                });
            }
            if (TopToolbarDesktop != null && TopToolbarDesktop.PreviousPage != null && TopToolbarDesktop.NextPage != null && PageCount == 1)
            {
                DispatcherUtils.Dispatch(this, delegate ()
                {
                    TopToolbarDesktop.PreviousPage.IsEnabled = false;
                    TopToolbarDesktop.NextPage.IsEnabled = false;
                });
            }
        }

        void OnViewportPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentPageNumber")
            {
                if (m_viewportManager != null)
                {
                    PageNumber = m_viewportManager.CurrentPageNumber;
                }
                this.OutlineView?.UpdateOutlineViewPageNumber(PageNumber);
                RefreshPageCommandCanExecutes();

                if (TopToolbarDesktop != null && TopToolbarDesktop.PreviousPage != null && TopToolbarDesktop.NextPage != null)
                {
                    if (PageNumber == 1)
                    {
                        DispatcherUtils.Dispatch(this, delegate ()
                        {
                            TopToolbarDesktop.PreviousPage.IsEnabled = false;
                            if (TopToolbarDesktop.NextPage != null && PageCount > 1)
                            {
                                TopToolbarDesktop.NextPage.IsEnabled = true;
                            }
                        });
                    }
                    else if (PageNumber == PageCount)
                    {
                        DispatcherUtils.Dispatch(this, delegate ()
                        {
                            TopToolbarDesktop.NextPage.IsEnabled = false;
                            if (TopToolbarDesktop.PreviousPage != null && PageCount > 1)
                            {
                                TopToolbarDesktop.PreviousPage.IsEnabled = true;
                            }
                        });
                    }

                    else if (PageNumber > 1 && PageNumber < PageCount)
                    {
                        DispatcherUtils.Dispatch(this, delegate ()
                        {
                            TopToolbarDesktop.PreviousPage.IsEnabled = true;
                            TopToolbarDesktop.NextPage.IsEnabled = true;
                        });
                    }
                }
            }
        }

        void OnDocumentPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PageCount")
            {
                if (m_documentManager != null)
                    PageCount = m_documentManager.PageCount;
            }
            else if (e.PropertyName == "PageSizeMultiplier")
            {
                if (m_documentManager != null && m_viewportManager != null)
                {
                    m_viewportManager.PageSizeMultiplier = m_documentManager.PageSizeMultiplier;
                    this.AnnotationSettings.PageSizeMultiplier = m_documentManager.PageSizeMultiplier;
                }
            }
        }

        private static void OnPageLayoutModeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SfPdfViewer? sfPdfViewer;
            if ((sfPdfViewer = bindable as SfPdfViewer) is not null)
            {
                sfPdfViewer.OnPageLayoutModeChanged((PageLayoutMode)newValue);
            }
        }

        private static void OnZoomModeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SfPdfViewer? sfPdfViewer;
            if((sfPdfViewer = bindable as SfPdfViewer) is not null)
                sfPdfViewer.OnZoomModeChanged((ZoomMode)newValue);
        }
        #endregion

        #region Event Handling

        private void AnnotationsLoader_FormFieldTapped(object? sender, FormFieldEventArgs e)
        {
            if (e.FormField is ListBoxFormField listBoxFormField)
            {
                this.ShowListBoxDialog(listBoxFormField);
            }
            else
             if (e.FormField is ComboBoxFormField comboBoxFormField)
            {
                this.ShowComboBoxlistDialog(comboBoxFormField);
            }

            if (e.FormField is ButtonFormField buttonFormField && buttonFormField.Destination != null)
            {
                int pageIndex = buttonFormField.Destination.PageIndex;
                PointF point = new PointF(buttonFormField.Destination.Location.X, buttonFormField.Destination.Location.Y);
                ScrollToLocation(pageIndex, point);             
            }

            if (e.FormField is SignatureFormField signatureFormField && signatureFormField.Signature == null)
            {
                signatureFormField.OnFocusChanged(true);
                this.ShowSignatureDialog(signatureFormField);
            }
        }

        private async void AnnotationsLoader_LinkTapped(object? sender, LinkTappedEventArgs e)
        {
            bool isStickyNoteDialogVisible = (StickyNoteDialog != null && StickyNoteDialog.Parent != null);

            if (e.LinkView != null && !isStickyNoteDialogVisible)
            {
                LinkView linkView = e.LinkView;

                // If the link type is for internal navigation.
                if (string.IsNullOrEmpty(linkView.Uri) && EnableDocumentLinkNavigation)
                {
                    if (linkView.Destination.HasValue && m_documentManager != null && m_documentManager.PagesBoundsInfo != null)
                    {
#if ANDROID || IOS || MACCATALYST || WINDOWS
                        // To change the link background color when the link is tapped.
                        linkView.BackgroundColor = Color.FromArgb("#D0BCFF");
                        // To display the link background color for some time before navigation.
                        await Task.Delay(50);
#endif
                        double zoomFactor = ZoomFactor * m_documentManager.PageSizeMultiplier;

                        Rect bounds = Rect.Zero;

                        // Sometimes when we tap a link that redirects to another page, the pagesBoundsInfo dictionary throws a KeyNotFoundException error. 
                        // To prevent this, we are checking if the key exists in the dictionary.
                        if (m_documentManager.PagesBoundsInfo.ContainsKey(linkView.DestinationPageNumber - 1))
                        {
                            bounds = m_documentManager.PagesBoundsInfo[linkView.DestinationPageNumber - 1];
                        }

                        double top = bounds.Top * ZoomFactor;
                        double left = bounds.Left * ZoomFactor;

                        double x = linkView.Destination.Value.X * zoomFactor;

                        double y = linkView.Destination.Value.Y * zoomFactor;

                        // The x and y values cannot be negative when performing ScrollToOffset event 
                        x = x < 0f ? 0f : x;
                        y = y < 0f ? 0f : y;

                        if (PageLayoutMode == PageLayoutMode.Continuous)
                            // Calling the ScrollToOffset method of Continuous ScrollView.
                            ScrollToOffset(x + left, y + top);
                        else
                        {
                            // Calling the GoToPage method of Single Page ScrollView.
                            if (this.SinglePageViewContainer != null)
                                GoToPage(linkView.DestinationPageNumber);
                        }
#if ANDROID || IOS || MACCATALYST || WINDOWS
                        // To remove the link background color when navigation is done.
                        linkView.BackgroundColor = Colors.Transparent;
#endif
                    }
                }
                else
                {
                    if (EnableHyperlinkNavigation)
                    {
                        if (!string.IsNullOrEmpty(linkView.Uri))
                        {
                            if (CanInvokeHyperlinkClickedEvent())
                            {
                                HyperlinkClickedEventArgs eventArgs = new HyperlinkClickedEventArgs(linkView.Uri);
                                HyperlinkClicked?.Invoke(this, eventArgs);

                                if (!eventArgs.Handled)
                                {
                                    ShowHyperlinkDialog(SfPdfViewerResources.GetLocalizedString("OpenWebPage"), eventArgs.Uri);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void OnScrollViewLoaded(object? sender, EventArgs e)
        {
            DispatcherUtils.Dispatch(this, () => m_density = DeviceDisplay.MainDisplayInfo.Density);
            if(ScrollView != null)
                ScrollView.Loaded -= OnScrollViewLoaded;
        }

        private void OnZoomChangingCompleted(object? sender, EventArgs e)
        {
            DocumentView?.RefreshPages();
        }

        void OnDocumentLoadingFailed(object? sender, DocumentLoadFailedEventArgs e)
        {
            Unload();
            LoadingIndicator?.CanShowBusy(false);

            // Inner event is getting fired when the io is canceled while loading a secure document.
            // In some cases, the testing app used for the loading password input is called in outer "DocumentLoadingFailed" event before it is loaded.
            if (e != null && e.Message == "Can't open an encrypted document. The password is invalid." && passwordDialog != null && passwordDialog.IsOpen)
                passwordDialog.NotifyInvalidPassword();
            else
            {
                UnloadPasswordEventArgs();
                ClearBackupLoadInputs();
                if (e != null && e.Message == "Document loading has been cancelled")
                    NotifyDocumentLoadingFailed(null, e.Message);
                else
                    InvokeDocumentLoadFailed(e);
            }
        }

        private void OnPasswordVerified(object? sender, EventArgs e)
        {
            DispatcherUtils.Dispatch(this, delegate () {
              passwordDialog?.Reset();

                ClosePasswordDialog();
            });
        }

        private void PasswordDialog_CloseRequested(object? sender, EventArgs e)
        {
            ClosePasswordDialog();
            NotifyDocumentLoadingFailed(null, "Document loading has been cancelled");
        }

        private void PasswordDialog_OnSubmitted(object? sender, EventArgs e)
        {
            if (m_passwordRequestedEventArgs != null && passwordDialog != null)
                LoadDocument(m_passwordRequestedEventArgs.DocumentSource, passwordDialog.Password, flattenOptions);
        }
        #endregion        

        private Point LastTouchPoint
        {
            set
            {
                lastTouchPoint = value;
            }
        }
        #endregion
        #endregion

        internal void UpdatePageNumberLabel()
        {
            this.PageCountLabelView?.SetPageNumberLabelText(PageNumber);
        }
    }
    #endregion
}
