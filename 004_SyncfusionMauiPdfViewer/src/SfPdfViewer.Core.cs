/*
 * Joins the document manager, annotation loader, text manager and viewport manager in the
 * constructor, and routes their events back into the viewer. LoadDocument unloads any current
 * document, stores the password and flatten options, and hands a stream or byte array to the
 * document manager. The manager answers through OnDocumentLoadingCompleted, OnPasswordRequested or
 * a failure path. Completion sets the page count and extents, moves to page 1 and raises
 * DocumentLoaded. Paging runs through GoToPage and ScrollToOffset; zoom values are clamped, and
 * offsets are rescaled when the zoom changes. LoadDocumentAsync and the failure path share the
 * loadCompletion task.
 */
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Maui.Themes;
using Syncfusion.Pdf;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// The core of the viewer: the document manager, annotation loader and page cache joined in the
    /// constructor, loading, unloading, paging, zooming and saving.
    /// </summary>
    public partial class SfPdfViewer
    {
        #region Fields

        /// <summary>
        /// Shared with the annotation loader and viewport manager, which are both built on this
        /// same instance in the constructor.
        /// </summary>
        internal PdfDocumentManager? m_documentManager;
        internal AnnotationsLoader? annotationsLoader;
        internal ViewportManager? m_viewportManager;
        internal TextInfoManager? m_textInfoManager;
        /// <summary>
        /// Set true only in OnDocumentLoadingCompleted and false in Unload; it gates saving,
        /// removing all annotations and the save command.
        /// </summary>
        bool m_isDocumentLoaded;
        bool m_isControlLoaded;
        /// <summary>
        /// True only while LoadDocument's call into the document manager runs.
        /// </summary>
        bool m_newDocumentLoad;
        string? m_password;
        FlattenOptions flattenOptions = FlattenOptions.None;
        int? m_pageBufferPerSideRequest;
        /// <summary>
        /// Passed to the document manager as DeviceDensity at each load; starts at 1.
        /// </summary>
        double m_density = 1;
        View? previousToolbar;
        /// <summary>
        /// Held from a password request until loading completes, when UnloadPasswordEventArgs
        /// clears it.
        /// </summary>
        PasswordRequestedEventArgs? m_passwordRequestedEventArgs;
        Point lastTouchPoint;
        List<OutlineElement>? documentOutline;
        /// <summary>
        /// The task of the latest LoadDocumentAsync call; the failure path also resolves it with
        /// false.
        /// </summary>
        TaskCompletionSource<bool>? loadCompletion;

        #endregion

        /// <summary>
        /// Creates the viewer and joins its document manager, annotation loader and page cache.
        /// </summary>
        public SfPdfViewer()
        {
            // AnnotationSettings must exist before the loader takes it and before InitializeViews
            // reads the eraser thickness from it.
            AnnotationSettings = new AnnotationSettings();
            SecondaryAnnotationToolbarViewModel = new SecondaryAnnotationToolbarViewModel();
            m_textInfoManager = new TextInfoManager();
            m_documentManager = new PdfDocumentManager();
            // The document manager and annotation loader hold references to each other; the
            // viewport manager is built on the same document manager.
            m_documentManager.TextInfoManager = m_textInfoManager;
            annotationsLoader = new AnnotationsLoader { Settings = AnnotationSettings };
            annotationsLoader.SetDocumentManager(m_documentManager);
            m_documentManager.annotationsLoader = annotationsLoader;
            m_viewportManager = new ViewportManager(m_documentManager);

            m_documentManager.PropertyChanged += OnDocumentPropertyChanged;
            m_documentManager.DocumentLoadingCompleted += OnDocumentLoadingCompleted;
            m_documentManager.DocumentLoadingFailed += OnDocumentLoadingFailed;
            m_documentManager.PasswordRequested += OnPasswordRequested;
            m_documentManager.PasswordVerified += OnPasswordVerified;
            m_viewportManager.PropertyChanged += OnViewportPropertyChanged;
            annotationsLoader.FormFieldTapped += AnnotationsLoader_FormFieldTapped;
            annotationsLoader.LinkTapped += AnnotationsLoader_LinkTapped;
            AnnotationSettings.Ink.PropertyChanged += InkSettings_PropertyChanged;
            AnnotationSettings.InkEraser.PropertyChanged += InkEraserSettings_PropertyChanged;

            // Can-execute accepts any object whose string form parses to an integer in
            // 1..PageCount. For example, with 5 pages "3" passes, while "0", "6" and "abc" fail.
            GoToPageCommand = new Command<object>(p => GoToPage(Convert.ToInt32(p)), p => p != null && int.TryParse(p.ToString(), out int n) && n >= 1 && n <= PageCount);
            // These checks are only re-queried when RefreshPageCommandCanExecutes runs, after a
            // load or a page change.
            GoToPreviousPageCommand = new Command(GoToPreviousPage, () => PageNumber > 1);
            GoToNextPageCommand = new Command(GoToNextPage, () => PageNumber < PageCount);
            GoToFirstPageCommand = new Command(GoToFirstPage, () => PageCount > 0);
            GoToLastPageCommand = new Command(GoToLastPage, () => PageCount > 0);
            LoadDocumentCommand = new Command<object>(source => LoadDocument(source));
            SaveDocumentCommand = new Command<Stream>(stream => SaveDocument(stream), stream => m_isDocumentLoaded);
            ScrollToOffsetCommand = new Command<Point>(p => ScrollToOffset(p.X, p.Y));
            PrintDocumentCommand = new Command(() => { }, () => false);
            UndoCommand = new Command(() => { }, () => false);
            RedoCommand = new Command(() => { }, () => false);
            RemoveAllAnnotationsCommand = new Command(RemoveAllAnnotations, () => m_isDocumentLoaded);
            SearchTextCommand = new Command<string>(_ => { }, _ => false);
            // The bindable properties default to null, so each viewer gets its own settings
            // objects here.
            SetValue(TextSearchSettingsProperty, new TextSearchSettings());
            SetValue(TextSelectionSettingsProperty, new TextSelectionSettings());
            SetValue(PrintSettingsProperty, new PrintSettings());
            // Views are built last because they read AnnotationSettings, PageBufferPerSide and
            // ShowToolbars.
            InitializeViews();
        }

        #region Properties

        /// <summary>The settings annotations are drawn and edited with.</summary>
        public AnnotationSettings AnnotationSettings { get; }

        /// <summary>The annotation selected by the user, if any.</summary>
        public Annotation? SelectedAnnotation { get; private set; }

        /// <summary>True once a document is loaded and until it is unloaded.</summary>
        public bool IsDocumentLoaded => m_isDocumentLoaded;

        /// <summary>The size of each page in PDF points, as the document gives it (unrotated).</summary>
        public IReadOnlyList<Size> PageSizes
        {
            get
            {
                // The list is built afresh on each get and is empty when no document is loaded.
                var document = m_documentManager?.LoadedDocument;
                if (document == null)
                    return Array.Empty<Size>();
                return document.Pages.Select(p => new Size(p.Size.Width, p.Size.Height)).ToList();
            }
        }

        internal bool IsZoomModeChanging { get; set; }

        internal bool IsSinglePageScrollViewInitializing { get; set; }

        /// <summary>
        /// Set from the load result: the extent width is the widest page, and the extent height is
        /// the total height of the pages.
        /// </summary>
        internal static readonly BindableProperty ExtentHeightProperty = BindableProperty.Create(nameof(ExtentHeight), typeof(double), typeof(SfPdfViewer), 0d);
        internal static readonly BindableProperty ExtentWidthProperty = BindableProperty.Create(nameof(ExtentWidth), typeof(double), typeof(SfPdfViewer), 0d);
        public static readonly BindableProperty ShowScrollHeadProperty = BindableProperty.Create(nameof(ShowScrollHead), typeof(bool), typeof(SfPdfViewer), true);
        public static readonly BindableProperty TextSearchSettingsProperty = BindableProperty.Create(nameof(TextSearchSettings), typeof(TextSearchSettings), typeof(SfPdfViewer), null);
        /// <summary>
        /// The change handler forwards the new value to the loader; the pattern match skips
        /// forwarding while no loader exists.
        /// </summary>
        public static readonly BindableProperty EnableDocumentLinkNavigationProperty = BindableProperty.Create(nameof(EnableDocumentLinkNavigation), typeof(bool), typeof(SfPdfViewer), true, propertyChanged: (b, o, n) => { if (((SfPdfViewer)b).annotationsLoader is AnnotationsLoader loader) loader.EnableDocumentLinkNavigation = (bool)n; });
        public static readonly BindableProperty EnableHyperlinkNavigationProperty = BindableProperty.Create(nameof(EnableHyperlinkNavigation), typeof(bool), typeof(SfPdfViewer), true, propertyChanged: (b, o, n) => { if (((SfPdfViewer)b).annotationsLoader is AnnotationsLoader loader) loader.EnableHyperlinkNavigation = (bool)n; });
        public static readonly BindableProperty TextSelectionSettingsProperty = BindableProperty.Create(nameof(TextSelectionSettings), typeof(TextSelectionSettings), typeof(SfPdfViewer), null);
        /// <summary>
        /// Forwards the flag to the text manager, which SetTextInfoManager reads to decide whether
        /// the document manager gets it.
        /// </summary>
        public static readonly BindableProperty EnableTextSelectionProperty = BindableProperty.Create(nameof(EnableTextSelection), typeof(bool), typeof(SfPdfViewer), true, propertyChanged: (b, o, n) => { if (((SfPdfViewer)b).m_textInfoManager is TextInfoManager manager) manager.EnableTextSelection = (bool)n; });
        public static readonly BindableProperty PrintSettingsProperty = BindableProperty.Create(nameof(PrintSettings), typeof(PrintSettings), typeof(SfPdfViewer), null);

        #endregion

        #region Loading

        /// <summary>
        /// Loads a PDF document from a Stream or a byte array; the result comes through
        /// DocumentLoaded, DocumentLoadFailed or PasswordRequested.
        /// </summary>
        public void LoadDocument(object source, string? password = null, FlattenOptions? flattenOptions = null)
        {
            // A null source or a missing manager returns silently, without raising any event.
            if (source == null || m_documentManager == null)
                return;
            // The previous document is closed first, so its pages, annotations and page count do
            // not carry into the new one.
            if (m_isDocumentLoaded || m_documentManager.LoadedDocument != null)
                Unload();
            m_password = password;
            this.flattenOptions = flattenOptions ?? FlattenOptions.None;
            m_newDocumentLoad = true;
            // The property is only set when the source differs from the bound value.
            if (!Equals(DocumentSource, source))
                SetValue(DocumentSourceProperty, source);
            m_isControlLoaded = true;
            m_documentManager.DeviceDensity = m_density;
            // Passes the control width once it has been laid out; before layout it passes null.
            double? screenSpace = Width > 0 ? Width : null;
            switch (source)
            {
                case Stream stream:
                    m_documentManager.LoadNewDocument(stream, password, flattenOptions, screenSpace);
                    break;
                case byte[] bytes:
                    m_documentManager.LoadNewDocument(bytes, password, flattenOptions, screenSpace);
                    break;
                default:
                    // Any other source type fails through the same path, which also resolves a
                    // pending async load with false.
                    InvokeDocumentLoadFailed(new DocumentLoadFailedEventArgsBuilder(null, "The document source must be a Stream or a byte array.").Args);
                    break;
            }
            m_newDocumentLoad = false;
        }

        /// <summary>
        /// Loads a document on a background thread; the task ends when it has loaded, failed or asked for a password.
        /// </summary>
        public Task LoadDocumentAsync(Stream documentStream, string? password = null, FlattenOptions? flattenOptions = null, CancellationTokenSource? cancellationTokenSource = null)
        {
            // Each call replaces the previous completion source; RunContinuationsAsynchronously
            // stops awaiting code from running inline on the thread that completes it.
            loadCompletion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            var completion = loadCompletion;
            if (m_documentManager != null)
                m_documentManager.CancellationTokenSource = cancellationTokenSource;
            // The synchronous LoadDocument runs on a thread-pool thread.
            Task.Run(() =>
            {
                try
                {
                    LoadDocument(documentStream, password, flattenOptions);
                }
                catch (Exception ex)
                {
                    // The Try methods let the first result win. After an exception, or after the
                    // failure path has already set false, the later TrySetResult has no effect.
                    completion.TrySetException(ex);
                }
                finally
                {
                    // Otherwise the task ends with whether the load succeeded, which is false
                    // while a password is still awaited.
                    completion.TrySetResult(m_isDocumentLoaded);
                }
            });
            return completion.Task;
        }

        /// <summary>Closes the loaded document and raises DocumentUnloaded.</summary>
        public void UnloadDocument()
        {
            // Captured before Unload resets it, so DocumentUnloaded fires only when a document was
            // actually loaded.
            bool wasLoaded = m_isDocumentLoaded;
            Unload();
            // Only this public path forgets the password and flatten options; LoadDocument calls
            // Unload and then stores new ones.
            ClearBackupLoadInputs();
            SetValue(DocumentSourceProperty, null);
            if (wasLoaded)
                DocumentUnloaded?.Invoke(this, EventArgs.Empty);
        }

        void Unload()
        {
            // The manager closes the document and the loader drops annotations before the views
            // are emptied; the counts are then zeroed.
            m_documentManager?.UnloadCurrentDocument();
            annotationsLoader?.Unload();
            documentOutline = null;
            SelectedAnnotation = null;
            OnDocumentViewsUnloaded();
            m_isDocumentLoaded = false;
            // A PageCount and PageNumber of 0 mean that no page exists, so every GoToPage call is
            // ignored.
            PageCount = 0;
            PageNumber = 0;
        }

        void ClearBackupLoadInputs()
        {
            m_password = null;
            flattenOptions = FlattenOptions.None;
        }

        void UnloadPasswordEventArgs()
        {
            m_passwordRequestedEventArgs = null;
        }

        void OnDocumentLoadingCompleted(object? sender, DocumentLoadedEventArgs e)
        {
            m_isDocumentLoaded = true;
            PageCount = e.PageCount;
            ExtentWidth = e.MaxPageWidth;
            ExtentHeight = e.TotalHeight;
            if (m_viewportManager != null && m_documentManager != null)
            {
                // Copying the multiplier lets the viewport manager scale page coordinates the same
                // way the document manager does.
                m_viewportManager.PageSizeMultiplier = m_documentManager.PageSizeMultiplier;
                m_viewportManager.ZoomFactor = ZoomFactor;
            }
            annotationsLoader?.GetLoadedCustomBookmarks();
            UnloadPasswordEventArgs();
            OnDocumentViewsLoaded();
            // For an empty document GoToPage(0) fails the range check, so PageNumber stays 0.
            GoToPage(e.PageCount > 0 ? 1 : 0);
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
            // Re-queried after PageCount changes, so the navigation and save commands reflect the
            // new document.
            RefreshPageCommandCanExecutes();
        }

        void InvokeDocumentLoadFailed(DocumentLoadFailedEventArgs? e)
        {
            // A null argument is replaced with a generic failure message.
            var args = e ?? new DocumentLoadFailedEventArgsBuilder(null, "The document could not be loaded.").Args;
            DocumentLoadFailed?.Invoke(this, args);
            // Ends a pending async load with false; this has no effect when none is pending or it
            // has already ended.
            loadCompletion?.TrySetResult(false);
        }

        void NotifyDocumentLoadingFailed(Exception? exception, string message)
        {
            InvokeDocumentLoadFailed(new DocumentLoadFailedEventArgsBuilder(exception, message).Args);
        }

        void OnPasswordRequested(object? sender, PasswordRequestedEventArgs e)
        {
            m_passwordRequestedEventArgs = e;
            PasswordRequested?.Invoke(this, e);
            // If a handler supplies a password, loading restarts with it. A seekable stream is
            // rewound, since the first attempt already read it. If the handler sets Handled
            // without a password, loading fails as cancelled. If it does neither, the built-in
            // dialog opens.
            if (e.Handled && !string.IsNullOrEmpty(e.Password))
                LoadDocument(e.DocumentSource is Stream s && s.CanSeek ? Rewind(s) : e.DocumentSource, e.Password, flattenOptions);
            else if (e.Handled)
                NotifyDocumentLoadingFailed(null, "Document loading has been cancelled");
            else
                passwordDialog?.Open();
        }

        static Stream Rewind(Stream stream)
        {
            // A non-seekable stream is never passed here; it goes back to LoadDocument unchanged.
            stream.Position = 0;
            return stream;
        }

        void ClosePasswordDialog()
        {
            passwordDialog?.Close();
        }

        #endregion

        #region Paging and zoom

        /// <summary>Goes to the page (one-based); numbers out of range are ignored.</summary>
        public void GoToPage(int pageNumber)
        {
            // Page numbers are one-based and checked against PageCount, so calls made before a
            // load or past either end do nothing.
            if (m_documentManager == null || pageNumber < 1 || pageNumber > PageCount)
                return;
            var bounds = m_documentManager.PagesBoundsInfo;
            // The bounds are keyed by zero-based index. The vertical offset is the page top times
            // the zoom: a top of 1600 at zoom 1.5 scrolls to 2400. The horizontal offset is kept.
            if (PageLayoutMode == PageLayoutMode.Continuous && bounds != null && bounds.TryGetValue(pageNumber - 1, out Rect page))
            {
                ScrollToOffset(HorizontalOffset ?? 0, page.Top * ZoomFactor);
                if (m_viewportManager != null)
                    m_viewportManager.CurrentPageNumber = pageNumber;
            }
            else if (m_viewportManager != null)
                m_viewportManager.CurrentPageNumber = pageNumber;
            // Set even when the bounds have no entry or the single page layout is active.
            PageNumber = pageNumber;
            RefreshPageCommandCanExecutes();
        }

        /// <summary>
        /// On page 1 this asks for page 0, and on the last page GoToNextPage asks for PageCount +
        /// 1; both fail the range check.
        /// </summary>
        public void GoToPreviousPage() => GoToPage(PageNumber - 1);

        public void GoToNextPage() => GoToPage(PageNumber + 1);

        public void GoToFirstPage() => GoToPage(1);

        public void GoToLastPage() => GoToPage(PageCount);

        /// <summary>Scrolls the document to the offset (zoomed units).</summary>
        public void ScrollToOffset(double horizontalOffset, double verticalOffset)
        {
            // Negative offsets are clamped to 0; no upper limit is applied here.
            HorizontalOffset = Math.Max(0, horizontalOffset);
            VerticalOffset = Math.Max(0, verticalOffset);
            // Only the continuous scroll view moves. In the single page layout the stored offsets
            // and the viewport manager are still updated.
            if (PageLayoutMode == PageLayoutMode.Continuous)
                ScrollView?.ScrollToOffset(HorizontalOffset ?? 0, VerticalOffset ?? 0);
            // Before layout, the viewport width falls back to ExtentWidth and the height to 0.
            m_viewportManager?.UpdateScrollData(HorizontalOffset ?? 0, VerticalOffset ?? 0, Width > 0 ? Width : ExtentWidth, Height > 0 ? Height : 0, false, true);
        }

        /// <summary>Scrolls to a point (PDF points, top-left origin) of the page (zero-based).</summary>
        internal void ScrollToLocation(int pageIndex, PointF point)
        {
            var bounds = m_documentManager?.PagesBoundsInfo;
            // A page index missing from the bounds is ignored.
            if (m_documentManager == null || bounds == null || !bounds.TryGetValue(pageIndex, out Rect page))
                return;
            // Page bounds scale by the zoom alone, while the point scales by zoom times
            // multiplier. For example, with a page at (0, 1000), zoom 2, multiplier 1.5 and point
            // (100, 200), the offset is (300, 2600).
            double factor = ZoomFactor * m_documentManager.PageSizeMultiplier;
            ScrollToOffset(page.Left * ZoomFactor + point.X * factor, page.Top * ZoomFactor + point.Y * factor);
        }

        static object OnZoomFactorChanged(BindableObject bindable, object value)
        {
            var viewer = (SfPdfViewer)bindable;
            double zoom = Convert.ToDouble(value);
            // Clamps to [Min, max(Min, Max)], so if Max is below Min the value is pinned at Min.
            // With min 1 and max 4, a request of 6 becomes 4.
            return Math.Clamp(zoom, viewer.MinZoomFactor, Math.Max(viewer.MinZoomFactor, viewer.MaxZoomFactor));
        }

        static void OnZoomFactorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = (SfPdfViewer)bindable;
            double zoom = (double)newValue;
            // This is a static member, so it holds the zoom of whichever viewer changed last.
            AnnotationConstants.ZoomFactor = zoom;
            if (viewer.m_viewportManager != null)
            {
                // The offset keeps its place in the document as the zoom changes.
                double ratio = (double)oldValue > 0 ? zoom / (double)oldValue : 1;
                // With an old zoom of 1, a new zoom of 2 and an offset of (50, 400), the offset
                // becomes (100, 800). An old zoom of 0 uses a ratio of 1.
                viewer.m_viewportManager.ZoomFactor = zoom;
                if (viewer.m_isDocumentLoaded)
                    viewer.ScrollToOffset((viewer.HorizontalOffset ?? 0) * ratio, (viewer.VerticalOffset ?? 0) * ratio);
            }
            // Annotations are refreshed even when no viewport manager exists.
            viewer.annotationsLoader?.RefreshAnnotations();
            OnZoomChanged(bindable, oldValue, newValue);
        }

        static void OnMinZoomFactorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = (SfPdfViewer)bindable;
            OnMinZoomChanged(bindable, oldValue, newValue);
            // Raising the minimum above the current zoom pulls the zoom up to it; the assignment
            // passes through the clamp above.
            if (viewer.ZoomFactor < (double)newValue)
                viewer.ZoomFactor = (double)newValue;
        }

        static void OnMaxZoomFactorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = (SfPdfViewer)bindable;
            OnMaxZoomChanged(bindable, oldValue, newValue);
            // Lowering the maximum below the current zoom pulls the zoom down to it.
            if (viewer.ZoomFactor > (double)newValue)
                viewer.ZoomFactor = (double)newValue;
        }

        /// <summary>
        /// ChangeCanExecute makes bound controls re-run the can-execute checks set up in the
        /// constructor.
        /// </summary>
        void RefreshPageCommandCanExecutes()
        {
            (GoToPageCommand as Command<object>)?.ChangeCanExecute();
            (GoToPreviousPageCommand as Command)?.ChangeCanExecute();
            (GoToNextPageCommand as Command)?.ChangeCanExecute();
            (GoToFirstPageCommand as Command)?.ChangeCanExecute();
            (GoToLastPageCommand as Command)?.ChangeCanExecute();
            (SaveDocumentCommand as Command<Stream>)?.ChangeCanExecute();
        }

        #endregion

        #region Saving

        /// <summary>Writes the document with its annotations and form field values to the stream.</summary>
        public void SaveDocument(Stream outputStream)
        {
            // Unlike loading, saving without a document throws.
            if (!m_isDocumentLoaded || annotationsLoader == null)
                throw new InvalidOperationException("No document is loaded to save.");
            annotationsLoader.Save(outputStream);
        }

        public Task SaveDocumentAsync(Stream outputStream, CancellationToken cancellationToken = default)
        {
            // The check runs on the worker thread, so the exception surfaces through the returned
            // task. A token that is already cancelled cancels the task before it runs.
            return Task.Run(() =>
            {
                if (!m_isDocumentLoaded || annotationsLoader == null)
                    throw new InvalidOperationException("No document is loaded to save.");
                annotationsLoader.Save(outputStream, cancellationToken);
            }, cancellationToken);
        }

        void RemoveAllAnnotations()
        {
            if (annotationsLoader == null)
                return;
            // A snapshot is iterated because the loop removes items from Annotations. Each
            // annotation is recorded as removed, dropped from both lists, and reported through
            // AnnotationRemoved.
            foreach (var annotation in annotationsLoader.Annotations.ToList())
            {
                annotationsLoader.UpdateRemovedAnnotationCollection(annotation, true);
                annotationsLoader.RemoveFromAnnotationsList(annotation);
                annotationsLoader.Annotations.Remove(annotation);
                AnnotationRemoved?.Invoke(this, new AnnotationEventArgs(annotation));
            }
        }

        #endregion

        #region Outline

        void PopulateDocumentOutline(PdfBookmarkBase bookmarks)
        {
            // Replaces any outline stored from an earlier document.
            documentOutline = ToOutline(bookmarks);
        }

        List<OutlineElement> ToOutline(PdfBookmarkBase bookmarks)
        {
            var list = new List<OutlineElement>();
            foreach (PdfBookmark bookmark in bookmarks)
            {
                // Each bookmark's children are converted recursively. Page numbers are one-based:
                // a destination PageIndex of 4 gives 5, and no destination gives 0. A null title
                // becomes empty.
                int pageNumber = bookmark.Destination != null ? bookmark.Destination.PageIndex + 1 : 0;
                list.Add(new OutlineElement(bookmark.Title ?? string.Empty, pageNumber, ToOutline(bookmark)));
            }
            return list;
        }

        #endregion

        #region Interfaces

        /// <summary>Remembers where the last touch landed.</summary>
        public void OnTouch(Syncfusion.Maui.Core.Internals.PointerEventArgs e)
        {
            // Only the point is stored; no other touch handling happens here.
            LastTouchPoint = e.TouchPoint;
        }

        public void OnControlThemeChanged(string oldTheme, string newTheme)
        {
            // A dynamic resource, so later changes to the theme's resource also reach the
            // background.
            SetDynamicResource(ControlBackgroundColorProperty, "SfPdfViewerBackgroundColor");
        }

        public void OnCommonThemeChanged(string oldTheme, string newTheme)
        {
        }

        #endregion

        /// <summary>Builds the failure arguments the viewer raises.</summary>
        sealed class DocumentLoadFailedEventArgsBuilder
        {
            internal DocumentLoadFailedEventArgsBuilder(Exception? exception, string message)
            {
                Args = new DocumentLoadFailedEventArgs();
                // Only the exception and message are supplied; the other two values are null.
                Args.SetData(exception, message, null, null);
            }

            internal DocumentLoadFailedEventArgs Args { get; }
        }
    }
}
