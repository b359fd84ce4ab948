using Syncfusion.Maui.Core.Internals;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// The view layer of the viewer: the scroll views of the two page layouts, the scroll heads,
    /// the toolbars, and the dialogs it shows over the document.
    /// </summary>
    public partial class SfPdfViewer
    {
        #region Fields

        bool m_isAsynchronousLoadRequest;
        PasswordDialog? passwordDialog;
        ChoiceListDialog? choiceListDialog;
        HyperlinkDialog? hyperlinkDialog;
        SignatureView? signatureViewOverlay;
        EraserPointerView? eraserPointer;
        View? ScrollableIndicatorStart;
        View? ScrollableIndicatorEnd;
        Grid? BottomToolbarGridViewMobile;

        #endregion

        #region Views

        /// <summary>The scroll view of the continuous layout.</summary>
        internal DocumentScrollView? ScrollView { get; private set; }

        /// <summary>The pages of the continuous layout.</summary>
        internal DocumentView? DocumentView { get; private set; }

        /// <summary>The pages of the single page layout; made when that layout is first chosen.</summary>
        internal SinglePageViewContainer? SinglePageViewContainer { get; private set; }

        internal ScrollHeadView? ScrollHeadView { get; private set; }

        internal SinglePageScrollHeadView? SinglePageScrollHeadView { get; private set; }

        internal DesktopTopToolbar? TopToolbarDesktop { get; private set; }

        internal MobileTopToolbar? TopToolbarMobile { get; private set; }

        internal LoadingIndicatorView? LoadingIndicator { get; private set; }

        internal PageCountLabelView? PageCountLabelView { get; private set; }

        internal OutlineView? OutlineView { get; private set; }

        internal StickyNoteDialog? StickyNoteDialog { get; private set; }

        #endregion

        /// <summary>
        /// Makes the views of the continuous layout, the scroll head, the loading indicator, the
        /// toolbars of the platform and the password dialog.
        /// </summary>
        void InitializeViews()
        {
            DocumentView = new DocumentView(this) { PageBufferPerSide = PageBufferPerSide };
            ScrollView = new DocumentScrollView
            {
                Content = DocumentView,
                MinZoomFactor = MinZoomFactor,
                MaxZoomFactor = MaxZoomFactor,
            };
            ScrollView.PropertyChanged += OnScrollViewPropertyChanged;
            ScrollView.Loaded += OnScrollViewLoaded;
            ScrollView.ZoomChangingCompleted += OnZoomChangingCompleted;
            Children.Add(ScrollView);

            ScrollHeadView = new ScrollHeadView(this);
            ScrollHeadView.CanShow(ShowScrollHead);
            Children.Add(ScrollHeadView);

            LoadingIndicator = new LoadingIndicatorView();
            Children.Add(LoadingIndicator);
            PageCountLabelView = new PageCountLabelView(this);

            eraserPointer = new EraserPointerView { IsVisible = false, Thickness = AnnotationSettings.InkEraser.Thickness };
            AbsoluteLayout.SetLayoutBounds(eraserPointer, new Rect(0, 0, eraserPointer.Thickness, eraserPointer.Thickness));

            passwordDialog = new PasswordDialog(this);
            passwordDialog.OnSubmitted += PasswordDialog_OnSubmitted;
            passwordDialog.CloseRequested += PasswordDialog_CloseRequested;

#if WINDOWS || MACCATALYST
            TopToolbarDesktop = new DesktopTopToolbar(this);
            Children.Add(TopToolbarDesktop);
#else
            TopToolbarMobile = new MobileTopToolbar(this);
            BottomToolbarGridViewMobile = new Grid { VerticalOptions = LayoutOptions.End };
            Children.Add(TopToolbarMobile.ScrollableToolbar);
            Children.Add(BottomToolbarGridViewMobile);
#endif
            if (!ShowToolbars)
                HideToolbar();
        }

        /// <summary>Places the pages once a document has loaded and shows the first page's number.</summary>
        void OnDocumentViewsLoaded()
        {
            if (m_documentManager?.PagesBoundsInfo != null)
                DocumentView?.LoadPages(m_documentManager.PagesBoundsInfo);
            SinglePageViewContainer = null;
            if (PageLayoutMode == PageLayoutMode.Single)
                OnPageLayoutModeChanged(PageLayoutMode.Single);
            ScrollHeadView?.CanShow(ShowScrollHead);
            TopToolbarDesktop?.UpdatePageEntry();
            UpdatePageNumberLabel();
        }

        /// <summary>Empties the page views when the document is unloaded.</summary>
        void OnDocumentViewsUnloaded()
        {
            DocumentView?.Clear();
            if (SinglePageViewContainer != null)
            {
                Children.Remove(SinglePageViewContainer);
                SinglePageViewContainer = null;
            }
            if (ScrollView != null && ScrollView.Parent == null)
                Children.Insert(0, ScrollView);
            ScrollHeadView?.CanShow(ShowScrollHead);
            OutlineView?.Close();
            StickyNoteDialog?.Close();
        }

        #region Zoom and layout

        /// <summary>Zooms the scroll view of the current layout to the factor.</summary>
        internal void ZoomTo(double zoomFactor)
        {
            if (PageLayoutMode == PageLayoutMode.Continuous)
            {
                if (ScrollView != null)
                    ScrollView.ZoomFactor = zoomFactor;
                DocumentView?.RefreshPages();
            }
            else if (GetCurrentSinglePageView(PageNumber) is SinglePageScrollView page)
                page.ZoomFactor = zoomFactor;
        }

        /// <summary>The factor that fits the current page's width, or the whole page, into the viewport.</summary>
        void AdjustZoomForZoomMode(ZoomMode zoomMode)
        {
            var bounds = m_documentManager?.PagesBoundsInfo;
            if (zoomMode == ZoomMode.Default || bounds == null || !bounds.TryGetValue(Math.Max(PageNumber, 1) - 1, out Rect page) || page.Width <= 0 || page.Height <= 0)
                return;
            double width = ScrollView?.ViewportWidth > 0 ? ScrollView.ViewportWidth : Width;
            double height = ScrollView?.ViewportHeight > 0 ? ScrollView.ViewportHeight : Height;
            if (width <= 0)
                return;
            double zoom = width / page.Width;
            if (zoomMode == ZoomMode.FitToPage && height > 0)
                zoom = Math.Min(zoom, height / page.Height);
            IsZoomModeChanging = true;
            try
            {
                ZoomFactor = zoom;
                ZoomTo(ZoomFactor);
            }
            finally
            {
                IsZoomModeChanging = false;
            }
        }

        void OnZoomModeChanged(ZoomMode zoomMode)
        {
            AdjustZoomForZoomMode(zoomMode);
        }

        /// <summary>Swaps the continuous scroll view and the single page container and keeps the page.</summary>
        void OnPageLayoutModeChanged(PageLayoutMode pageLayoutMode)
        {
            int page = PageNumber;
            if (pageLayoutMode == PageLayoutMode.Single)
            {
                SinglePageViewContainer ??= new SinglePageViewContainer(this, PageCount);
                SinglePageScrollHeadView ??= new SinglePageScrollHeadView(this);
                if (ScrollView != null)
                    Children.Remove(ScrollView);
                ScrollHeadView?.CanShow(false);
                if (SinglePageViewContainer.Parent == null)
                    Children.Insert(0, SinglePageViewContainer);
                if (SinglePageScrollHeadView.Parent == null)
                    Children.Add(SinglePageScrollHeadView);
                SinglePageScrollHeadView.CanShow(ShowScrollHead);
                IsSinglePageScrollViewInitializing = true;
                try
                {
                    SinglePageViewContainer.ShowPage(page > 0 ? page : 1);
                }
                finally
                {
                    IsSinglePageScrollViewInitializing = false;
                }
            }
            else
            {
                if (SinglePageViewContainer != null)
                    Children.Remove(SinglePageViewContainer);
                if (SinglePageScrollHeadView != null)
                    Children.Remove(SinglePageScrollHeadView);
                if (ScrollView != null && ScrollView.Parent == null)
                    Children.Insert(0, ScrollView);
                ScrollHeadView?.CanShow(ShowScrollHead);
            }
            if (page > 0)
                GoToPage(page);
        }

        internal SinglePageScrollView? GetCurrentSinglePageView(int pageNumber)
        {
            var pages = SinglePageViewContainer?.Pages;
            if (pages == null || pageNumber < 1 || pageNumber > pages.Length)
                return null;
            return pages[pageNumber - 1] ?? SinglePageViewContainer!.ShowPage(pageNumber);
        }

        #endregion

        #region Annotation mode

        /// <summary>Shows the eraser pointer only in eraser mode and drops the selection when the mode changes.</summary>
        void OnAnnotationModeChanged(AnnotationMode annotationMode)
        {
            if (eraserPointer != null)
            {
                eraserPointer.IsVisible = annotationMode == AnnotationMode.InkEraser;
                if (eraserPointer.IsVisible && eraserPointer.Parent == null)
                    Children.Add(eraserPointer);
                else if (!eraserPointer.IsVisible && eraserPointer.Parent != null)
                    Children.Remove(eraserPointer);
            }
            if (annotationMode != AnnotationMode.None && SelectedAnnotation != null)
            {
                var deselected = SelectedAnnotation;
                SelectedAnnotation = null;
                AnnotationDeselected?.Invoke(this, new AnnotationEventArgs(deselected));
            }
        }

        #endregion

        #region Toolbars

        void ShowToolbar()
        {
            SetToolbarsVisible(true);
        }

        void HideToolbar()
        {
            SetToolbarsVisible(false);
        }

        void SetToolbarsVisible(bool visible)
        {
            if (TopToolbarDesktop != null)
                TopToolbarDesktop.IsVisible = visible;
            if (TopToolbarMobile != null)
            {
                TopToolbarMobile.IsVisible = visible;
                if (TopToolbarMobile.ScrollableToolbar != null)
                    TopToolbarMobile.ScrollableToolbar.IsVisible = visible;
            }
            if (BottomToolbarGridViewMobile != null)
                BottomToolbarGridViewMobile.IsVisible = visible;
        }

        static void OnTooltipBackgroundChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SfPdfViewer viewer && newValue is Color color && viewer.TopToolbarMobile?.ScrollableToolbar is Syncfusion.Maui.Toolbar.SfToolbar toolbar)
                toolbar.ToolTipSettings.Background = new SolidColorBrush(color);
        }

        static void OnTooltipTextColorChanging(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SfPdfViewer viewer && newValue is Color color && viewer.TopToolbarMobile?.ScrollableToolbar is Syncfusion.Maui.Toolbar.SfToolbar toolbar)
                toolbar.ToolTipSettings.TextStyle.TextColor = color;
        }

        static void OnTooltipTextSizeChanging(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SfPdfViewer viewer && newValue is double size && viewer.TopToolbarMobile?.ScrollableToolbar is Syncfusion.Maui.Toolbar.SfToolbar toolbar)
                toolbar.ToolTipSettings.TextStyle.FontSize = size;
        }

        #endregion

        #region Outline and dialogs

        void ShowOutlineView()
        {
            OutlineView ??= new OutlineView(this);
            OutlineView.Open();
        }

        /// <summary>Closes the dialog; for the sticky note dialog, raises StickyNoteModalViewDisappearing when asked.</summary>
        internal void CloseDialog(View? dialog, bool raiseDisappearing)
        {
            if (dialog is ViewerDialog viewerDialog)
                viewerDialog.Close();
            else if (dialog != null && dialog.Parent == this)
                Children.Remove(dialog);
            if (raiseDisappearing && dialog != null && dialog == StickyNoteDialog)
                StickyNoteModalViewDisappearing?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Opens the sticky note dialog for the note, unless a StickyNoteModalViewAppearing handler cancels.</summary>
        internal void ShowStickyNoteDialog(StickyNoteAnnotation annotation)
        {
            var args = new AnnotationModalViewAppearingEventArgs(annotation);
            StickyNoteModalViewAppearing?.Invoke(this, args);
            if (args.Cancel)
                return;
            StickyNoteDialog ??= new StickyNoteDialog(this);
            StickyNoteDialog.Open(annotation);
            PositionStickyNoteOnZoom();
        }

        /// <summary>Keeps an open sticky note dialog beside its note as the zoom changes.</summary>
        void PositionStickyNoteOnZoom()
        {
            if (StickyNoteDialog == null || !StickyNoteDialog.IsOpen || StickyNoteDialog.Annotation == null || m_documentManager?.PagesBoundsInfo == null)
                return;
            if (m_documentManager.PagesBoundsInfo.TryGetValue(StickyNoteDialog.Annotation.PageNumber - 1, out Rect page))
                StickyNoteDialog.PlaceAt(page, ZoomFactor, m_documentManager.PageSizeMultiplier, HorizontalOffset ?? 0, VerticalOffset ?? 0);
        }

        void ShowListBoxDialog(ListBoxFormField listBoxFormField)
        {
            choiceListDialog ??= new ChoiceListDialog(this);
            choiceListDialog.Open(listBoxFormField);
        }

        void ShowComboBoxlistDialog(ComboBoxFormField comboBoxFormField)
        {
            choiceListDialog ??= new ChoiceListDialog(this);
            choiceListDialog.Open(comboBoxFormField);
        }

        /// <summary>Opens the signature view for the field, unless a SignatureModalViewAppearing handler cancels.</summary>
        void ShowSignatureDialog(SignatureFormField signatureFormField)
        {
            var args = new FormFieldModalViewAppearingEventArgs(signatureFormField);
            SignatureModalViewAppearing?.Invoke(this, args);
            if (args.Cancel)
            {
                signatureFormField.OnFocusChanged(false);
                return;
            }
            signatureViewOverlay ??= new SignatureView(this);
            signatureViewOverlay.ViewModel.ShowSaveSignature = ShowToolbars;
            signatureViewOverlay.ViewModel.FormField = signatureFormField;
            signatureViewOverlay.Open();
        }

        /// <summary>
        /// Takes a signature made in the signature view: SignatureCreated may cancel it; otherwise it
        /// waits for the tap that places it, and the field it was made for loses focus.
        /// </summary>
        internal void OnSignatureItemCreated(SignatureItem item, SignatureFormField? formField)
        {
            var args = new SignatureCreatedEventArgs();
            SignatureCreated?.Invoke(this, args);
            formField?.OnFocusChanged(false);
            SignatureModalViewDisappearing?.Invoke(this, EventArgs.Empty);
            if (!args.Cancel)
                SignatureHelper.CurrentSignatureItem = item;
        }

        /// <summary>A hyperlink is reported only while no dialog of the viewer is open over the document.</summary>
        bool CanInvokeHyperlinkClickedEvent()
        {
            return !(passwordDialog?.IsOpen ?? false) && !(hyperlinkDialog?.IsOpen ?? false) && !(signatureViewOverlay?.IsOpen ?? false) && !(choiceListDialog?.IsOpen ?? false);
        }

        void ShowHyperlinkDialog(string title, string uri)
        {
            hyperlinkDialog ??= new HyperlinkDialog(this);
            hyperlinkDialog.Open(title, uri);
        }

        #endregion

        /// <summary>Gives the document manager the text manager while text selection is on, and takes it away when off.</summary>
        void SetTextInfoManager()
        {
            if (m_documentManager != null && m_textInfoManager != null)
                m_documentManager.TextInfoManager = m_textInfoManager.EnableTextSelection ? m_textInfoManager : null;
        }

        /// <summary>Makes sure the annotation loader exists and is joined to the document manager.</summary>
        void CheckAnnotationsLoaderReady()
        {
            if (annotationsLoader == null && m_documentManager != null)
            {
                annotationsLoader = new AnnotationsLoader { Settings = AnnotationSettings };
                annotationsLoader.SetDocumentManager(m_documentManager);
                m_documentManager.annotationsLoader = annotationsLoader;
                annotationsLoader.FormFieldTapped += AnnotationsLoader_FormFieldTapped;
                annotationsLoader.LinkTapped += AnnotationsLoader_LinkTapped;
            }
        }
    }
}
