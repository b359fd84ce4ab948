// What SfToolbarLayout needs from the control that owns it, written from its calls.
using System.Collections.ObjectModel;

namespace Syncfusion.Maui.Toolbar
{
    internal interface IToolbar
    {
        /// <summary>
        /// SfToolbar returns 20, kept half before the first item and half after the last.
        /// </summary>
        double DefaultPadding { get; }

        bool IsRTL { get; }

        double ItemSpacing { get; }

        /// <summary>
        /// Also picks the tooltip side and the axis along which a separator's fixed length runs.
        /// </summary>
        ToolbarOrientation Orientation { get; }

        IList<BaseToolbarItem> ToolbarItems { get; }

        ObservableCollection<BaseToolbarItem> LeadingItems { get; set; }

        ObservableCollection<BaseToolbarItem> CenterItems { get; set; }

        ObservableCollection<BaseToolbarItem> TrailingItems { get; set; }

        IList<BaseToolbarItem> MoreItems { get; }

        ObservableCollection<BaseToolbarItem> SelectedItems { get; }

        ToolbarToolTipSettings ToolTipSettings { get; }

        void InvokeTouchEvent(SfToolbarItem toolbarItem, ToolbarItemPointerActions pointerActions);

        void InvokeLongPressEvent(SfToolbarItem toolbarItem);

        void InvokeTappedEvent(SfToolbarItem newToolbarItem, SfToolbarItem oldToolbarItem);

        /// <summary>
        /// ToolbarHelper passes a copy of the selection from before the change as old, and the live
        /// SelectedItems as new.
        /// </summary>
        void InvokeSelectionChangedEvent(IList<BaseToolbarItem> oldToolbarItems, IList<BaseToolbarItem> newToolbarItems);

        /// <summary>
        /// Either item may be null; SfToolbar then leaves that side's row as it is.
        /// </summary>
        void UpdateMoreItemView(SfToolbarItem newToolbarItem, SfToolbarItem oldToolbarItem);
    }
}
