// Helpers SfToolbarLayout calls, written from its calls.
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Popup;

namespace Syncfusion.Maui.Toolbar
{
    internal static class ToolbarHelper
    {
        /// <summary>
        /// Returns the view the layout holds for an item: the view the toolbar made for it, else
        /// the item's own view; null for no item.
        /// </summary>
        internal static View GetView(SfToolbarItem toolbarItem)
        {
            return toolbarItem?.DefaultView ?? toolbarItem?.View;
        }

        /// <summary>
        /// Asks the item's size of its view, side by side; a side of zero or less is left alone.
        /// </summary>
        internal static void ApplyItemSize(View view, SfToolbarItem toolbarItem)
        {
            if (toolbarItem.Size.Width > 0)
            {
                view.WidthRequest = toolbarItem.Size.Width;
            }

            if (toolbarItem.Size.Height > 0)
            {
                view.HeightRequest = toolbarItem.Size.Height;
            }
        }

        /// <summary>
        /// A label shown as an item is read out by its text unless it has a description.
        /// </summary>
        internal static void ConfigureLabelAccessibility(Label label)
        {
            if (string.IsNullOrEmpty(SemanticProperties.GetDescription(label)))
            {
                SemanticProperties.SetDescription(label, label.Text);
            }
        }

        internal static Label InitializeToolTipView(Label tooltipView, IToolbar toolbar)
        {
            tooltipView ??= new Label();
            var textStyle = toolbar.ToolTipSettings.TextStyle;
            tooltipView.TextColor = textStyle.TextColor;
            tooltipView.FontSize = textStyle.FontSize;
            tooltipView.FontFamily = textStyle.FontFamily;
            tooltipView.FontAttributes = textStyle.FontAttributes;
            tooltipView.FontAutoScalingEnabled = textStyle.FontAutoScalingEnabled;
            tooltipView.Padding = new Thickness(8, 4);
            return tooltipView;
        }

        internal static SfTooltip InitializeTooltip(SfTooltip tooltip, Label tooltipView, IToolbar toolbar)
        {
            tooltip.Content = tooltipView;
            tooltip.Background = toolbar.ToolTipSettings.Background;
            tooltip.Position = GetTooltipPosition(toolbar);
            tooltip.IsVisible = false;
            return tooltip;
        }

        /// <summary>
        /// The popup shows the tooltip as its content.
        /// </summary>
        internal static SfPopup InitializePopup(SfPopup popup, SfTooltip tooltip, IToolbar toolbar)
        {
            popup.ContentTemplate = new DataTemplate(() => tooltip);
            popup.FlowDirection = toolbar.IsRTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            return popup;
        }

        /// <summary>
        /// The tooltip goes below a horizontal toolbar, and beside a vertical one on the side
        /// away from the start edge.
        /// </summary>
        internal static TooltipPosition GetTooltipPosition(IToolbar toolbar)
        {
            if (toolbar.Orientation == ToolbarOrientation.Horizontal)
            {
                return TooltipPosition.Bottom;
            }

            return toolbar.IsRTL ? TooltipPosition.Left : TooltipPosition.Right;
        }

        /// <summary>
        /// Shows the tooltip for the view in the popup; there is nothing to show for no text.
        /// </summary>
        internal static void ShowTooltip(string tooltipText, SfTooltip tooltip, SfPopup popup, View view, IToolbar toolbar)
        {
            if (string.IsNullOrEmpty(tooltipText))
            {
                return;
            }

            tooltip.Show(view);
            popup.IsOpen = true;
        }

        /// <summary>
        /// A tapped selectable item becomes the selection in place of the previous one, in the
        /// toolbar, in the more list and in the selected items, and the change is raised.
        /// </summary>
        internal static void UpdateItemSelection(SfToolbarItem selectedItem, SfToolbarItem previousItem, IToolbar toolbar)
        {
            if (!selectedItem.IsSelectable || toolbar.SelectedItems.Contains(selectedItem))
            {
                return;
            }

            var oldSelection = toolbar.SelectedItems.ToList();
            if (previousItem != null)
            {
                (GetView(previousItem) as DefaultToolbarItemView)?.ClearSelection();
                toolbar.SelectedItems.Remove(previousItem);
            }

            (GetView(selectedItem) as DefaultToolbarItemView)?.Select();
            toolbar.SelectedItems.Add(selectedItem);
            toolbar.UpdateMoreItemView(selectedItem, null);
            toolbar.InvokeSelectionChangedEvent(oldSelection, toolbar.SelectedItems);
        }
    }
}
