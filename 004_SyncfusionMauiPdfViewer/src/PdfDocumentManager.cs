/*
 * Loads a PDF from a stream or byte array into two parallel documents, lays its pages out top to
 * bottom scaled to an optional screen space, and reports the outcome through events.
 * LoadNewDocument opens LoadedDocument (used for page sizes, forms and annotations) and
 * RenderingLoadedDocument (stripped of form fields and saved into the stream handed to
 * PdfPageContentManager), then calls StartLoading. StartLoading runs LoadPages to fill
 * PagesBoundsInfo, creates the content provider, raises DocumentLoadingCompleted, and starts
 * background form-field loading followed by annotation loading. UnloadCurrentDocument must run
 * before another load: it stops page layout, cancels the background loads, closes both documents
 * and resets layout state. The coordinate helpers map rectangles between PDF page space and the
 * scaled, rotation-aware client layout.
 */
using Microsoft.Maui.Graphics;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;
using System.ComponentModel;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Graphics;
using RectangleF = Syncfusion.Drawing.RectangleF;
using Syncfusion.Pdf.Security;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// PdfDocumentManager class handles all the operations related to the safeness of loaded document in viewer.
    /// </summary>
    internal partial class PdfDocumentManager : INotifyPropertyChanged
    {
        #region Constructor
        public PdfDocumentManager()
        {
        }
        #endregion

        #region Fields

        int m_pageCount = 0;
        /// <summary>
        /// Password the current document was opened with; set only after StartLoading has laid out
        /// the pages.
        /// </summary>
        internal string? Password = null;
        /// <summary>
        /// Vertical gap added between consecutive pages in the layout, in the same scaled units as
        /// the page bounds.
        /// </summary>
        private double m_pageSpacing = 4;

        /// <summary>
        /// Running sum of scaled page heights plus spacing, built up by LoadPages and rescaled by
        /// RealignPageBounds; it supplies the height returned by GetDocumentSize.
        /// </summary>
        private double m_totalDocumentHeight = 0;
        /// <summary>
        /// Reused by NotifyDocumentLoadingCompleted across loads instead of allocating a new
        /// instance each time, and cleared on unload.
        /// </summary>
        DocumentLoadedEventArgs? m_documentLoadedEventArgs;

        /// <summary>
        /// Available screen extent the widest page is fitted to; when null, PageSizeMultiplier
        /// keeps its current value and no fitting happens.
        /// </summary>
        double? m_screenSpace = null;
        /// <summary>
        /// Becomes Unsupported only when a load asks for it; UnloadCurrentDocument resets it to
        /// None, so a load that passes another value keeps whatever the field already holds.
        /// </summary>
        FlattenOptions? flattenOptions = FlattenOptions.None;

        /// <summary>
        /// Background tasks for annotation and form-field loading; the annotation task starts only
        /// as a continuation of the form-field task.
        /// </summary>
        Task? annotationsLoadingTask = null;
        Task? formFieldLoadingTask = null;
        /// <summary>
        /// Set by UnloadCurrentDocument and cleared by StartLoading; page layout, form-field
        /// stripping and the background task chain check it so they stop once an unload begins.
        /// </summary>
        bool isUnloadingStarted;

        /// <summary>
        /// Cancelling any of these three sources stops LoadPages at the next page; the form and
        /// annotation sources also stop their own background loads.
        /// </summary>
        private CancellationTokenSource? m_cancellationTokenSource = null;
        private CancellationTokenSource? m_formFieldLoadingCancellationTokenSource = null;
        private CancellationTokenSource? m_annotationLoadingCancellationTokenSource = null;

        internal AnnotationsLoader? annotationsLoader;
        /// <summary>
        /// False only while LoadPages is iterating; UnloadCurrentDocument waits on this flag, so
        /// every exit path of a load must set it back to true.
        /// </summary>
        private bool loadingPagesCancelledOrCompleted = true;
        #endregion

        #region Properties

        /// <summary>
        /// Document used for page sizes, rotation, forms and annotations; RenderingLoadedDocument
        /// is a second copy of the same content that gets modified for rendering.
        /// </summary>
        internal Syncfusion.Pdf.Parsing.PdfLoadedDocument? LoadedDocument { get; private set; }

        /// <summary>
        /// Client-space bounds of each page keyed by zero-based page index, with X centring
        /// narrower pages inside MaxPageWidth and Y stacking pages downward.
        /// </summary>
        internal Dictionary<int, Rect>? PagesBoundsInfo { get; private set; }
        /// <summary>
        /// Scaled width of the widest page laid out so far; for pages rotated 90 or 270 degrees,
        /// their height counts as width.
        /// </summary>
        internal double MaxPageWidth { get; set; } = 0;
        /// <summary>
        /// Multiplier that fits the widest page seen into the screen space; RealignPageBounds
        /// copies it into PageSizeMultiplier.
        /// </summary>
        private double MaxPageSizeMultiplier { get; set; } = 0;
        double pageSizeMultiplier = 1;
        /// <summary>
        /// Scale from PDF page units to client units; the setter also copies the value into
        /// AnnotationConstants so annotation code uses the same scale, and raises PropertyChanged.
        /// </summary>
        internal double PageSizeMultiplier
        {
            get
            {
                return pageSizeMultiplier;
            }

            set
            {
                pageSizeMultiplier = value;
                AnnotationConstants.PageSizeMultiplier = value;
                OnPropertyChanged(nameof(PageSizeMultiplier));
            }
        }

        PdfPageCacheManager? m_pdfPageCacheManager = null;
        /// <summary>
        /// Created by InitializePdfPageCacheManager; the private setter raises PropertyChanged so
        /// listeners see it being assigned or cleared.
        /// </summary>
        internal PdfPageCacheManager? PdfPageCacheManager
        {
            get
            {
                return m_pdfPageCacheManager;
            }

            private set
            {
                m_pdfPageCacheManager = value;
                OnPropertyChanged(nameof(PdfPageCacheManager));
            }
        }

        internal double DeviceDensity { get; set; } = 1;

        internal PdfPageContentManager? PageContentManager { get; private set; }

        internal TextInfoManager? TextInfoManager { get; set; }

        /// <summary>
        /// Page count of the loaded document; set in StartLoading and reset to zero on unload,
        /// raising PropertyChanged each time.
        /// </summary>
        internal int PageCount
        {
            get
            {
                return m_pageCount;
            }

            private set
            {
                m_pageCount = value;
                OnPropertyChanged(nameof(PageCount));
            }
        }
        /// <summary>
        /// Caller-supplied source checked before loading, during page layout and after the content
        /// provider is built; a cancellation request at any of those points ends the load as
        /// failed.
        /// </summary>
        internal CancellationTokenSource? CancellationTokenSource
        {
            get { return m_cancellationTokenSource; }
            set
            {
                m_cancellationTokenSource = value;
            }
        }

        /// <summary>
        /// Cleared in the finally block of StartLoading and by InvokeDocumentLoadFailed, so every
        /// path out of a load resets it.
        /// </summary>
        internal bool IsLoadingInProgress { get; set; }

        /// <summary>
        /// Copy of the document whose form fields are removed (signed signatures flattened), whose
        /// passwords are blanked and which is saved into the stream used for rendering.
        /// </summary>
        private PdfLoadedDocument? RenderingLoadedDocument;
        #endregion

        #region Events

        public event PropertyChangedEventHandler? PropertyChanged;

        internal event EventHandler<DocumentLoadedEventArgs>? DocumentLoadingCompleted;

        internal event EventHandler<DocumentLoadFailedEventArgs>? DocumentLoadingFailed;

        /// <summary>
        /// Raised instead of DocumentLoadingFailed when no password was given and the library
        /// reports an encrypted document with an invalid password; the arguments carry the original
        /// stream or byte array for a retry.
        /// </summary>
        internal event EventHandler<PasswordRequestedEventArgs>? PasswordRequested;
        internal event EventHandler<EventArgs>? PasswordVerified;
        internal event EventHandler<string>? PdfPageCacheMangerAssigned;
        #endregion

        #region Interfaces 

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The arguments of the event.</param>
        void OnPropertyChanged(string propertyName = "")
        {
            // Raised synchronously on the calling thread, which may be the thread running the
            // load.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Methods

        #region Public Method

        /// <summary>  
        /// Loads a new document using the specified stream post processing.  
        /// Validates encryption, initializes document objects, and triggers asynchronous loading.  
        /// </summary>  
        /// <param name="stream">The document stream.</param>  
        /// <param name="password">The document password, if encrypted.</param>  
        /// <param name="flattenOptions">Options for flattening annotations or form fields.</param>  
        /// <param name="screenSpace">The screen available height or specific screen space parameter.</param>  
        internal void LoadNewDocument(Stream stream, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None, double? screenSpace = default)
        {
            // Any exception from opening either document goes to HandledException, which decides
            // between a password request and a load failure; StartLoading runs only when nothing
            // was thrown and the document is not an XFA form.
            try
            {
                // Both flags are reset before opening; loadingPagesCancelledOrCompleted stays true
                // until LoadPages actually starts iterating.
                IsLoadingInProgress = true;
                loadingPagesCancelledOrCompleted = true;

                m_screenSpace = screenSpace;
                MemoryStream? ms = null;
                // Without a password the library can still open an encrypted document whose user
                // and owner passwords are both empty; that case is rewritten through
                // ProcessEncryptedDocument and both documents are then opened from the rewritten
                // stream.
                if (password is null)
                {
                    LoadedDocument = new PdfLoadedDocument(stream);
                    if (LoadedDocument is not null && LoadedDocument.IsEncrypted && string.IsNullOrEmpty(LoadedDocument.Security.UserPassword) && string.IsNullOrEmpty(LoadedDocument.Security.OwnerPassword))
                    {
                        ms = ProcessEncryptedDocument(LoadedDocument);
                        LoadedDocument = new PdfLoadedDocument(ms);
                        stream = ms;
                    }

                    // The rendering copy is opened from the same stream variable, which now points
                    // to the rewritten stream when one was produced.
                    RenderingLoadedDocument = new PdfLoadedDocument(stream);
                    if (flattenOptions == FlattenOptions.Unsupported)
                        this.flattenOptions = flattenOptions;
                }
                else
                {
                    LoadedDocument = new PdfLoadedDocument(stream, password);
                    if (LoadedDocument is not null && LoadedDocument.IsEncrypted && string.IsNullOrEmpty(LoadedDocument.Security.UserPassword) && string.IsNullOrEmpty(LoadedDocument.Security.OwnerPassword))
                    {
                        ms = ProcessEncryptedDocument(LoadedDocument);
                        LoadedDocument = new PdfLoadedDocument(ms, password);
                        stream = ms;
                    }

                    RenderingLoadedDocument = new PdfLoadedDocument(stream, password);
                    if (flattenOptions == FlattenOptions.Unsupported)
                        this.flattenOptions = flattenOptions;
                    // Raised once both documents have opened with the supplied password; reaching
                    // this line means the library accepted it.
                    PasswordVerified?.Invoke(this, EventArgs.Empty);
                }

                // XFA documents are rejected after opening and before any layout, so StartLoading
                // never runs for them.
                if (LoadedDocument is not null && LoadedDocument.IsXFAForm)
                {
                    var exception = new Exception("This PDF cannot be loaded because it contains an XFA form.");
                    InvokeDocumentLoadFailed(exception, exception.Message);
                    return;
                }
            }
            catch (Exception exception)
            {
                HandledException(exception, stream, password);
                return;
            }

            // The stream is passed on so StartLoading can reuse it directly for rendering when
            // nothing in the rendering copy had to change.
            StartLoading(password, stream);
        }
            /// <summary>
            /// Resets the permissions to Default, saves the document into a new memory stream and
            /// rewinds it to position 0 so it can be opened again from the start; the caller owns
            /// the returned stream.
            /// </summary>
            private MemoryStream ProcessEncryptedDocument(PdfLoadedDocument document)
        {
            MemoryStream ms = new();
            document.Security.Permissions = PdfPermissionsFlags.Default;
            document.Save(ms);
            ms.Position = 0;
            return ms;
        }

        /// <summary>  
        /// Loads a new document using the specified byte array post processing.  
        /// Validates encryption, initializes document objects, and triggers asynchronous loading.  
        /// </summary>  
        /// <param name="bytes">The document byte data.</param>  
        /// <param name="password">The document password, if encrypted.</param>  
        /// <param name="flattenOptions">Options for flattening annotations or form fields.</param> 
        /// <param name="screenSpace">The screen available width for vertical orientation or screen available height for horizontal orientation.</param> 
        internal void LoadNewDocument(byte[] bytes, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None, double? screenSpace = default)
        {
            // Same flow as the stream overload, except that StartLoading gets no stream, so the
            // rendering content is always produced by saving RenderingLoadedDocument; this
            // overload also leaves IsLoadingInProgress unchanged on entry.
            try
            {
                loadingPagesCancelledOrCompleted = true;

                m_screenSpace = screenSpace;
                if (password is null)
                {
                    LoadedDocument = new PdfLoadedDocument(bytes);
                    if (LoadedDocument is not null && LoadedDocument.IsEncrypted && string.IsNullOrEmpty(LoadedDocument.Security.UserPassword) && string.IsNullOrEmpty(LoadedDocument.Security.OwnerPassword))
                    {
                        // The rewritten stream is opened twice; both documents read from the same
                        // MemoryStream instance.
                        Stream ms = new MemoryStream();
                        LoadedDocument.Security.Permissions = PdfPermissionsFlags.Default;
                        LoadedDocument.Save(ms);
                        ms.Position = 0;
                        LoadedDocument = new PdfLoadedDocument(ms);
                        RenderingLoadedDocument = new PdfLoadedDocument(ms);
                    }
                    else
                    {
                        RenderingLoadedDocument = new PdfLoadedDocument(bytes);
                    }
                    if (flattenOptions == FlattenOptions.Unsupported)
                        this.flattenOptions = flattenOptions;
                }
                else
                {
                    LoadedDocument = new PdfLoadedDocument(bytes, password);
                    if (LoadedDocument is not null && LoadedDocument.IsEncrypted && string.IsNullOrEmpty(LoadedDocument.Security.UserPassword) && string.IsNullOrEmpty(LoadedDocument.Security.OwnerPassword))
                    {
                        Stream ms = new MemoryStream();
                        LoadedDocument.Security.Permissions = PdfPermissionsFlags.Default;
                        LoadedDocument.Save(ms);
                        ms.Position = 0;
                        LoadedDocument = new PdfLoadedDocument(ms, password);
                        RenderingLoadedDocument = new PdfLoadedDocument(ms, password);
                    }
                    else
                    {
                        RenderingLoadedDocument = new PdfLoadedDocument(bytes, password);
                    }
                    if (flattenOptions == FlattenOptions.Unsupported)
                        this.flattenOptions = flattenOptions;
                    PasswordVerified?.Invoke(this, EventArgs.Empty);
                }

                if (LoadedDocument is not null && LoadedDocument.IsXFAForm)
                {
                    var exception = new Exception("This PDF cannot be loaded because it contains an XFA form.");
                    InvokeDocumentLoadFailed(exception, exception.Message);
                    return;
                }
            }
            catch (Exception exception)
            {
                // Passing the byte array as the source lets a PasswordRequested handler retry with
                // the same data.
                HandledException(exception, bytes, password);
                return;
            }

            StartLoading(password);
        }

        /// <summary>
        /// This method will load the annotations.
        /// </summary>
        private void LoadAnnotations()
        {
            // Walks pages in order and hands each to the annotations loader with a one-based page
            // number; on cancellation it breaks, and once the source has been set to null it keeps
            // looping without loading anything.
            if (LoadedDocument != null)
            {
                var pageCount = LoadedDocument.PageCount;
                var pages = LoadedDocument.Pages;
                for (var i = 0; i < pageCount; i++)
                {
                    if (m_annotationLoadingCancellationTokenSource is not null && m_annotationLoadingCancellationTokenSource.IsCancellationRequested)
                    {
                        break;
                    }
                    var page = pages[i];
                    if(m_annotationLoadingCancellationTokenSource != null) annotationsLoader?.LoadAnnotations(page, i + 1, m_annotationLoadingCancellationTokenSource.Token);
                }
            }
        }

        /// <summary>
        /// Blocks the caller until the background annotation load finishes; it returns at once when
        /// no task exists or the task is already complete.
        /// </summary>
        internal void WaitForAnnotationLoading()
        {
            if (annotationsLoadingTask != null && !annotationsLoadingTask.IsCompleted)
                annotationsLoadingTask.Wait();
        }

        internal void WaitForFormFieldLoading()
        {
            if (formFieldLoadingTask != null && !formFieldLoadingTask.IsCompleted)
                formFieldLoadingTask.Wait();
        }

        /// <summary>
        /// Cancel the ongoing annotation loading task.
        /// </summary>
        internal void CancelAnnotationsLoadingTask(bool requestPendingCancellation = false)
        {
            // Without requestPendingCancellation the token is not cancelled, but setting the field
            // to null still makes LoadAnnotations skip every remaining page.
            if (requestPendingCancellation && m_annotationLoadingCancellationTokenSource is not null)
            {
                m_annotationLoadingCancellationTokenSource.Cancel();
            }
            m_annotationLoadingCancellationTokenSource = null;
        }

        /// <summary>
        /// Cancel the ongoing form field loading task.
        /// </summary>
        internal void CancelFormFieldLoadingTask()
        {
            // Cancelling the token also stops LoadPages if it is still iterating, because
            // LoadPages checks this source as well.
            if (m_formFieldLoadingCancellationTokenSource is not null)
            {
                m_formFieldLoadingCancellationTokenSource.Cancel();
            }
            m_formFieldLoadingCancellationTokenSource = null;
        }

        /// <summary>
        /// This method will be called when an exception occurs while loading the document.
        /// </summary>
        /// <param name="exception">The pdf loading exception.</param>
        /// <param name="source">The pdf document source.</param>
        /// <param name="password">The PDF document password.</param>
        void HandledException(Exception? exception, object? source, string? password)
        {
            // Set first so that an UnloadCurrentDocument waiting on the flag is not left spinning
            // after a failed open.
            loadingPagesCancelledOrCompleted = true;
            if (exception is not null)
            {
                // The comparison depends on the library's exact message text; when a password was
                // supplied, a wrong one is reported as an ordinary load failure rather than
                // another request.
                if (password is null && exception.Message == "Can't open an encrypted document. The password is invalid.")
                    InvokePasswordRequestEvent(source!);
                else
                    InvokeDocumentLoadFailed(exception, exception.Message);
            }
            else
                InvokeDocumentLoadFailed(null, null!);
        }

        /// <summary>
        /// The loaded PDF document will be close
        /// </summary>
        internal void UnloadCurrentDocument()
        {
            // Setting the flag first makes LoadPages break at its next page; the empty loop then
            // spins until LoadPages reports that it has stopped, so the documents are not closed
            // under it.
            isUnloadingStarted = true;
            while (!loadingPagesCancelledOrCompleted)
            {

            }

            // Background loads are cancelled before the documents they read are closed and
            // disposed.
            CancelFormFieldLoadingTask();
            CancelAnnotationsLoadingTask(true);
            annotationsLoadingTask = null;
            formFieldLoadingTask = null;
            if (LoadedDocument is not null)
            {
                LoadedDocument.Close(true);
                LoadedDocument.Dispose();
                LoadedDocument = null;
            }
            if (RenderingLoadedDocument is not null)
            {
                // Reset only when a rendering document existed, which for any successful open is
                // the case alongside LoadedDocument.
                flattenOptions = FlattenOptions.None;
                RenderingLoadedDocument.Close(true);
                RenderingLoadedDocument.Dispose();
                RenderingLoadedDocument = null;
            }
            if (this.PdfPageCacheManager is not null)
            {
                this.PdfPageCacheManager.Unload();
            }

            PageContentManager?.DestroyCurrentPageContentProvider();
            PagesBoundsInfo?.Clear();
            // Resets the multiplier to 1 and page count, widest width and total height to zero, so
            // the next load's layout starts from scratch.
            ResetData();
            m_documentLoadedEventArgs = null;
            this.TextInfoManager?.ClearTextInfo();
        }

        /// <summary>
        /// The PDF page rectangle in PDF coordinate will be convert into the Maui coordinate.
        /// </summary>
        /// <param name="rect">The rectangle in PDF coordinate.</param>
        /// <param name="pageNumber">The PDF page number.</param>
        /// <returns>The converted rectangle in Maui coordinate.</returns>
        internal Rect ConvertPdfPageRectToClientPageRect(RectangleF rect, int pageNumber)
        {
            // pageNumber indexes Pages directly, so it is zero-based; without a loaded document
            // the rectangle is returned unchanged.
            Rect clientRectangle = new Rect(rect.X, rect.Y, rect.Width, rect.Height);
            if (LoadedDocument != null)
            {
                // The rotation is applied in unscaled PDF units first and scaling second, the
                // mirror of ConvertClientPageRectToPdfPageRect.
                if (LoadedDocument.Pages[pageNumber] is PdfLoadedPage loadedPage)
                {
                    PdfPageRotateAngle rotate = loadedPage.Rotation;
                    if (rotate != PdfPageRotateAngle.RotateAngle0)
                    {
                        clientRectangle = GetRotatedClientPageRect(clientRectangle, loadedPage);
                    }
                }
                // A multiplier of -1 skips scaling and leaves the rectangle in page units.
                if (PageSizeMultiplier != -1)
                {
                    clientRectangle = GetFactoredRect(clientRectangle, PageSizeMultiplier);
                }
            }
            return clientRectangle;
        }
        
        /// <summary>
        /// The maui rectangle in maui coordinate will be convert into the PDF coordinate.
        /// </summary>
        /// <param name="rect">The rectangle in maui coordinate.</param>
        /// <param name="pageNumber">The PDF page number.</param>
        /// <returns>The converted rectangle in PDF coordinate.</returns>
        internal RectangleF ConvertClientPageRectToPdfPageRect(Rect rect, int pageNumber)
        {
            RectangleF pdfRectangle = new RectangleF((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height);
            if (LoadedDocument != null)
            {
                if (LoadedDocument.Pages[pageNumber] is PdfLoadedPage loadedPage)
                {
                    // Undoes the scale first (for example, multiplier 2 turns a client rect of 100
                    // by 40 into 50 by 20) and only then removes rotation, reversing the order
                    // used by ConvertPdfPageRectToClientPageRect.
                    if (PageSizeMultiplier != -1)
                    {
                        pdfRectangle = GetFactoredRectangle(pdfRectangle, (float)(1 / PageSizeMultiplier));
                    }
                    PdfPageRotateAngle rotate = loadedPage.Rotation;
                    if (rotate != PdfPageRotateAngle.RotateAngle0)
                    {
                        pdfRectangle = GetNormalizedPdfPageRect(pdfRectangle, loadedPage);
                    }
                }
            }
            return pdfRectangle;
        }

        /// <summary>
        /// Gets the scaled rectangle by multiplying the rectangle bounds with factor value.
        /// </summary>
        /// <param name="rectangle">The rectangle value.</param>
        /// <param name="factor">The factor value.</param>
        /// <returns>The scaled rectangle.</returns>
        internal Rect GetFactoredRect(Rect rectangle, double factor)
        {
            // Multiplies position and size alike, so the rectangle scales about the page origin;
            // for example, (10, 20, 30, 40) with factor 2 gives (20, 40, 60, 80).
            return new Rect(rectangle.X * factor, rectangle.Y * factor, rectangle.Width * factor, rectangle.Height * factor);
        }

        /// <summary>
        /// Gets the scaled rectangle by multiplying the rectangle bounds with factor value.
        /// </summary>
        /// <param name="rectangle">The rectangle value.</param>
        /// <param name="factor">The factor value.</param>
        /// <returns>The scaled rectangle.</returns>
        internal RectangleF GetFactoredRectangle(RectangleF rectangle, float factor)
        {
            return new RectangleF(rectangle.X * factor, rectangle.Y * factor, rectangle.Width * factor, rectangle.Height * factor);
        }

        /// <summary>
        /// Gets the Maui coordinate of PDF page coordinate.
        /// </summary>
        /// <param name="clientRectangle">The Maui client rectangle.</param>
        /// <param name="pdfPage">The pdf loaded page.</param>
        /// <returns>The PDF page coordinate in Maui rectangle.</returns>
        private Rect GetRotatedClientPageRect(Rect clientRectangle, PdfPageBase pdfPage)
        {
            // Width and height swap for 90 and 270 degrees. Example at 90 with Size.Height 800:
            // rect (10, 20, 100, 50) gives X = 800 - 20 - 50 = 730, Y = 10, size 50 by 100.
            Rect rectangle = new Rect();
            PdfPageRotateAngle rotate = pdfPage.Rotation;
            switch (rotate)
            {
                case PdfPageRotateAngle.RotateAngle90:
                    rectangle.X = pdfPage.Size.Height - clientRectangle.Y - clientRectangle.Height;
                    rectangle.Y = clientRectangle.X;
                    rectangle.Width = clientRectangle.Height;
                    rectangle.Height = clientRectangle.Width;
                    break;
                case PdfPageRotateAngle.RotateAngle180:
                    rectangle.X = pdfPage.Size.Width - clientRectangle.X - clientRectangle.Width;
                    rectangle.Y = pdfPage.Size.Height - clientRectangle.Y - clientRectangle.Height;
                    rectangle.Width = clientRectangle.Width;
                    rectangle.Height = clientRectangle.Height;
                    break;
                // Example at 270 with Size.Width 600: rect (10, 20, 100, 50) gives X = 20, Y = 600
                // - 10 - 100 = 490, size 50 by 100.
                case PdfPageRotateAngle.RotateAngle270:
                    rectangle.X = clientRectangle.Y;
                    rectangle.Y = pdfPage.Size.Width - clientRectangle.X - clientRectangle.Width;
                    rectangle.Width = clientRectangle.Height;
                    rectangle.Height = clientRectangle.Width;
                    break;
                default:
                    rectangle = clientRectangle;
                    break;
            }
            return rectangle;
        }

        /// <summary>
        /// Gets the PDF page coordinate of Maui coordinate.
        /// </summary>
        /// <param name="clientRectangle">The Pdf rectangle.</param>
        /// <param name="pdfPage">The pdf loaded page.</param>
        /// <returns>The Maui coordinate in PDF page rectangle.</returns>
        private RectangleF GetNormalizedPdfPageRect(RectangleF clientRectangle, PdfPageBase pdfPage)
        {
            // Inverse of GetRotatedClientPageRect. Width and height are swapped first because the
            // 90 and 270 branches use the new height or width in the offset.
            RectangleF rectangle = new RectangleF();
            PdfPageRotateAngle rotate = pdfPage.Rotation;
            switch (rotate)
            {
                // Example at 90 with Size.Height 800: (730, 10, 50, 100) gives size 100 by 50, Y =
                // 800 - 730 - 50 = 20, X = 10, which is back to (10, 20, 100, 50).
                case PdfPageRotateAngle.RotateAngle90:
                    rectangle.Width = clientRectangle.Height;
                    rectangle.Height = clientRectangle.Width;
                    rectangle.Y = pdfPage.Size.Height - clientRectangle.X - rectangle.Height;
                    rectangle.X = clientRectangle.Y;
                    break;
                case PdfPageRotateAngle.RotateAngle180:
                    rectangle.Width = clientRectangle.Width;
                    rectangle.Height = clientRectangle.Height;
                    rectangle.X = pdfPage.Size.Width - clientRectangle.X - clientRectangle.Width;
                    rectangle.Y = pdfPage.Size.Height - clientRectangle.Y - clientRectangle.Height;
                    break;
                // Example at 270 with Size.Width 600: (20, 490, 50, 100) gives size 100 by 50, X =
                // 600 - 490 - 100 = 10, Y = 20, which is back to (10, 20, 100, 50).
                case PdfPageRotateAngle.RotateAngle270:
                    rectangle.Width = clientRectangle.Height;
                    rectangle.Height = clientRectangle.Width;
                    rectangle.X = pdfPage.Size.Width - clientRectangle.Y - rectangle.Width;
                    rectangle.Y = clientRectangle.X;
                    break;
                default:
                    rectangle = clientRectangle;
                    break;
            }
            return rectangle;
        }

        #endregion

        #region Internal Methods
        /// <summary>
        /// Invoke the document load failed event.
        /// </summary>
        /// <param name="exception">The exception object.</param>
        /// <param name="message">The exception message.</param>
        internal void InvokeDocumentLoadFailed(Exception? exception, string message)
        {
            // Marks page loading as finished before raising the event, so a handler that unloads
            // the document does not wait forever in UnloadCurrentDocument.
            loadingPagesCancelledOrCompleted = true;
            DocumentLoadFailedEventArgs e = new DocumentLoadFailedEventArgs();
            {
            e.SetData(exception, message, null, null);
            }
            DocumentLoadingFailed?.Invoke(this, e);
            IsLoadingInProgress = false;
        }

        /// <summary>
        /// Invoke the password request event.
        /// </summary>
        /// <param name="source">The pdf document source.</param>
        void InvokePasswordRequestEvent(object source)
        {
            // The source is the original stream or byte array, so a handler can reload it with a
            // password.
            PasswordRequestedEventArgs args = new PasswordRequestedEventArgs();
            args.DocumentSource = source;
            PasswordRequested?.Invoke(this, args);
        }

        /// <summary>
        /// This method will load the form fields.
        /// </summary>
        private void LoadForm()
        {
            // Does nothing once CancelFormFieldLoadingTask has set the source to null; the token
            // lets the loader stop part-way.
            if (LoadedDocument != null && m_formFieldLoadingCancellationTokenSource != null)
                annotationsLoader?.LoadFormFields(LoadedDocument, m_formFieldLoadingCancellationTokenSource.Token);
        }

        /// <summary>
        /// Start loading the loaded PDF document depends on the source type.
        /// </summary>
        private void StartLoading(string? password = null, Stream? stream = null)
        {
            // The finally block clears IsLoadingInProgress on every exit, including the early
            // returns and rethrown exceptions.
            try
            {
                isUnloadingStarted = false;
                if (CancellationTokenSource is not null && CancellationTokenSource.IsCancellationRequested)
                {
                    InvokeDocumentLoadFailed(null, "Document loading has been cancelled");
                    IsLoadingInProgress = false;
                    return;
                }
                // With Unsupported flattening, loading stops here when there is no rendering copy
                // to flatten into.
                if (LoadedDocument == null || (RenderingLoadedDocument is null && flattenOptions is FlattenOptions.Unsupported))
                {
                    IsLoadingInProgress = false;
                    return;
                }
                PageCount = LoadedDocument.PageCount;

                if (PageContentManager == null)
                    PageContentManager = new PdfPageContentManager();

                // For password-protected input the rendering copy gets empty passwords and Default
                // permissions before it is saved, so the content provider receives a stream it can
                // open without a password.
                if (password is not null && RenderingLoadedDocument is not null)
                {
                    RenderingLoadedDocument.Security.Permissions = PdfPermissionsFlags.Default;
                    RenderingLoadedDocument.Security.UserPassword = string.Empty;
                    RenderingLoadedDocument.Security.OwnerPassword = string.Empty;
                }
                PageContentManager.DeviceDensity = DeviceDensity;
                bool processed = false;
                // Lays out every page, from 0 to PageCount - 1; for an empty document the range is
                // 0 to -1 and the loop does not run.
                List<int> pageNos = [0, PageCount - 1];
                LoadPages(pageNos, ref processed);
                Password = password;

                if (!isUnloadingStarted)
                {
                    try
                    {
                        // Fields are stripped from the rendering copy only, leaving
                        // LoadedDocument's form intact for the form-field loader.
                        RemoveFormFieldFromRenderingDocument();
                        // The original input stream is reused only when no annotation was
                        // processed for flattening, the form check passes, a stream was supplied,
                        // flattening is not Unsupported and no password was given; every other
                        // case saves the modified rendering copy into a fresh stream.
                        if (!processed &&
                        (LoadedDocument.Form is null || LoadedDocument.Form.Fields.Count < 0) &&
                        (stream != null && flattenOptions != FlattenOptions.Unsupported) && string.IsNullOrEmpty(password))
                        {
                            PageContentManager.CreateNewPageContentProvider(this, stream, password);
                        }
                        else
                        {
                            Stream ms = new MemoryStream();
                            RenderingLoadedDocument?.Save(ms);
                            ms.Position = 0;
                            PageContentManager.CreateNewPageContentProvider(this, ms, password);
                        }
                    }
                    catch (Exception ex)
                    {
                        // During an unload, null-reference and disposed-object exceptions from
                        // documents closed underneath this work are swallowed; any other
                        // exception, or any exception outside an unload, propagates.
                        if (!isUnloadingStarted || (ex is not NullReferenceException
                            && ex is not ObjectDisposedException))
                            throw;
                    }
                }

                if (CancellationTokenSource is null || !CancellationTokenSource.IsCancellationRequested)
                {
                    if (!isUnloadingStarted)
                    {
                        // Form fields load first on a long-running thread, and annotations start
                        // only when that task completed successfully and no unload has begun, so
                        // the two loaders never run at the same time.
                        m_formFieldLoadingCancellationTokenSource = new CancellationTokenSource();
                        formFieldLoadingTask = Task.Factory.StartNew(LoadForm, m_formFieldLoadingCancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
                        formFieldLoadingTask.ContinueWith(t =>
                        {
                            if (t.IsCompletedSuccessfully && !isUnloadingStarted)
                            {
                                m_annotationLoadingCancellationTokenSource = new CancellationTokenSource();
                                annotationsLoadingTask = Task.Factory.StartNew(LoadAnnotations, m_annotationLoadingCancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
                            }
                        });
                        // Raised right after the background loads are started and without waiting
                        // for them; handlers can use WaitForFormFieldLoading or
                        // WaitForAnnotationLoading when they need the results.
                        NotifyDocumentLoadingCompleted(PageCount);
                    }
                }
                else
                {
                    // Cancellation requested after layout unloads everything built so far before
                    // reporting the failure.
                    UnloadCurrentDocument();
                    InvokeDocumentLoadFailed(null, "Document loading has been cancelled");
                }
            }
            finally
            {
                IsLoadingInProgress = false;
            }
        }

        /// <summary>
        /// Method to initialize PdfPageCacheManager.
        /// </summary>
        internal void InitializePdfPageCacheManager()
        {
            // Only after StartLoading has created PageContentManager; before that the call does
            // nothing and no event is raised.
            if (PageContentManager is not null)
            {
                if (this.PdfPageCacheManager == null)
                    this.PdfPageCacheManager = new Syncfusion.Maui.PdfViewer.PdfPageCacheManager();

                this.PdfPageCacheManager.SetContentManager(PageContentManager);
                // The cache manager gets the scale as it is at this moment; later changes to
                // PageSizeMultiplier are not pushed to it here.
                this.PdfPageCacheManager.PageSizeMultiplier = PageSizeMultiplier;
                PdfPageCacheMangerAssigned?.Invoke(this, "Assigned");
            }
        }

        /// <summary>
        /// Remove all the AcroForm from the rendering document.
        /// </summary>
        private void RemoveFormFieldFromRenderingDocument()
        {
            // Signed signature fields are flattened so their appearance stays in the rendered
            // pages; every other field is collected and removed afterwards, so the collection is
            // not changed while the foreach enumerates it.
            if (RenderingLoadedDocument is not null && RenderingLoadedDocument.Form is not null)
            {
                if (RenderingLoadedDocument.Form.Fields.Count <= 0)
                    return;
                List<PdfLoadedField> formfield = [];

                foreach (PdfLoadedField field in RenderingLoadedDocument.Form.Fields)
                {
                    if (isUnloadingStarted)
                    {
                        break;
                    }
                    if (field is PdfLoadedSignatureField signatureField && signatureField.IsSigned)
                        signatureField.Flatten = true;
                    else
                        formfield.Add(field);
                }
                foreach (PdfLoadedField field in formfield)
                {
                    if (isUnloadingStarted)
                    {
                        break;
                    }
                    RenderingLoadedDocument.Form.Fields.Remove(field);
                }
            }
        }

        /// <summary>
        /// data must be a two-item list holding the first and last zero-based page indexes;
        /// anything else leaves the layout untouched. processed ends up true when
        /// ProcessAnnotations touched any annotation.
        /// </summary>
        private void LoadPages(object data, ref bool processed)
        {
            PagesBoundsInfo ??= [];
            if (data is List<int> pageNos)
            {
                int pageNoToStart = pageNos[0], pageNoToEnd = pageNos[1];
                loadingPagesCancelledOrCompleted = false;
                for (int i = pageNoToStart; i <= pageNoToEnd; i++)
                {
                    // Any of the three cancellation sources or a started unload ends the layout at
                    // the next page, keeping the bounds computed so far.
                    if (CancellationTokenSource is not null && CancellationTokenSource.IsCancellationRequested || m_formFieldLoadingCancellationTokenSource is not null
                        && m_formFieldLoadingCancellationTokenSource.IsCancellationRequested || m_annotationLoadingCancellationTokenSource is not null
                        && m_annotationLoadingCancellationTokenSource.IsCancellationRequested || isUnloadingStarted)
                    {
                        loadingPagesCancelledOrCompleted = true;
                        break;
                    }
                    double left = 0;
                    if (LoadedDocument is not null)
                    {
                        if (i < 0 || i >= LoadedDocument.Pages.Count)
                        {
                            break;
                        }

                        PdfPageBase page = LoadedDocument.Pages[i];
                        if (page.Rotation == PdfPageRotateAngle.RotateAngle90 || page.Rotation == PdfPageRotateAngle.RotateAngle270)
                        {
                            // The multiplier is fitted to the first page in the range only, here
                            // using the page height because a 90 or 270 degree page is shown on
                            // its side.
                            if (i == pageNoToStart && m_screenSpace.HasValue)
                                PageSizeMultiplier = m_screenSpace.Value / (page.Size.Height);

                            double actualHeight = (page.Size.Height) * PageSizeMultiplier;
                            double actualWidth = page.Size.Width * PageSizeMultiplier;
                            // Same widening logic as the unrotated branch below, with height and
                            // width swapped, so the stored Rect has the rotated page's height as
                            // its width.
                            if (actualHeight > MaxPageWidth)
                            {
                                MaxPageWidth = actualHeight;
                                actualWidth /= PageSizeMultiplier;
                                actualHeight /= PageSizeMultiplier;
                                if (m_screenSpace.HasValue)
                                    MaxPageSizeMultiplier = m_screenSpace.Value / (MaxPageWidth / PageSizeMultiplier);
                                else
                                    MaxPageSizeMultiplier = PageSizeMultiplier;
                                actualWidth *= MaxPageSizeMultiplier;
                                actualHeight *= MaxPageSizeMultiplier;
                                MaxPageWidth = actualHeight;
                                if (i != 0)
                                    RealignPageBounds();
                            }
                            else if (actualHeight < MaxPageWidth)
                            {
                                left = (MaxPageWidth - actualHeight) / 2;
                            }
                            PagesBoundsInfo.Add(i, new Rect(left, m_totalDocumentHeight, actualHeight, actualWidth));
                            m_totalDocumentHeight += actualWidth;
                        }
                        else
                        {
                            // Example with screen space 400 and a first page 200 by 300:
                            // multiplier = 400 / 200 = 2, giving a 400 by 600 page at (0, 0);
                            // total height becomes 600, then 604 after spacing.
                            if (i == pageNoToStart && m_screenSpace.HasValue)
                                PageSizeMultiplier = m_screenSpace.Value / (page.Size.Width);

                            double actualHeight = page.Size.Height * PageSizeMultiplier;
                            double actualWidth = page.Size.Width * PageSizeMultiplier;
                            // A page wider than any before refits the layout. Example: the
                            // multiplier is 2, MaxPageWidth is 400 and a page 400 wide scales to
                            // 800; MaxPageSizeMultiplier = 400 / (800 / 2) = 1, the page becomes
                            // 400 wide and RealignPageBounds rescales the earlier pages to 1.
                            if (actualWidth > MaxPageWidth)
                            {
                                MaxPageWidth = actualWidth;
                                actualWidth /= PageSizeMultiplier;
                                actualHeight /= PageSizeMultiplier;
                                if (m_screenSpace.HasValue)
                                    MaxPageSizeMultiplier = m_screenSpace.Value / (MaxPageWidth / PageSizeMultiplier);
                                else
                                    MaxPageSizeMultiplier = PageSizeMultiplier;
                                actualWidth *= MaxPageSizeMultiplier;
                                actualHeight *= MaxPageSizeMultiplier;
                                MaxPageWidth = actualWidth;
                                // The first page needs no realignment because no bounds exist
                                // before it.
                                if (i != 0)
                                    RealignPageBounds();
                            }
                            else if (actualWidth < MaxPageWidth)
                            {
                                left = (MaxPageWidth - actualWidth) / 2;
                            }
                            PagesBoundsInfo.Add(i, new Rect(left, m_totalDocumentHeight, actualWidth, actualHeight));
                            m_totalDocumentHeight += actualHeight;
                        }

                        if (RenderingLoadedDocument is not null)
                        {
                            if (i < 0 || i >= RenderingLoadedDocument.Pages.Count)
                            {
                                break;
                            }

                            // Annotations are processed on the rendering copy, so flattening never
                            // changes LoadedDocument.
                            PdfPageBase loadedPage = RenderingLoadedDocument.Pages[i];
                            ProcessAnnotations(loadedPage, ref processed);
                        }
                    }
                    // With the range ending at the last page, spacing is added after every page
                    // except the last, so the total height has no trailing gap.
                    if ((i != pageNoToEnd) || (pageNoToEnd != PageCount - 1))
                        m_totalDocumentHeight += m_pageSpacing;
                }
                // Reached after the loop ends normally or through a break, releasing any
                // UnloadCurrentDocument that is waiting.
                loadingPagesCancelledOrCompleted = true;
                pageNos.Clear();
            }
        }

        /// <summary>
        /// Flattens the callout free text annotations when unsupported annotations are to be flattened.
        /// </summary>
        /// <param name="page">The page of the rendering document.</param>
        /// <param name="processed">Set to true when any annotation has been processed.</param>
        private void ProcessAnnotations(PdfPageBase page, ref bool processed)
        {
            // Only callout free-text annotations are flattened, yet processed becomes true for any
            // annotation on the page, which in StartLoading forces rendering from the saved
            // rendering copy.
            if (flattenOptions == FlattenOptions.Unsupported)
            {
                foreach (PdfLoadedAnnotation annot in page.Annotations)
                {
                    bool value = annot is PdfLoadedFreeTextAnnotation freeText && freeText.AnnotationIntent == PdfAnnotationIntent.FreeTextCallout;
                    if (value)
                        annot.Flatten = true;
                    processed = true;
                }
            }
        }
        /// <summary>
        /// Realign each page bounds after arrangement of zoom factor needs to be changed
        /// </summary>
        private void RealignPageBounds()
        {
            // Converts each stored rect back to page units by dividing by the old multiplier,
            // rescales it by MaxPageSizeMultiplier and re-centres it within the new MaxPageWidth;
            // X is recomputed rather than scaled. Example: a 400 by 600 rect at old multiplier 2
            // and new multiplier 1 becomes 200 by 300 with X = (400 - 200) / 2 = 100.
            if (PagesBoundsInfo != null)
            {
                foreach (KeyValuePair<int, Rect> rectInfo in PagesBoundsInfo)
                {
                    Rect pageBounds = rectInfo.Value;
                    pageBounds.Y /= PageSizeMultiplier;
                    pageBounds.Width /= PageSizeMultiplier;
                    pageBounds.Height /= PageSizeMultiplier;

                    pageBounds.Y *= MaxPageSizeMultiplier;
                    pageBounds.Width *= MaxPageSizeMultiplier;
                    pageBounds.Height *= MaxPageSizeMultiplier;
                    pageBounds.X = (MaxPageWidth - pageBounds.Width) / 2;
                    PagesBoundsInfo[rectInfo.Key] = pageBounds;
                }
                // The running height is rescaled the same way so the next page continues from the
                // new bottom; PageSizeMultiplier changes only after all bounds have been
                // converted.
                m_totalDocumentHeight /= PageSizeMultiplier;
                m_totalDocumentHeight *= MaxPageSizeMultiplier;

                PageSizeMultiplier = MaxPageSizeMultiplier;
            }
        }

        /// <summary>
        /// Method to reset the preloaded document.
        /// </summary>
        private void ResetData()
        {
            PageSizeMultiplier = 1;
            PageCount = 0;
            MaxPageWidth = 0;
            m_totalDocumentHeight = 0;
        }

        /// <summary>
        /// Gets the total size of the PDF document.
        /// </summary>
        /// <returns>Returns the total size of the document maximum page width and total page height.</returns>
        internal Size GetDocumentSize()
        {
            // Width is the widest laid-out page and height is the running total including spacing;
            // both are zero after an unload.
            return new Size(MaxPageWidth, m_totalDocumentHeight);
        }

        private void NotifyDocumentLoadingCompleted(int pageCount)
        {
            // One args instance is reused and refilled across loads.
            if (m_documentLoadedEventArgs == null)
                m_documentLoadedEventArgs = new DocumentLoadedEventArgs(MaxPageWidth, m_totalDocumentHeight, pageCount);
            else
                m_documentLoadedEventArgs.SetData(MaxPageWidth, m_totalDocumentHeight, pageCount);
            DocumentLoadingCompleted?.Invoke(this, m_documentLoadedEventArgs);
        }

        #endregion
        #region Dispose
        /// <summary>
        /// Releases the cache manager and drops the other helper references; the PDF documents
        /// themselves are closed only by UnloadCurrentDocument.
        /// </summary>
        internal void Dispose()
        {
            if (this.PdfPageCacheManager != null)
            {
                this.PdfPageCacheManager.Dispose();
                this.PdfPageCacheManager = null;
            }
            this.TextInfoManager = null;
            if(annotationsLoader != null)
                annotationsLoader = null;
            if(PageContentManager != null)
                PageContentManager = null;
        }
        #endregion
        #endregion
    }
}
