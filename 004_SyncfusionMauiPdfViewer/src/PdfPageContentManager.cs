using Microsoft.Maui.Graphics;
using Syncfusion.Maui.PdfToImageConverter;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// This PdfPageContentManager class to handles PDF page content extraction and conversion operations including page loading and region rendering.
    /// </summary>
    internal class PdfPageContentManager
    {
        #region Fields

        private PdfToImageConverter.PdfToImageConverter? m_pageContentProvider;
        private Stream? m_stream;
        private readonly object m_pageSourceLock = new object();

        #endregion

        #region Internal Variables

        internal double DeviceDensity = 1;

        #endregion

        #region Internal Methods

        /// <summary>
        /// Creates a new PDF page content provider with the specified PDF stream and optional password.
        /// </summary>
        /// <param name="pdfDocumentManager">The PDF document manager to handle loading errors.</param>
        /// <param name="pdfStream">The PDF document stream.</param>
        /// <param name="password">Optional password for encrypted PDF documents.</param>
        internal void CreateNewPageContentProvider(PdfDocumentManager pdfDocumentManager, Stream? pdfStream, string? password = null)
        {
            // The stream is kept so DestroyCurrentPageContentProvider can dispose it together with
            // the converter.
            m_stream = pdfStream;

#if ANDROID
            // On SDK 34 and lower the password is ignored and the file is loaded without it.
            var androidSDKInt = (int)global::Android.OS.Build.VERSION.SdkInt;
            // 34 is the SDK version for Android 14
            if (androidSDKInt <= 34)
            {
                LoadPdfStreamForAndroid(pdfStream, pdfDocumentManager);
            }
            else
#endif
            {
                // Above SDK 34 the password-taking constructor is used only when a password is
                // given, and its errors are not caught here.
                if (string.IsNullOrEmpty(password))
                    LoadPdfStreamForAndroid(pdfStream, pdfDocumentManager);
                else
                    m_pageContentProvider = new PdfToImageConverter.PdfToImageConverter(pdfStream, password);
            }
        }

        /// <summary>
        /// Loads the PDF stream into the page content provider.
        /// </summary>
        /// <param name="pdfStream">The PDF document stream.</param>
        /// <param name="pdfDocumentManager">The PDF document manager to handle loading errors.</param>
        internal void LoadPdfStreamForAndroid(Stream? pdfStream, PdfDocumentManager? pdfDocumentManager)
        {
            m_pageContentProvider = new PdfToImageConverter.PdfToImageConverter(pdfStream);

            try
            {
                // Reading PageCount makes a bad or locked file fail now, inside this try, instead
                // of on the first render.
                var pageCount = m_pageContentProvider.PageCount;
            }
            catch (Exception exception)
            {
                // The document is unloaded before failure is reported, so handlers of the failure
                // event see no document loaded.
                pdfDocumentManager?.UnloadCurrentDocument();
                pdfDocumentManager?.InvokeDocumentLoadFailed(exception, exception.Message);
            }
        }

        /// <summary>
        /// Destroys the current page content provider and disposes the resources.
        /// </summary>
        internal void DestroyCurrentPageContentProvider()
        {
            if (m_pageContentProvider != null)
                m_pageContentProvider.Dispose();

            // The stream passed in is owned here and disposed even when the caller still holds a
            // reference.
            if (m_stream != null)
            {
                m_stream.Dispose();
                m_stream = null;
            }

            m_pageContentProvider = null;
        }

        /// <summary>
        /// Gets a PDF page as a stream with the specified size and zoom factor.
        /// </summary>
        /// <param name="pageIndex">The zero-based index of the page to render.</param>
        /// <param name="size">The desired size for the rendered page.</param>
        /// <param name="zoomFactor">The zoom factor for scaling the page.</param>
        /// <returns>A stream containing the rendered page image data, or null if content provider is not available.</returns>
        internal Stream? GetPage(int pageIndex, Size size, double zoomFactor)
        {
            if (m_pageContentProvider == null)
            {
                return null;
            }

            Stream? page;
            // Sync renders share one lock; the async paths do not take it, so they can overlap
            // with these.
            lock (m_pageSourceLock)
            {
                // The render scale is zoom times DeviceDensity, for example zoom 2 at density 3
                // gives 6.
                page = m_pageContentProvider.Convert(pageIndex, size, (float)(zoomFactor * DeviceDensity));
            }

            ValidateResult(page);

            return page;
        }

        /// <summary>
        /// Asynchronously gets a PDF page as a stream with the specified size and zoom factor.
        /// </summary>
        /// <param name="pageIndex">The zero-based index of the page to render.</param>
        /// <param name="size">The desired size for the rendered page.</param>
        /// <param name="zoomFactor">The zoom factor for scaling the page.</param>
        /// <param name="cancellationToken">Cancellation token to cancel the operation.</param>
        /// <returns>A task that represents the asynchronous operation, containing a stream with the rendered page image data.</returns>
        internal async Task<Stream?> GetPageAsync(
            int pageIndex,
            Size size,
            double zoomFactor,
            CancellationToken cancellationToken = default)
        {
            if (m_pageContentProvider == null)
            {
                return null;
            }

            var stream = await m_pageContentProvider.
                ConvertAsync(pageIndex, size, (float)(zoomFactor * DeviceDensity), cancellationToken);

            // ValidateResult disposes a stream that was cancelled, so null is returned for it.
            ValidateResult(stream, cancellationToken);

            if (cancellationToken.IsCancellationRequested)
            {
                stream?.Dispose();
                return null;
            }

            return stream;
        }

        /// <summary>
        /// Asynchronously gets a specific region of a PDF page as a stream with the specified zoom factor.
        /// </summary>
        /// <param name="pageIndex">The zero-based index of the page to render.</param>
        /// <param name="region">The rectangular region to extract from the page.</param>
        /// <param name="zoomFactor">The zoom factor for scaling the region.</param>
        /// <param name="cancellationToken">Cancellation token to cancel the operation.</param>
        /// <returns>A task that represents the asynchronous operation, containing a stream with the rendered region image data.</returns>
        internal async Task<Stream?> GetPageRegionAsync(int pageIndex, Rect region, double zoomFactor, CancellationToken cancellationToken = default)
        {
            if (m_pageContentProvider == null)
            {
                return null;
            }

            var stream = await m_pageContentProvider.
                ConvertAsync(pageIndex, region, (float)zoomFactor, cancellationToken);

            ValidateResult(stream, cancellationToken);

            if (cancellationToken.IsCancellationRequested)
            {
                stream?.Dispose();
                return null;
            }

            return stream;
        }

        /// <summary>
        /// Gets a specific region of a PDF page as a stream with the specified zoom factor.
        /// </summary>
        /// <param name="pageIndex">The zero-based index of the page to render.</param>
        /// <param name="region">The rectangular region to extract from the page.</param>
        /// <param name="zoomFactor">The zoom factor for scaling the region.</param>
        /// <returns>A stream containing the rendered region image data, or null if content provider is not available.</returns>
        internal Stream? GetPageRegion(int pageIndex, Rect region, double zoomFactor)
        {
            if (m_pageContentProvider == null)
            {
                return null;
            }

            Stream? page;
            lock (m_pageSourceLock)
            {
                page = m_pageContentProvider.Convert(pageIndex, region, (float)zoomFactor);
            }

            ValidateResult(page);

            return page;
        }

        /// <summary>
        /// Validate the result.
        /// </summary>
        /// <param name="stream">The result.</param>
        /// <param name="cancellationToken">To cancel when there is no need to use the result.</param>
        private void ValidateResult(Stream? stream, CancellationToken cancellationToken = default)
        {
            if (stream != null)
            {
                // Rewinds so readers start at the first byte of the image data.
                stream.Position = 0;

                if (cancellationToken.IsCancellationRequested)
                {
                    stream.Dispose();
                    // Only the local parameter is set to null; the caller's reference is
                    // unchanged.
                    stream = null;
                }
            }
        }

        #endregion
    }
}
