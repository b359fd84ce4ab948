// Stands in for the touch and gesture listener surface of the Syncfusion.Maui.Core package
// (ITouchListener, ILongPressGestureListener, PointerEventArgs, PointerActions, LongPressEventArgs
// and the Add/Remove listener calls). There is no platform touch source here: the host delivers
// pointer input through RaiseTouch and RaiseLongPress.
using System.Runtime.CompilerServices;

namespace Syncfusion.Maui.Core.Internals
{
    /// <summary>
    /// The kind of pointer action being reported.
    /// </summary>
    public enum PointerActions
    {
        Pressed,
        Moved,
        Released,
        Cancelled,
        Entered,
        Exited,
    }

    /// <summary>
    /// A pointer action at a point of the view.
    /// </summary>
    public class PointerEventArgs : EventArgs
    {
        public PointerEventArgs(Point touchPoint, PointerActions action)
        {
            this.TouchPoint = touchPoint;
            this.Action = action;
        }

        public Point TouchPoint { get; }

        public PointerActions Action { get; }
    }

    /// <summary>
    /// A long press at a point of the view.
    /// </summary>
    public class LongPressEventArgs : EventArgs
    {
        public LongPressEventArgs(Point touchPoint)
        {
            this.TouchPoint = touchPoint;
        }

        public Point TouchPoint { get; }
    }

    public interface ITouchListener
    {
        void OnTouch(PointerEventArgs e);
    }

    public interface IGestureListener
    {
    }

    public interface ILongPressGestureListener : IGestureListener
    {
        void OnLongPress(LongPressEventArgs e);
    }

    /// <summary>
    /// Keeps the listeners registered on each view and hands them the input delivered to it.
    /// </summary>
    public static class TouchListenerExtensions
    {
        private static readonly ConditionalWeakTable<View, List<ITouchListener>> TouchListeners = new ConditionalWeakTable<View, List<ITouchListener>>();

        private static readonly ConditionalWeakTable<View, List<IGestureListener>> GestureListeners = new ConditionalWeakTable<View, List<IGestureListener>>();

        public static void AddTouchListener(this View view, ITouchListener listener)
        {
            var listeners = TouchListeners.GetOrCreateValue(view);
            if (!listeners.Contains(listener))
            {
                listeners.Add(listener);
            }
        }

        public static void RemoveTouchListener(this View view, ITouchListener listener)
        {
            if (TouchListeners.TryGetValue(view, out var listeners))
            {
                listeners.Remove(listener);
            }
        }

        public static void AddGestureListener(this View view, IGestureListener listener)
        {
            var listeners = GestureListeners.GetOrCreateValue(view);
            if (!listeners.Contains(listener))
            {
                listeners.Add(listener);
            }
        }

        public static void RemoveGestureListener(this View view, IGestureListener listener)
        {
            if (GestureListeners.TryGetValue(view, out var listeners))
            {
                listeners.Remove(listener);
            }
        }

        /// <summary>
        /// Delivers a pointer action to the touch listeners of the view.
        /// </summary>
        public static void RaiseTouch(this View view, PointerEventArgs e)
        {
            if (TouchListeners.TryGetValue(view, out var listeners))
            {
                foreach (var listener in listeners.ToList())
                {
                    listener.OnTouch(e);
                }
            }
        }

        /// <summary>
        /// Delivers a long press to the long-press listeners of the view.
        /// </summary>
        public static void RaiseLongPress(this View view, LongPressEventArgs e)
        {
            if (GestureListeners.TryGetValue(view, out var listeners))
            {
                foreach (var listener in listeners.OfType<ILongPressGestureListener>().ToList())
                {
                    listener.OnLongPress(e);
                }
            }
        }
    }
}
