// Arguments of the events SfToolbar raises when SfToolbarLayout invokes them.
namespace Syncfusion.Maui.Toolbar
{
    /// <summary>
    /// The setters are internal, so handlers only read these values; SfToolbar fills them when the
    /// layout invokes an event.
    /// </summary>
    public class ToolbarTappedEventArgs : EventArgs
    {
        public SfToolbarItem NewToolbarItem { get; internal set; }

        public SfToolbarItem OldToolbarItem { get; internal set; }
    }

    public class ToolbarItemTouchInteractionEventArgs : EventArgs
    {
        public SfToolbarItem ToolbarItem { get; internal set; }

        public ToolbarItemPointerActions PointerActions { get; internal set; }
    }

    public class ToolbarItemLongPressedEventArgs : EventArgs
    {
        public SfToolbarItem ToolbarItem { get; internal set; }
    }

    public class ToolbarSelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// From ToolbarHelper this is a copy taken before the change, so later selection changes
        /// leave it as it was.
        /// </summary>
        public IList<BaseToolbarItem> OldToolbarItems { get; internal set; }

        /// <summary>
        /// This is the toolbar's live SelectedItems collection, so it also shows later changes.
        /// </summary>
        public IList<BaseToolbarItem> NewToolbarItems { get; internal set; }
    }
}
