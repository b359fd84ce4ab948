// The host's part for views with no platform renderer: a plain handler that reports a view's
// requested size (a layout measures and arranges through MAUI's cross-platform layout pass), and a
// dispatcher that runs work inline so bound values can change.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;

namespace ToolbarExample
{
    public class HeadlessViewHandler : ViewHandler<IView, object>
    {
        /// <summary>
        /// Add and Insert commands from a layout give the new child a handler too, so children
        /// added after Attach are covered; AttachChild acts only when the argument is a
        /// LayoutHandlerUpdate.
        /// </summary>
        private static readonly CommandMapper<IView, HeadlessViewHandler> Commands = new CommandMapper<IView, HeadlessViewHandler>
        {
            [nameof(ILayoutHandler.Add)] = (handler, view, args) => AttachChild(handler, args),
            [nameof(ILayoutHandler.Insert)] = (handler, view, args) => AttachChild(handler, args),
        };

        /// <summary>
        /// One context is shared by every handler; it is built on the first Attach, and its being
        /// set also shows that the inline dispatcher is installed.
        /// </summary>
        private static IMauiContext context;

        /// <summary>
        /// The property mapper is empty, so property changes are mapped to nothing.
        /// </summary>
        public HeadlessViewHandler()
            : base(new PropertyMapper<IView, HeadlessViewHandler>(), Commands)
        {
        }

        /// <summary>
        /// Sets up the dispatcher once and gives the view, and everything in it, a handler.
        /// </summary>
        public static void Attach(IView view)
        {
            // Only the first call installs the dispatcher provider and builds the context from an
            // empty service collection.
            if (context == null)
            {
                DispatcherProvider.SetCurrent(new InlineDispatcherProvider());
                context = new MauiContext(new ServiceCollection().BuildServiceProvider());
            }

            // A view that already has a handler keeps it, but its children are still walked, so a
            // repeated Attach reaches children added since.
            if (view.Handler == null)
            {
                var handler = new HeadlessViewHandler();
                handler.SetMauiContext(context);
                view.Handler = handler;
            }

            if (view is Microsoft.Maui.ILayout layout)
            {
                foreach (var child in layout)
                {
                    Attach(child);
                }
            }
            else if (view is IContentView contentView && contentView.PresentedContent is IView content)
            {
                Attach(content);
            }
        }

        /// <summary>
        /// A layout is measured by its own layout pass; any side the view asks for wins, else the
        /// measured side, within the constraint.
        /// </summary>
        public override Size GetDesiredSize(double widthConstraint, double heightConstraint)
        {
            // A view that is not a layout measures as zero unless it sets Width or Height; a
            // layout with Width 80 and Height unset (-1) that measures 120 x 40 under a 100 x 30
            // constraint gets 80 x 30.
            var measured = this.VirtualView is ICrossPlatformLayout layout ? layout.CrossPlatformMeasure(widthConstraint, heightConstraint) : Size.Zero;
            var width = this.VirtualView.Width >= 0 ? this.VirtualView.Width : Math.Min(measured.Width, widthConstraint);
            var height = this.VirtualView.Height >= 0 ? this.VirtualView.Height : Math.Min(measured.Height, heightConstraint);
            return new Size(width, height);
        }

        public override void PlatformArrange(Rect frame)
        {
            if (this.VirtualView is ICrossPlatformLayout layout)
            {
                // Only the frame's size is passed on; the layout arranges its children from 0,0
                // and the frame's position is not applied here.
                layout.CrossPlatformArrange(new Rect(0, 0, frame.Width, frame.Height));
            }
        }

        protected override object CreatePlatformView()
        {
            return new object();
        }

        private static void AttachChild(HeadlessViewHandler handler, object args)
        {
            if (args is LayoutHandlerUpdate update)
            {
                Attach(update.View);
            }
        }
    }

    public class InlineDispatcherProvider : IDispatcherProvider
    {
        /// <summary>
        /// A single dispatcher serves every thread.
        /// </summary>
        private static readonly InlineDispatcher Dispatcher = new InlineDispatcher();

        public IDispatcher GetForCurrentThread()
        {
            return Dispatcher;
        }
    }

    public class InlineDispatcher : IDispatcher
    {
        /// <summary>
        /// Returning false tells callers they may run work directly on their current thread.
        /// </summary>
        public bool IsDispatchRequired => false;

        public bool Dispatch(Action action)
        {
            action();
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            // The delayed action runs on a task continuation after the delay, not on the calling
            // thread, and the method returns true without waiting for it.
            System.Threading.Tasks.Task.Delay(delay).ContinueWith(_ => action());
            return true;
        }

        public IDispatcherTimer CreateTimer()
        {
            return new InlineDispatcherTimer();
        }
    }

    public class InlineDispatcherTimer : IDispatcherTimer
    {
        private System.Threading.Timer timer;

        public event EventHandler Tick;

        public TimeSpan Interval { get; set; }

        public bool IsRepeating { get; set; } = true;

        public bool IsRunning => this.timer != null;

        public void Start()
        {
            // Stopping first means that a second Start leaves only one timer running.
            this.Stop();
            // A non-repeating timer gets an infinite period, so it ticks once, after Interval.
            var period = this.IsRepeating ? this.Interval : System.Threading.Timeout.InfiniteTimeSpan;
            this.timer = new System.Threading.Timer(_ => this.Tick?.Invoke(this, EventArgs.Empty), null, this.Interval, period);
        }

        public void Stop()
        {
            // IsRunning stays true from Start until Stop, even after a one-shot timer has ticked.
            this.timer?.Dispose();
            this.timer = null;
        }
    }
}
