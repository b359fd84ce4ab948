using Microsoft.Maui.Graphics;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// This PdfPageCacheManager class to manage PDF page caching operations including page warming and management.
    /// </summary>
    internal class PdfPageCacheManager
    {
        #region Events

        /// <summary>
        /// Occurs when a PDF page is cached.
        /// </summary>
        internal event EventHandler<int>? PageCached;

        #endregion

        #region Fields

        /// <summary>
        /// Holds the rendered page per index; TryGetCachedPage hands out copies so callers never
        /// dispose or move the stored stream.
        /// </summary>
        private readonly ConcurrentDictionary<int, MemoryStream> _cache = new();
        /// <summary>
        /// Marks pages that are queued or rendering so a page sits in at most one queue at a time;
        /// the byte value is unused.
        /// </summary>
        private readonly ConcurrentDictionary<int, byte> _enqueued = new();
        private readonly ConcurrentQueue<WarmupRequest> _highPriorityQueue = new();
        private readonly ConcurrentQueue<WarmupRequest> _mediumPriorityQueue = new();
        private readonly ConcurrentQueue<WarmupRequest> _lowPriorityQueue = new();
        /// <summary>
        /// At most two page renders run at once; the worker loop waits here before starting each
        /// one.
        /// </summary>
        private readonly SemaphoreSlim _concurrencyLimiter = new(2);
        /// <summary>
        /// Replaced on every ScheduleWarmup call, so renders already running keep the token of the
        /// call that started them.
        /// </summary>
        private CancellationTokenSource _warmupCancellationSource = new CancellationTokenSource();
        private CancellationTokenSource _workerCancellationSource = new CancellationTokenSource();
        private Task? _worker; // Worker loop that pulls and executes warmup tasks returned by Dequeue

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the PDF page content manager for handling page rendering.
        /// </summary>
        /// <value>
        /// The PDF page content manager instance, or null if not set.
        /// </value>
        internal PdfPageContentManager? PdfPageContentManager { get; set; }

        /// <summary>
        /// Gets or sets value representing the size multiplier for rendering pdf pages.
        /// </summary>
        internal double PageSizeMultiplier { get; set; } = 1;

        #endregion

        #region Internal methods

        /// <summary>
        /// Sets the content manager for cache operations and ensures the worker task is running.
        /// </summary>
        /// <param name="contentManager">The PDF page content manager.</param>
        internal void SetContentManager(PdfPageContentManager contentManager)
        {
            // Only the first content manager is taken; a second call is ignored until Unload or
            // Dispose clears it back to null.
            if (this.PdfPageContentManager == null)
            {
                this.PdfPageContentManager = contentManager;
                EnsureWorker();
            }
        }

        /// <summary>
        /// Ensures the background worker task is running to process cache operations.
        /// </summary>
        private void EnsureWorker()
        {
            // A worker that finished, faulted or was cancelled is replaced, so scheduling after
            // CancelQueueProcess starts the loop again.
            if (_worker == null ||
               _worker.IsCompleted ||
               _worker.IsCanceled ||
               _worker.IsFaulted)
            {
                // A cancelled source cannot be reset, so a new one is needed or the new loop would
                // exit at once.
                if (_workerCancellationSource.IsCancellationRequested)
                    _workerCancellationSource = new CancellationTokenSource();

                _worker = Task.Run(() => ProcessQueuesAsync(_workerCancellationSource.Token));
            }
        }

        /// <summary>
        /// Attempts to retrieve a cached page from memory.
        /// </summary>
        /// <param name="pageIndex">The index of the page to retrieve.</param>
        /// <param name="result">When this method returns, contains a copy of the cached page stream if found; otherwise, null.</param>
        /// <returns>True if the page was found in cache; otherwise, false.</returns>
        internal bool TryGetCachedPage(int pageIndex, out MemoryStream? result)
        {
            if (_cache.TryGetValue(pageIndex, out var cached))
            {
                // The copy keeps the cached buffer alive even when the caller disposes the result
                // or changes its position.
                result = new MemoryStream(cached.ToArray());
                result.Position = 0;
                return true;
            }

            result = null;
            return false;
        }

        /// <summary>
        /// Schedules warmup for pages around the current visible range with priority-based loading.
        /// </summary>
        /// <param name="visiblePages">The currently visible page indices.</param>
        /// <param name="rangeMin">Minimum page index for warmup.</param>
        /// <param name="rangeMax">Maximum page index for warmup.</param>
        /// <param name="getPageSize">Function to get the size of a specific page.</param>
        /// <param name="zoomFactor">Zoom factor for page rendering.</param>
        /// <param name="midRadius">Radius from visible pages to include in medium priority warmup.</param>
        internal void ScheduleWarmup(
            IReadOnlyList<int> visiblePages,
            int rangeMin,
            int rangeMax,
            Func<int, Size> getPageSize,
            double zoomFactor,
            int midRadius = 2)
        {
            // With no visible pages nothing is queued, not even the nearby range, and the worker
            // is not started.
            if (visiblePages == null || visiblePages.Count == 0)
                return;

            _warmupCancellationSource = new CancellationTokenSource();

            // Zoom at or below 1 is used as is; above 1 it is scaled by PageSizeMultiplier, for
            // example 2 with multiplier 1.5 gives 3.
            var scaledZoom = zoomFactor;
            if (zoomFactor > 1)
            {
                scaledZoom = zoomFactor * PageSizeMultiplier;
            }

            // High priority: visible pages
            foreach (var p in visiblePages)
            {
                // Visible pages are queued first and in the order given, so they are dequeued
                // before any nearby page.
                EnqueueIfNeeded(p, 1, getPageSize(p), scaledZoom);
            }

            var visibleSet = new HashSet<int>(visiblePages);

            // Medium priority: pages near visible range but not visible
            for (int p = rangeMin; p <= rangeMax; p++)
            {
                // Visible pages were already queued at priority 1; EnqueueIfNeeded would drop them
                // anyway, and this skips the getPageSize call.
                if (visibleSet.Contains(p))
                    continue;

                bool isNear = false;

                foreach (var v in visiblePages)
                {
                    // With the default midRadius of 2 and page 10 visible, pages 8, 9, 11 and 12
                    // are medium priority.
                    if (Math.Abs(p - v) <= midRadius)
                    {
                        isNear = true;
                        break;
                    }
                }

                if (isNear)
                {
                    EnqueueIfNeeded(p, 2, getPageSize(p), scaledZoom);
                }
            }

            // Low priority: all other pages in range
            for (int p = rangeMin; p <= rangeMax; p++)
            {
                if (visibleSet.Contains(p))
                    continue;

                bool isNear = false;

                foreach (var v in visiblePages)
                {
                    if (Math.Abs(p - v) <= midRadius)
                    {
                        isNear = true;
                        break;
                    }
                }

                // This is the same nearness test as the medium pass, so every page in range ends
                // up in exactly one priority.
                if (!isNear)
                {
                    EnqueueIfNeeded(p, 3, getPageSize(p), scaledZoom);
                }
            }

            // Requests are queued before the worker is checked, so a new worker finds them on its
            // first pass.
            EnsureWorker();
        }

        /// <summary>
        /// Removes cached pages that are outside the specified range to free up memory.
        /// </summary>
        /// <param name="min">Minimum page index to keep in cache.</param>
        /// <param name="max">Maximum page index to keep in cache.</param>
        internal void TrimOutsideRange(int min, int max)
        {
            // ConcurrentDictionary allows removing while enumerating, so the keys can be dropped
            // inside this loop.
            foreach (var key in _cache)
            {
                var pageIndex = key.Key;

                if (pageIndex < min || pageIndex > max)
                {
                    // TryRemove can fail when another thread has already removed the page; only
                    // the thread that removed it disposes it.
                    if (_cache.TryRemove(pageIndex, out var memoryStream))
                    {
                        memoryStream.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a page to the appropriate warmup queue based on priority.
        /// </summary>
        /// <param name="pageIndex">The page index to warm up.</param>
        /// <param name="priority">The priority level (1=High, 2=Medium, 3=Low).</param>
        /// <param name="size">The expected page size.</param>
        /// <param name="zoom">The zoom factor for rendering.</param>
        private void EnqueueIfNeeded(int pageIndex, int priority, Size size, double zoom)
        {
            // A page that is cached is not rendered again, even when it is requested at a
            // different size or zoom.
            if (_cache.ContainsKey(pageIndex))
                return;

            // Prevent duplicate enqueues
            if (!_enqueued.TryAdd(pageIndex, 0))
                return;

            // Zoom is raised to at least 1 here, so 0.5 is rendered at 1.
            var request = new WarmupRequest(
                pageIndex,
                priority,
                size,
                Math.Max(1, zoom));

            switch (priority)
            {
                case 1:
                    _highPriorityQueue.Enqueue(request);
                    break;
                case 2:
                    _mediumPriorityQueue.Enqueue(request);
                    break;
                // Any priority other than 1 or 2 goes to the low queue.
                default:
                    _lowPriorityQueue.Enqueue(request);
                    break;
            }
        }

        /// <summary>
        /// Continuously processes queued warmup requests until cancellation.
        /// </summary>
        /// <param name="ct">Cancellation token to stop processing.</param>
        /// <returns>A task that represents the asynchronous queue processing operation.</returns>
        private async Task ProcessQueuesAsync(CancellationToken ct)
        {
            while (!ct.IsCancellationRequested)
            {
                // When all three queues are empty the loop polls every 50 ms rather than blocking.
                if (!TryDequeue(out var req))
                {
                    // Cancelling during the delay throws OperationCanceledException, which ends
                    // the loop as cancelled instead of finishing normally.
                    await Task.Delay(50, ct);
                    continue;
                }

                // Skip if already cached
                if (_cache.ContainsKey(req.PageIndex))
                {
                    // The enqueued mark is cleared so the page can be queued again once it leaves
                    // the cache.
                    _enqueued.TryRemove(req.PageIndex, out _);
                    continue;
                }

                // Wait for concurrency slot before starting warmup task
                await _concurrencyLimiter.WaitAsync(ct);

                // Not awaited, so the loop can dequeue the next request while up to two renders
                // run.
                _ =Task.Run(async () =>
                {
                    try
                    {
                        // This reads the warmup token current when the render starts, so a later
                        // ScheduleWarmup does not cancel it.
                        await WarmupOneAsync(req, this._warmupCancellationSource.Token).ConfigureAwait(false);
                    }
                    finally
                    {
                        // These run even when the render throws or is cancelled, so the page can
                        // be queued again and the slot comes back.
                        _enqueued.TryRemove(req.PageIndex, out _);
                        _concurrencyLimiter.Release();
                    }
                });
            }
        }

        /// <summary>
        /// Attempts to dequeue the next warmup request based on priority (High → Medium → Low).
        /// </summary>
        /// <param name="req">When this method returns, contains the dequeued warmup request if available; otherwise, the default value.</param>
        /// <returns>True if a request was successfully dequeued; otherwise, false.</returns>
        private bool TryDequeue(out WarmupRequest req)
        {
            // Lower priorities run only after the higher queues are empty, so a steady flow of
            // visible pages holds back nearby ones.
            if (_highPriorityQueue.TryDequeue(out req))
                return true;

            if (_mediumPriorityQueue.TryDequeue(out req))
                return true;

            if (_lowPriorityQueue.TryDequeue(out req))
                return true;

            req = default;
            return false;
        }

        /// <summary>
        /// Performs the actual warmup operation by rendering a page and caching it in memory.
        /// </summary>
        /// <param name="req">The warmup request containing page information.</param>
        /// <param name="ct">Cancellation token to stop the operation.</param>
        /// <returns>A task that represents the asynchronous warmup operation.</returns>
        private async Task WarmupOneAsync(WarmupRequest req, CancellationToken ct)
        {
            // A second check, since another render of the same index may have finished after this
            // request was dequeued.
            if (_cache.ContainsKey(req.PageIndex))
                return;

            if (PdfPageContentManager == null)
                return;

            var stream = await PdfPageContentManager
                .GetPageAsync(req.PageIndex, req.Size, req.ZoomFactor, ct)
                .ConfigureAwait(false);

            // Only MemoryStream results are cached; null or any other stream type is dropped and
            // PageCached is not raised.
            if (stream is MemoryStream ms)
            {
                if (ms.CanSeek)
                    ms.Position = 0;

                // The indexer replaces any existing entry without disposing it.
                _cache[req.PageIndex] = ms;
                // Raised on the render thread, not the UI thread.
                PageCached?.Invoke(this, req.PageIndex);
            }
        }

        /// <summary>
        /// Cancels the queue processing operation.
        /// </summary>
        internal void CancelQueueProcess()
        {
            // Only the worker loop stops; renders already started keep running until their warmup
            // token is cancelled.
            _workerCancellationSource.Cancel();
            _worker = null;
        }

        /// <summary>
        /// Releases all resources used by the PdfPageCacheManager including the warmup loop and memory structures.
        /// </summary>
        internal void Unload()
        {
            // The worker stops first, so the queues are not emptied while the loop is still taking
            // from them.
            CancelQueueProcess();
            _warmupCancellationSource.Cancel();
            _warmupCancellationSource.Dispose();
            // A fresh source is created so that warmup can be scheduled again after a new document
            // is loaded.
            _warmupCancellationSource = new CancellationTokenSource();

            foreach (var kvp in _cache)
            {
                kvp.Value.Dispose();
            }

            _cache.Clear();
            _enqueued.Clear();

            while (_highPriorityQueue.TryDequeue(out _)) { }
            while (_mediumPriorityQueue.TryDequeue(out _)) { }
            while (_lowPriorityQueue.TryDequeue(out _)) { }

            // Clearing this lets the next SetContentManager call take effect and restart the
            // worker.
            this.PdfPageContentManager = null;
        }

        /// <summary>
        /// Internal dispose.
        /// </summary>
        internal void Dispose()
        {
            // Unlike Unload, the warmup source is not replaced.
            _workerCancellationSource.Cancel();
            _warmupCancellationSource.Cancel();
            _warmupCancellationSource.Dispose();

            foreach (var kvp in _cache)
            {
                kvp.Value.Dispose();
            }

            _cache.Clear();
            _enqueued.Clear();

            while (_highPriorityQueue.TryDequeue(out _)) { }
            while (_mediumPriorityQueue.TryDequeue(out _)) { }
            while (_lowPriorityQueue.TryDequeue(out _)) { }

            // A render still running calls Release in its finally block after this point, which
            // throws ObjectDisposedException.
            _concurrencyLimiter.Dispose();

            //event clear
            PageCached = null;

            this.PdfPageContentManager = null;
            _worker = null;
        }
        #endregion

        #region Warmup Request Structure

        /// <summary>
        /// Represents a warmup request with page information and rendering parameters.
        /// </summary>
        private readonly struct WarmupRequest
        {
            /// <summary>
            /// Stored but never read; the queue a request sits in is what sets its order.
            /// </summary>
            private readonly int _priority;

            /// <summary>
            /// Initializes a new warmup request.
            /// </summary>
            /// <param name="pageIndex">The index of the page to warm up.</param>
            /// <param name="priority">The priority level of the request.</param>
            /// <param name="size">The expected size of the page.</param>
            /// <param name="zoomFactor">The zoom factor for page rendering.</param>
            internal WarmupRequest(int pageIndex, int priority, Size size, double zoomFactor)
            {
                PageIndex = pageIndex;
                _priority = priority;
                Size = size;
                ZoomFactor = zoomFactor;
            }

            /// <summary>
            /// Gets the index of the page to warm up.
            /// </summary>
            internal int PageIndex { get; }

            /// <summary>
            /// Gets the expected size of the page.
            /// </summary>
            internal Size Size { get; }

            /// <summary>
            /// Gets the zoom factor for page rendering.
            /// </summary>
            internal double ZoomFactor { get; }
        }

        #endregion
    }
}
