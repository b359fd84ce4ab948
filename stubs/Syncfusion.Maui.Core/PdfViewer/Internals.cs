// Stands in for the pieces of Syncfusion.Maui.Core.Internals and Syncfusion.Maui.Themes that the PDF viewer uses:
// pointer kinds, keyboard listeners, the dispatcher helper and theme elements.
using Microsoft.Maui.Dispatching;

namespace Syncfusion.Maui.Core.Internals
{
    public enum PointerDeviceType { Touch, Mouse, Stylus }

    /// <summary>A key pressed or released on a view that listens to the keyboard.</summary>
    public class KeyEventArgs : EventArgs
    {
        public KeyEventArgs(string key) { Key = key; }

        public string Key { get; }

        public bool Handled { get; set; }
    }

    public interface IKeyboardListener
    {
        void OnKeyDown(KeyEventArgs args);

        void OnKeyUp(KeyEventArgs args);
    }

    public static class KeyboardListenerExtensions
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<View, List<IKeyboardListener>> Listeners = new();

        public static void AddKeyboardListener(this View view, IKeyboardListener listener) => Listeners.GetOrCreateValue(view).Add(listener);

        public static void RemoveKeyboardListener(this View view, IKeyboardListener listener)
        {
            if (Listeners.TryGetValue(view, out var list))
                list.Remove(listener);
        }

        /// <summary>Delivers a key to the listeners of the view (the host calls this).</summary>
        public static void RaiseKeyDown(this View view, KeyEventArgs args)
        {
            if (Listeners.TryGetValue(view, out var list))
                foreach (var listener in list.ToList())
                    listener.OnKeyDown(args);
        }
    }

    /// <summary>Runs an action on the dispatcher of a view: at once when already on its thread or when it has none.</summary>
    public static class DispatcherUtils
    {
        public static void Dispatch(BindableObject view, Action action)
        {
            IDispatcher dispatcher = view?.Dispatcher ?? Dispatcher.GetForCurrentThread();
            if (dispatcher == null || !dispatcher.IsDispatchRequired)
                action();
            else
                dispatcher.Dispatch(action);
        }
    }
}

namespace Syncfusion.Maui.Themes
{
    /// <summary>A control whose colours come from the theme dictionaries.</summary>
    public interface IThemeElement
    {
        void OnControlThemeChanged(string oldTheme, string newTheme);

        void OnCommonThemeChanged(string oldTheme, string newTheme);
    }

    public static class ThemeElementExtensions
    {
        /// <summary>Links the element to its theme: the control's resources are applied at once.</summary>
        public static void InitializeThemeResources(this IThemeElement element, string controlKey)
        {
            element.OnControlThemeChanged(string.Empty, controlKey);
            element.OnCommonThemeChanged(string.Empty, controlKey);
        }
    }
}
