/*
 * Hosts the toolbar item views, measures and arranges them along a horizontal or vertical axis in
 * either reading direction, and turns pointer input into hover, press, click and long-press
 * handling. MeasureContent fills contentSize, which ArrangeToolbarItems compares with
 * availableSize, so a measure must come before each arrange. Without leading or trailing items, or
 * when content does not fit, items are placed as one run; otherwise leading items sit at the start
 * edge, trailing items at the end and center items between them. AddRemoveChildren moves items
 * that don't fit into a list for the more view.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Maui.Popup;
using PointerEventArgs = Syncfusion.Maui.Core.Internals.PointerEventArgs;

namespace Syncfusion.Maui.Toolbar
{
    /// <summary>
    /// Internal layout for Syncfusion SfToolbar.
    /// </summary>
    internal class SfToolbarLayout : SfView, ITouchListener, ILongPressGestureListener
    {
        /// <summary>
        /// Boolean flag indicating a right-to-left context.
        /// </summary>
        internal bool IsRTL;

        /// <summary>
        /// Represents the toolbar instance.
        /// </summary>
        private IToolbar? toolbar;

        /// <summary>
        /// Represents the available size for layout.
        /// </summary>
        private Size availableSize;

        /// <summary>
        /// Represents the selected toolbar item.
        /// </summary>
        private SfToolbarItem? selectedToolbarItem;

        /// <summary>
        /// Represents the content size that includes all items.
        /// </summary>
        private Size contentSize;

        /// <summary>
        /// Represents the computed layout size, including leading and trailing items.
        /// </summary>
        private Size toolbarLayoutSize;

        /// <summary>
        /// Represents the popup instance  for hover
        /// </summary>
        private SfPopup? popup;

        /// <summary>
        /// Represents the tooltip instance.
        /// </summary>
        private SfTooltip? tooltip;

        /// <summary>
        /// Represents the previous toolbar item.
        /// </summary>
        private SfToolbarItem? previousToolbarItem;

        /// <summary>
        /// Represents the hover toolbar item.
        /// </summary>
        private SfToolbarItem? hoverToolbarItem;

        /// <summary>
        /// Represents the tooltip view
        /// </summary>
        private Label? tooltipView;

        /// <summary>
        /// Read once from the toolbar in the constructor. MeasureContent adds it once along the
        /// main axis, and the arrange methods inset the first item by half of it from each edge, so
        /// a padding of 8 leaves 4 at the start and 4 at the end.
        /// </summary>
        private double defaultPadding;

        /// <summary>
        /// Initializes a new instance of the <see cref="SfToolbarLayout"/> class.
        /// </summary>
        /// <param name="toolbarItem">Represents the toolbar item.</param>
        internal SfToolbarLayout(IToolbar toolbarItem)
        {
            // The touch listener, the gesture listener and the hover, popup and tooltip state
            // below are set up here and released again in ClearLayoutChildren.
            this.isPressed = false;
            this.toolbar = toolbarItem;
            this.defaultPadding = toolbarItem.DefaultPadding;

            this.AddTouchListener(this);
            this.AddGestureListener(this);

            // The layout itself is kept left to right because the arrange methods compute mirrored
            // positions from IsRTL; the real direction is held in IsRTL instead.
            this.FlowDirection = FlowDirection.LeftToRight;
            // IsRTL must be set before AddChildren, because AddLayoutChildren reads it to give
            // custom item views their flow direction.
            this.IsRTL = toolbarItem.IsRTL;
            this.AddChildren();

            // Each helper is given the object built in the step before: the label goes into the
            // tooltip and the tooltip into the popup. Changing this order would hand a null or
            // stale object to the next helper.
            this.tooltipView = ToolbarHelper.InitializeToolTipView(this.tooltipView, toolbarItem);
            this.tooltip = new SfTooltip();
            this.tooltip = ToolbarHelper.InitializeTooltip(this.tooltip, this.tooltipView, toolbarItem);
            this.popup = new SfPopup();

            this.popup = ToolbarHelper.InitializePopup(this.popup, this.tooltip, toolbarItem);

            this.DrawingOrder = DrawingOrder.BelowContent;
        }

        /// <summary>
        /// Set on a Pressed action and cleared only after a Released action has run the click, so a
        /// click fires once per press and release, and a release that follows no press in this
        /// layout clicks nothing.
        /// </summary>
        bool isPressed;

        /// <summary>
        /// Tracks hover with enter and exit transitions: entering raises Entered, leaving raises
        /// Exited with the item left, and pointer actions on the same item pass through as Released,
        /// Pressed or Moved.
        /// </summary>
        void ITouchListener.OnTouch(PointerEventArgs e)
        {
            // Hit-tests the pointer position against the visible item views; separators are never
            // returned, so moving over a separator counts as leaving any hovered item.
            var hoveredItem = this.GetSelectedToolbarItem(e.TouchPoint);
            // The incoming pointer action is cast to the toolbar's own action enum, so that value
            // is what gets raised when no hover transition replaces it below.
            ToolbarItemPointerActions eventType = (ToolbarItemPointerActions)e.Action;

            var view = ToolbarHelper.GetView(hoveredItem);
            // A disabled item closes any open tooltip and clears the hover, and the event is then
            // raised with a null item and the raw action rather than with the disabled item.
            if (view != null && !view.IsEnabled)
            {
                this.UpdatePopup(null);
                this.hoverToolbarItem = null;
                this.toolbar?.InvokeTouchEvent(this.hoverToolbarItem, eventType);
            }
            else
            {
                // Moving from empty space onto an item raises Entered for it, whatever the raw
                // action was; a press that lands here is still recorded below.
                if (this.hoverToolbarItem == null && hoveredItem != null)
                {
                    this.hoverToolbarItem = hoveredItem;
                    eventType = ToolbarItemPointerActions.Entered;
                    this.toolbar?.InvokeTouchEvent(this.hoverToolbarItem, eventType);
                }
                else if (this.hoverToolbarItem != null && hoveredItem == null)
                {
                    // The Exited event is raised with the item left before the hover field is
                    // cleared.
                    eventType = ToolbarItemPointerActions.Exited;
                    this.toolbar?.InvokeTouchEvent(this.hoverToolbarItem, eventType);
                    this.hoverToolbarItem = null;
                }
                else if (hoveredItem != null && this.hoverToolbarItem != null && !ReferenceEquals(hoveredItem, this.hoverToolbarItem))
                {
                    this.toolbar?.InvokeTouchEvent(this.hoverToolbarItem, ToolbarItemPointerActions.Exited);
                    this.hoverToolbarItem = hoveredItem;
                    eventType = ToolbarItemPointerActions.Entered;
                    this.toolbar?.InvokeTouchEvent(this.hoverToolbarItem, eventType);
                }
                else if (hoveredItem != null && this.hoverToolbarItem != null)
                {
                    if (e.Action == PointerActions.Released || e.Action == PointerActions.Cancelled)
                    {
                        eventType = ToolbarItemPointerActions.Released;
                        this.toolbar?.InvokeTouchEvent(this.hoverToolbarItem, eventType);
                    }
                    else if (e.Action == PointerActions.Pressed)
                    {
                        eventType = ToolbarItemPointerActions.Pressed;
                        this.toolbar?.InvokeTouchEvent(this.hoverToolbarItem, eventType);
                    }
                    else if (e.Action == PointerActions.Moved)
                    {
                        eventType = ToolbarItemPointerActions.Moved;
                        this.toolbar?.InvokeTouchEvent(this.hoverToolbarItem, eventType);
                    }
                }

                // The selection effect is applied to the item under the press point only when it
                // is a default item view; custom views get no effect, but isPressed is still set.
                if (e.Action == PointerActions.Pressed)
                {
                    if (view is DefaultToolbarItemView defaultToolbarItem)
                    {
                        defaultToolbarItem.EffectsView?.ApplyEffects(SfEffects.Selection);
                    }

                    this.isPressed = true;
                }

                // The click goes to the item under the release point, not the one pressed, and a
                // release over empty space passes null, which OnToolbarItemClicked ignores. Hover
                // is then cleared, so the next move over an item raises Entered again.
                if (e.Action == PointerActions.Released)
                {
                    if (this.isPressed)
                    {
                        this.OnToolbarItemClicked(hoveredItem);
                        this.isPressed = false;
                    }

                    this.UpdatePopup(null);
                    this.hoverToolbarItem = null;
                }
            }
        }

        void ILongPressGestureListener.OnLongPress(LongPressEventArgs e)
        {
            // The long-press point is hit-tested the same way as touches, so only visible toolbar
            // items, not separators, can be found.
            var selectedItem = this.GetSelectedToolbarItem(e.TouchPoint);

            var view = ToolbarHelper.GetView(selectedItem);
            // A long press on a disabled item does nothing: no event and no tooltip.
            if (view != null && !view.IsEnabled)
            {
                return;
            }

            // The long-press event is raised only for an item that has either a custom or a
            // default view.
            if (selectedItem?.View != null || selectedItem?.DefaultView != null)
            {
                this.toolbar?.InvokeLongPressEvent(selectedItem);
            }

            // UpdatePopup shows the tooltip only when the item has a default view and is not the
            // item whose tooltip is already showing.
            if (selectedItem != null)
            {
                this.UpdatePopup(selectedItem);
            }
        }

        /// <summary>
        /// Invalidates the entire layout.
        /// </summary>
        internal void UpdateLayout()
        {
            // RemoveChildren empties the leading, center and trailing collections before
            // AddChildren splits ToolbarItems into them again; without it the split would add
            // every item a second time.
            this.RemoveChildren();
            this.AddChildren();
            this.InvalidateMeasure();
        }

        /// <summary>
        /// Invalidate the layout measure.
        /// </summary>
        internal void InvalidateLayoutMeasure()
        {
            this.InvalidateMeasure();
        }

        /// <summary>
        /// Updates the available size based on the provided width and height.
        /// </summary>
        /// <param name="size">The available size.</param>
        internal void UpdateAvailableSize(Size size)
        {
            this.availableSize = size;
        }

        /// <summary>
        /// Retrieves the content size.
        /// </summary>
        /// <returns>The content size.</returns>
        internal Size GetContentSize()
        {
            // Returns the size from the last MeasureContent that got past its early return, which
            // includes leading and trailing items and may exceed the content itself; before any
            // such measure it is an empty size.
            return this.toolbarLayoutSize;
        }

        /// <summary>
        /// Clears the selection within the toolbar.
        /// </summary>
        internal void ClearSelection()
        {
            // Only the first default item view marked as selected has its visual selection
            // cleared.
            var selectedItem = this.Children.OfType<DefaultToolbarItemView>().FirstOrDefault(x => x.IsSelected);
            selectedItem?.ClearSelection();
            // The stored selected item is removed from the toolbar's SelectedItems and the
            // selection-changed event is raised; the field itself keeps its value.
            if (this.selectedToolbarItem != null && this.toolbar != null)
            {
                var previousSelection = this.toolbar.SelectedItems;
                this.toolbar.SelectedItems?.Remove(this.selectedToolbarItem);
                this.toolbar.InvokeSelectionChangedEvent(previousSelection, this.toolbar.SelectedItems);
            }
        }

        /// <summary>
        /// Adds or removes child views based on the available width.
        /// </summary>
        /// <param name="availableWidth">Available width.</param>
        /// <returns>True if an item was moved to the more view, otherwise false.</returns>
        internal bool AddRemoveChildren(double availableWidth, double moreItemWidth, out List<BaseToolbarItem>? moreItemList)
        {
            // The value returned is true when any view was removed from Children or added back, so
            // the caller can tell that the children changed in either direction.
            bool moreItemsAdded = false;
            // A fixed allowance of 20 is counted before any item, so items must fit in the
            // available width minus 20.
            double width = 20;
            double totalWidth = 0 + width;
            bool hasOverflowItems = false;
            // The out list is created before any early return, so callers always get a list, which
            // is empty when the toolbar is missing.
            moreItemList = new List<BaseToolbarItem>();

            // If toolbar is null, we cannot performing the adjustments and return false.
            if (this.toolbar == null)
            {
                return moreItemsAdded;
            }

            var itemSpacing = System.Math.Max(0, this.toolbar.ItemSpacing);
            var isHorizontal = this.toolbar.Orientation == ToolbarOrientation.Horizontal;

            // Retrieving the toolbar items from the toolbar and checking is there any items affected by visibility changes and adjust the children accordingly.
            var list = this.toolbar.ToolbarItems?.Where(x => ((x is SfToolbarItem item && item.View?.IsVisible == true) || (x is SfToolbarItem childItem && childItem.DefaultView?.IsVisible == true) || (x is SeparatorToolbarItem separatorToolbarItem && separatorToolbarItem.DefaultView?.IsVisible == true))).ToList();
            if (list == null)
            {
                return false;
            }

            // Getting the visible items count from the toolbar item collection.
            var visibleItemsCount = list.Count();
            // Sizes come from DesiredSize, so the items must have been measured before this runs.
            // Width is the main-axis extent: height is used in vertical orientation.
            for (int i = 0; i < visibleItemsCount; i++)
            {
                var currentItem = list.ElementAt(i);
                var currentChildView = currentItem is SfToolbarItem currentToolbarItem ? ToolbarHelper.GetView(currentToolbarItem) : (currentItem as SeparatorToolbarItem)?.DefaultView;

                if (currentChildView == null)
                {
                    continue;
                }

                if (!hasOverflowItems && currentChildView.IsVisible)
                {
                    totalWidth += isHorizontal ? currentChildView.DesiredSize.Width : currentChildView.DesiredSize.Height;
                }

                // An item overflows once an earlier item has overflowed, when the running total
                // passes the available width, or when the total plus the more button's width would
                // not fit and the item is not the last one. The last item needs no room kept for
                // the more button. Example: available 200, more button 40, spacing 10, four items
                // of 50: totals run 70, 130, 190; at the third, 190 + 40 > 200, so the third and
                // fourth items go to the more list.
                if (!(!hasOverflowItems && !(totalWidth > availableWidth)) || ((totalWidth + moreItemWidth) > availableWidth && i < visibleItemsCount - 1))
                {
                    hasOverflowItems = true;
                    // A view already out of Children is still listed for the more view but does
                    // not count as a change.
                    if (this.Children.Contains(currentChildView))
                    {
                        moreItemsAdded = true;
                        this.Remove(currentChildView);
                    }

                    moreItemList.Add(currentItem);
                }
                else
                {
                    if (!this.Children.Contains(currentChildView))
                    {
                        // A view that is still hosted by another layout, such as the more view, is
                        // taken out of it first, since a view can have only one parent.
                        if (currentChildView.Parent != null && currentChildView.Parent is Microsoft.Maui.ILayout layout)
                        {
                            layout.Remove(currentChildView);
                        }

                        moreItemsAdded = true;
                        this.Add(currentChildView);
                    }

                    // Spacing is added only after an item that stays in the layout, and after the
                    // overflow check, so the spacing after the item being checked is not counted
                    // against it.
                    totalWidth += itemSpacing;
                }
            }

            return moreItemsAdded;
        }

        /// <summary>
        /// Clears internal resources and resets the toolbar state.
        /// </summary>
        internal void DisposeToolbarLayout()
        {
            // Each item collection has its views disposed and released before the toolbar
            // reference is dropped.
            if (this.toolbar != null)
            {
                if (this.toolbar.ToolbarItems != null)
                {
                    this.RemoveLayoutChildren(this.toolbar.ToolbarItems);
                }

                if (this.toolbar.LeadingItems != null)
                {
                    this.RemoveLayoutChildren(this.toolbar.LeadingItems);
                }

                if (this.toolbar.CenterItems != null)
                {
                    this.RemoveLayoutChildren(this.toolbar.CenterItems);
                }

                if (this.toolbar.TrailingItems != null)
                {
                    this.RemoveLayoutChildren(this.toolbar.TrailingItems);
                }

                if (this.toolbar.MoreItems != null)
                {
                    this.RemoveLayoutChildren(this.toolbar.MoreItems);
                }

                if (this.toolbar.SelectedItems != null)
                {
                    this.RemoveLayoutChildren(this.toolbar.SelectedItems);
                }

                if (this.toolbar != null)
                {
                    // With the toolbar dropped here, the RemoveChildren call inside
                    // ClearLayoutChildren clears only Children and leaves the toolbar's leading,
                    // center and trailing collections as they are.
                    this.toolbar = null;
                }
            }

            this.ClearLayoutChildren();
        }

        internal void ClearLayoutChildren()
        {
            // Listeners are removed first so no touch or long press can reach the popup or tooltip
            // while they are being released.
            this.RemoveTouchListener(this);
            this.RemoveGestureListener(this);

            if (this.popup != null)
            {
                // explicity close the popup before dispose
                this.popup.IsOpen = false;
                // The content template is swapped for one that yields null, so the popup no longer
                // builds content around the tooltip.
                this.popup.ContentTemplate = new DataTemplate(() => null);
                this.popup = null;
            }

            if (this.tooltip != null)
            {
                this.tooltip.Hide(false);
                this.tooltip = null;
            }

            if (this.tooltipView != null)
            {
                // The label's platform handler is disconnected so its native view can be released.
                tooltipView.Handler?.DisconnectHandler();
                this.tooltipView = null;
            }

            if (this.selectedToolbarItem != null)
            {
                this.selectedToolbarItem = null;
            }

            if (this.previousToolbarItem != null)
            {
                this.previousToolbarItem = null;
            }

            if (this.hoverToolbarItem != null)
            {
                this.hoverToolbarItem = null;
            }

            // Runs last, after the popup and tooltip are gone, and clears the placement
            // collections only when the toolbar is still set.
            this.RemoveChildren();
        }

        internal void UpdateCollectionChange(NotifyCollectionChangedAction action, IList? newItems, IList? oldItems, bool isCenterAlign, bool isRTL, bool moreItemsRemoved = false)
        {
            // Only Add and Remove are handled; any other action, such as Reset or Replace, leaves
            // Children unchanged.
            if (action == NotifyCollectionChangedAction.Add)
            {
                var addedItems = newItems?.OfType<BaseToolbarItem>().ToList();

                if (addedItems == null)
                {
                    return;
                }

                // Child order matters when groups exist or the more view has given items back: the
                // views that should follow the new items are taken out and added again after them,
                // so the new views come first in Children. With center alignment that is every
                // toolbar item followed by the trailing items; otherwise it is just the trailing
                // items.
                if (this.HasLeadingOrTrailingItems() || moreItemsRemoved)
                {
                    IEnumerable<BaseToolbarItem>? items;
                    if (isCenterAlign)
                    {
                        items = this.toolbar?.ToolbarItems?.OfType<BaseToolbarItem>().Concat(this.toolbar.TrailingItems ?? Enumerable.Empty<BaseToolbarItem>());
                    }
                    else
                    {
                        items = this.toolbar?.TrailingItems;
                    }

                    if (items != null)
                    {
                        // ClearLayout removes only the views, so AddLayoutChildren can add the
                        // same views back without creating new ones, except for items with no view
                        // yet.
                        this.ClearLayout(items);
                        this.AddLayoutChildren(addedItems);
                        this.AddLayoutChildren(items);
                    }
                    else
                    {
                        this.AddLayoutChildren(addedItems);
                    }
                }
                else
                {
                    this.AddLayoutChildren(addedItems);
                }
            }
            else if (action == NotifyCollectionChangedAction.Remove)
            {
                // Removed items only have their views taken out of Children; the views are not
                // disposed here.
                var removedItems = oldItems?.OfType<BaseToolbarItem>().ToList();

                if (removedItems == null)
                {
                    return;
                }

                this.ClearLayout(removedItems);
            }
        }

        internal void UpdatePopup(SfToolbarItem? toolbarItem)
        {
            // A null item closes the tooltip and popup and forgets the last shown item, so a later
            // long press on that same item shows its tooltip again.
            if (toolbarItem == null && this.tooltip != null && this.popup != null)
            {
                this.tooltip.Hide(false);
                this.popup.IsOpen = false;
                this.previousToolbarItem = null;
            }
            else if (toolbarItem != null && !ReferenceEquals(toolbarItem, this.previousToolbarItem) && toolbarItem.DefaultView != null && this.popup != null)
            {
                this.previousToolbarItem = toolbarItem;
                var view = ToolbarHelper.GetView(toolbarItem);
                if (view != null && this.tooltipView != null && this.tooltip != null && this.toolbar != null)
                {
                    // Tooltip position and text style are copied from the toolbar's settings each
                    // time a tooltip is shown, so a settings change takes effect from the next
                    // long press.
                    this.tooltip.Position = ToolbarHelper.GetTooltipPosition(this.toolbar);
                    this.tooltip.Background = this.toolbar.ToolTipSettings.Background;
                    this.tooltipView.TextColor = this.toolbar.ToolTipSettings.TextStyle.TextColor;
                    this.tooltipView.FontSize = this.toolbar.ToolTipSettings.TextStyle.FontSize;
                    this.tooltipView.FontFamily = this.toolbar.ToolTipSettings.TextStyle.FontFamily;
                    this.tooltipView.FontAttributes = this.toolbar.ToolTipSettings.TextStyle.FontAttributes;
                    this.tooltipView.FontAutoScalingEnabled = this.toolbar.ToolTipSettings.TextStyle.FontAutoScalingEnabled;

                    // Falls back to the item's Text when ToolTipText is null or empty.
                    var tooltipText = string.IsNullOrEmpty(toolbarItem.ToolTipText) ? toolbarItem.Text : toolbarItem.ToolTipText;
                    this.tooltipView.Text = tooltipText;
                    ToolbarHelper.ShowTooltip(tooltipText, this.tooltip, this.popup, view, this.toolbar);
                }
            }
        }

        /// <summary>
        /// Retrieves the previously selected toolbar item.
        /// </summary>
        /// <returns>The previously selected toolbar item.</returns>
        internal SfToolbarItem? GetPreviousSelectedItem()
        {
            return this.selectedToolbarItem;
        }

        internal void UpdatePreviousSelectedItem(SfToolbarItem? toolbarItem)
        {
            // Lets outside code set the item that the next click reports as the previous
            // selection.
            this.selectedToolbarItem = toolbarItem;
        }

        internal void UpdateRTL()
        {
            if (this.toolbar != null)
            {
                // The layout's own FlowDirection stays left to right; only the flag used by the
                // arrange methods changes.
                this.IsRTL = this.toolbar.IsRTL;
            }

            foreach (var view in this.Children)
            {
                if (view is DefaultToolbarItemView childItem)
                {
                    // Default item views place their text and icon themselves; every other child,
                    // including separators and custom views, gets the flow direction set directly.
                    childItem.UpdateTextAndIconPosition();
                }
                else
                {
                    ((View)view).FlowDirection = this.IsRTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                }
            }
        }

        internal void InvalidateLayout()
        {
            // Measures and arranges with the current Width and Height straight away, outside the
            // framework's layout pass.
            this.MeasureToolbarLayout();
        }

        internal void MeasureToolbarLayout()
        {
            // Measure runs before arrange because ArrangeToolbarItems reads the contentSize this
            // measure stores.
            this.MeasureContent(this.Width, this.Height);
            this.ArrangeContent(new Rect(0, 0, this.Width, this.Height));
        }

        protected override Size MeasureContent(double widthConstraint, double heightConstraint)
        {
            // With no children or no toolbar an empty size is returned and contentSize and
            // toolbarLayoutSize keep their previous values.
            if (this.Children.Count == 0 || this.toolbar == null)
            {
                return new Size();
            }

            var isHorizontal = this.toolbar.Orientation == ToolbarOrientation.Horizontal;
            // An infinite constraint is replaced by the size last given to UpdateAvailableSize.
            var availableWidth = double.IsFinite(widthConstraint) ? widthConstraint : this.availableSize.Width;
            var availableHeight = double.IsFinite(heightConstraint) ? heightConstraint : this.availableSize.Height;
            var desiredWidth = 0.0;
            var desiredHeight = 0.0;
            var padding = this.defaultPadding;

            // Padding is counted once along the main axis only; the cross axis starts at the full
            // available extent and grows only if a child needs more.
            desiredWidth = isHorizontal ? desiredWidth + padding : desiredWidth;
            desiredHeight = isHorizontal ? desiredHeight : desiredHeight + padding;
            // A negative ItemSpacing counts as zero spacing here; it selects stretch mode in
            // ArrangeDefaultLayoutItems.
            var spacing = this.toolbar.ItemSpacing >= 0 ? this.toolbar.ItemSpacing : 0;

            if (isHorizontal)
            {
                desiredHeight = availableHeight;
            }
            else
            {
                desiredWidth = availableWidth;
            }

            foreach (var child in this.Children)
            {
                if (child is not View childView || !(childView.IsVisible))
                {
                    continue;
                }

                if (isHorizontal)
                {
                    // A child is measured with its own requested width when it has one, otherwise
                    // with the whole available width.
                    var widthRequest = childView.WidthRequest >= 0 ? childView.WidthRequest : availableWidth;
                    var childDesiredSize = child.Measure(widthRequest, availableHeight);
                    if (desiredHeight < childDesiredSize.Height)
                    {
                        desiredHeight = childDesiredSize.Height;
                    }

                    // Spacing is added after every visible child, including the last; the branch
                    // below removes the extra one when there are no groups.
                    desiredWidth += childDesiredSize.Width + spacing;
                }
                else
                {
                    var heightRequest = childView.HeightRequest >= 0 ? childView.HeightRequest : availableHeight;
                    var childDesiredSize = child.Measure(availableWidth, heightRequest);
                    if (desiredWidth < childDesiredSize.Width)
                    {
                        desiredWidth = childDesiredSize.Width;
                    }

                    desiredHeight += childDesiredSize.Height + spacing;
                }
            }

            if (this.HasLeadingOrTrailingItems())
            {
                // With groups, contentSize keeps the raw total, trailing spacing included, while
                // the returned size is at least the available size so the layout spans the whole
                // bar for edge placement.
                this.contentSize = new Size(desiredWidth, desiredHeight);
                this.toolbarLayoutSize = new Size(Math.Max(availableWidth, desiredWidth), Math.Max(availableHeight, desiredHeight));
                return this.toolbarLayoutSize;
            }
            else
            {
                // Example for a horizontal bar with padding 8, spacing 4 and children 40 and 60
                // wide: 8 + 44 + 64 = 116, minus the last spacing gives 112.
                if (!isHorizontal)
                {
                    (desiredWidth, desiredHeight) = (desiredWidth, desiredHeight - spacing);
                }
                else
                {
                    (desiredWidth, desiredHeight) = (desiredWidth - spacing, desiredHeight);
                }

                // In stretch mode, when ItemSpacing is negative, the layout reports the whole
                // available size because items are sized to fill it.
                this.contentSize = this.toolbar.ItemSpacing >= 0 ? new Size(desiredWidth, desiredHeight) : new Size(availableWidth, availableHeight);
                this.toolbarLayoutSize = this.contentSize;
                return this.contentSize;
            }
        }

        protected override Size ArrangeContent(Rect bounds)
        {
            // Item positions come only from the bounds passed in, and the full bounds size is
            // returned whatever the items use.
            this.ArrangeToolbarItems(bounds);

            return bounds.Size;
        }

        private void AddChildren()
        {
            if (this.toolbar != null)
            {
                if (this.toolbar.ToolbarItems != null)
                {
                    // ToolbarItems themselves are not added here; they are split by Alignment into
                    // the leading, center and trailing collections, whose views are then added in
                    // that order. An item with any other alignment gets no view from this path.
                    this.SplitItemsByPlacement(this.toolbar.ToolbarItems);
                }

                if (this.toolbar.LeadingItems != null)
                {
                    this.AddLayoutChildren(this.toolbar.LeadingItems);
                }

                if (this.toolbar.CenterItems != null)
                {
                    this.AddLayoutChildren(this.toolbar.CenterItems);
                }

                if (this.toolbar.TrailingItems != null)
                {
                    this.AddLayoutChildren(this.toolbar.TrailingItems);
                }
            }
        }

        private void RemoveChildren()
        {
            if (this.toolbar != null)
            {
                // The toolbar's placement collections are cleared so that a later AddChildren can
                // rebuild them without duplicates.
                this.toolbar.LeadingItems?.Clear();
                this.toolbar.CenterItems?.Clear();
                this.toolbar.TrailingItems?.Clear();
            }

            this.Children.Clear();
        }

        private void AddLayoutChildren(IEnumerable<BaseToolbarItem> items)
        {
            foreach (var item in items)
            {
                if (item is SfToolbarItem toolbarItem)
                {
                    if (toolbarItem.View != null)
                    {
                        // A custom view already in Children is skipped; a wrapped label, image or
                        // progress bar gets a new wrapper each time because Children holds the
                        // wrapper, not the view itself.
                        if (!this.Children.Contains(toolbarItem.View))
                        {
                            // Labels get accessibility settings, and labels, images and progress
                            // bars are wrapped in a new CustomToolbarItemView stored as the item's
                            // DefaultView; any other custom view is added directly with the
                            // layout's direction.
                            if (toolbarItem.View is Label)
                            {
                                ToolbarHelper.ConfigureLabelAccessibility((Label)toolbarItem.View);
                            }

                            if (toolbarItem.View is Label || toolbarItem.View is Image || toolbarItem.View is ProgressBar)
                            {
                                if (this.toolbar != null)
                                {
                                    toolbarItem.DefaultView = new CustomToolbarItemView(toolbarItem, this.toolbar);
                                    this.Add(toolbarItem.DefaultView);
                                }
                            }
                            else
                            {
                                toolbarItem.View.FlowDirection = this.IsRTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                                this.Add(toolbarItem.View);
                            }
                        }
                    }
                    else
                    {
                        if (this.toolbar != null)
                        {
                            // An item without a custom view always gets a new
                            // DefaultToolbarItemView, even if it had one before.
                            toolbarItem.DefaultView = new DefaultToolbarItemView(toolbarItem, this.toolbar);
                            this.Add(toolbarItem.DefaultView);
                        }
                    }
                }
                else if (item is SeparatorToolbarItem separatorToolbarItem)
                {
                    if (separatorToolbarItem.DefaultView != null)
                    {
                        if (!this.Children.Contains(separatorToolbarItem.DefaultView))
                        {
                            this.Add(separatorToolbarItem.DefaultView);
                        }
                    }
                    else
                    {
                        if (this.toolbar != null)
                        {
                            // Separator views are created once and reused; an existing one is only
                            // re-added when it is missing from Children.
                            separatorToolbarItem.DefaultView = new SeparatorView(separatorToolbarItem, this.toolbar, true);
                            this.Add(separatorToolbarItem.DefaultView);
                        }
                    }
                }
            }
        }

        private void SplitItemsByPlacement(IEnumerable<BaseToolbarItem> childItems)
        {
            BaseToolbarItem childItem;
            foreach (var item in childItems)
            {
                // Null items are skipped, and each collection is created on first use with an
                // observable collection.
                if (item != null && this.toolbar != null)
                {
                    childItem = item;
                    if (childItem.Alignment == ToolbarItemAlignment.Start)
                    {
                        if (this.toolbar.LeadingItems == null)
                        {
                            this.toolbar.LeadingItems = new ObservableCollection<BaseToolbarItem>();
                        }

                        this.toolbar.LeadingItems.Add(childItem);
                    }
                    else if (childItem.Alignment == ToolbarItemAlignment.Center)
                    {
                        if (this.toolbar.CenterItems == null)
                        {
                            this.toolbar.CenterItems = new ObservableCollection<BaseToolbarItem>();
                        }

                        this.toolbar.CenterItems.Add(childItem);
                    }
                    else if (childItem.Alignment == ToolbarItemAlignment.End)
                    {
                        if (this.toolbar.TrailingItems == null)
                        {
                            this.toolbar.TrailingItems = new ObservableCollection<BaseToolbarItem>();
                        }

                        this.toolbar.TrailingItems.Add(childItem);
                    }
                }
            }
        }

        private void ClearLayout(IEnumerable<BaseToolbarItem> items)
        {
            foreach (var item in items)
            {
                // The view removed is the one ToolbarHelper.GetView returns for the item; a
                // separator is removed only when it has a view and that view is in Children.
                if (item is SfToolbarItem toolbarItem)
                {
                    var itemView = ToolbarHelper.GetView(toolbarItem);
                    if (itemView != null && this.Children.Contains(itemView))
                    {
                        this.Remove(itemView);
                    }
                }
                else if (item is SeparatorToolbarItem separatorToolbarItem && separatorToolbarItem.DefaultView != null)
                {
                    if (this.Children.Contains(separatorToolbarItem.DefaultView))
                    {
                        this.Remove(separatorToolbarItem.DefaultView);
                    }
                }
            }
        }

        private void RemoveLayoutChildren(IEnumerable<BaseToolbarItem> items)
        {
            foreach (var item in items)
            {
                if (item is SfToolbarItem toolbarItem)
                {
                    // The item is disposed first; its custom view is then disconnected and
                    // released only when it sits directly in Children, otherwise the view returned
                    // by GetView is disposed, removed and disconnected.
                    toolbarItem.DisposeToolBarItem();
                    if (toolbarItem.View != null && this.Children.Contains(toolbarItem.View))
                    {
                        // Handlers are disconnected only when they hold a platform view.
                        if (toolbarItem.View.Handler != null && toolbarItem.View.Handler.PlatformView != null)
                        {
                            toolbarItem.View.Handler.DisconnectHandler();
                        }

                        toolbarItem.View = null;
                    }
                    else
                    {
                        var itemView = ToolbarHelper.GetView(toolbarItem);
                        if (itemView != null && this.Children.Contains(itemView))
                        {
                            if (itemView is CustomToolbarItemView customView)
                            {
                                customView.Dispose();
                            }
                            else if (itemView is DefaultToolbarItemView defaultView)
                            {
                                defaultView.Dispose();
                            }

                            this.Remove(itemView);
                            if (itemView.Handler != null && itemView.Handler.PlatformView != null)
                            {
                                itemView.Handler.DisconnectHandler();
                            }
                        }
                    }

                    // An item's more-view entry is released as well, but only removed and disposed
                    // when it is still a child here; the item's reference to it is always cleared.
                    var moreItemView = toolbarItem.MoreItemView;
                    if (moreItemView != null)
                    {
                        if (this.Children.Contains(moreItemView))
                        {
                            if (moreItemView is MoreItemView view)
                            {
                                view.Dispose();
                            }

                            this.Remove(moreItemView);
                            if (moreItemView.Handler != null && moreItemView.Handler.PlatformView != null)
                            {
                                moreItemView.Handler.DisconnectHandler();
                            }
                        }

                        if (toolbarItem.MoreItemView != null)
                        {
                            toolbarItem.MoreItemView = null;
                        }
                    }
                }
                else if (item is SeparatorToolbarItem separatorToolbarItem)
                {
                    var separatorView = separatorToolbarItem.DefaultView;
                    if (separatorView != null && this.Children.Contains(separatorView))
                    {
                        if (separatorView is SeparatorView childView)
                        {
                            childView.Dispose();
                        }

                        this.Remove(separatorView);
                        if (separatorView.Handler != null && separatorView.Handler.PlatformView != null)
                        {
                            separatorView.Handler.DisconnectHandler();
                        }
                    }

                    // The separator's view reference is dropped even when the view was not a
                    // child, so AddLayoutChildren will build a new SeparatorView for it.
                    if (separatorToolbarItem.DefaultView != null)
                    {
                        separatorToolbarItem.DefaultView = null;
                    }
                }
            }
        }

        private void ArrangeToolbarItems(Rect finalRect)
        {
            if (this.toolbar == null)
            {
                return;
            }

            var itemSpacing = Math.Max(0, this.toolbar.ItemSpacing);
            var isHorizontal = this.toolbar.Orientation == ToolbarOrientation.Horizontal;
            // In right-to-left horizontal layout the run starts at the right edge and moves left.
            double toolbarItemLocationX = (this.IsRTL && isHorizontal) ? finalRect.Width : finalRect.X;
            double toolbarItemLocationY = finalRect.Y;

            // Grouped placement is used only when leading or trailing items exist and the measured
            // content is smaller than the available size along the main axis; content that fills
            // or overflows it is laid out as one run.
            if (!this.HasLeadingOrTrailingItems() || (isHorizontal && this.contentSize.Width >= this.availableSize.Width) ||
                (!isHorizontal && this.contentSize.Height >= this.availableSize.Height))
            {
                this.ArrangeDefaultLayoutItems(finalRect, toolbarItemLocationX, toolbarItemLocationY, itemSpacing, isHorizontal);
            }
            else
            {
                var leadingItemsWidth = 0.0;
                var trailingItemsWidth = 0.0;
                if (this.toolbar.LeadingItems != null)
                {
                    // Leading and trailing items are placed before center items because the center
                    // position is computed from the extents they return.
                    leadingItemsWidth = this.ArrangeLeadingItems(finalRect, itemSpacing, isHorizontal);
                }

                if (this.toolbar.TrailingItems != null)
                {
                    trailingItemsWidth = this.ArrangeTrailingItems(finalRect, itemSpacing, isHorizontal);
                }

                this.ArrangeCenterItems(finalRect, toolbarItemLocationX, toolbarItemLocationY, itemSpacing, isHorizontal, leadingItemsWidth, trailingItemsWidth);
            }
        }

        private void ArrangeToolBarLayoutItems(ObservableCollection<BaseToolbarItem> toolbarItems, Rect finalRect, double toolbarItemLocationX, double toolbarItemLocationY, double itemSpacing, bool isHorizontal, bool stretch, double toolbarItemWidth)
        {
            foreach (var item in toolbarItems)
            {
                if (item is SfToolbarItem toolbarItem)
                {
                    var itemView = ToolbarHelper.GetView(toolbarItem);
                    // An item whose view is not in Children, such as one moved to the more view,
                    // is skipped and takes no space.
                    var view = this.Children.FirstOrDefault(child => child == itemView);

                    if (view != null && itemView != null && itemView.IsVisible)
                    {
                        if (isHorizontal)
                        {
                            var itemDesiredWidth = stretch ? toolbarItemWidth : itemView.DesiredSize.Width;

                            var itemDesiredHeight = itemView.DesiredSize.Height;

                            if (this.IsRTL)
                            {
                                // In right-to-left order the cursor moves left before the item is
                                // placed; the first item in the collection gets no spacing before
                                // it, while later items and every separator do.
                                toolbarItemLocationX -= itemDesiredWidth + ((item == toolbarItems[0]) ? 0 : itemSpacing);
                                view.Arrange(new Rect(toolbarItemLocationX, toolbarItemLocationY, itemDesiredWidth, finalRect.Height));
                            }
                            else
                            {
                                view.Arrange(new Rect(toolbarItemLocationX, toolbarItemLocationY, itemDesiredWidth, finalRect.Height));
                                toolbarItemLocationX += itemDesiredWidth + itemSpacing;
                            }
                        }
                        else
                        {
                            var itemDesiredHeight = stretch ? toolbarItemWidth : itemView.DesiredSize.Height;
                            // Vertical placement ignores the reading direction and gives each item
                            // the full width of the bounds.
                            view.Arrange(new Rect(toolbarItemLocationX, toolbarItemLocationY, finalRect.Width, itemDesiredHeight));
                            toolbarItemLocationY += itemDesiredHeight + itemSpacing;
                        }
                    }
                }
                else if (item is SeparatorToolbarItem separatorToolbarItem)
                {
                    var view = this.Children.FirstOrDefault(view => view == separatorToolbarItem.DefaultView);
                    if (view != null && separatorToolbarItem.DefaultView != null && separatorToolbarItem.DefaultView.IsVisible)
                    {
                        if (isHorizontal)
                        {
                            var specifiedWidth = stretch ? toolbarItemWidth : separatorToolbarItem.DefaultView.DesiredSize.Width;
                            var specifiedHeight = separatorToolbarItem.DefaultView.DesiredSize.Height;

                            if (this.IsRTL)
                            {
                                toolbarItemLocationX -= specifiedWidth + itemSpacing;
                                view.Arrange(new Rect(toolbarItemLocationX, toolbarItemLocationY, specifiedWidth, finalRect.Height));
                            }
                            else
                            {
                                view.Arrange(new Rect(toolbarItemLocationX, toolbarItemLocationY, specifiedWidth, finalRect.Height));
                                toolbarItemLocationX += specifiedWidth + itemSpacing;
                            }
                        }
                        else
                        {
                            var specifiedHeight = stretch ? toolbarItemWidth : separatorToolbarItem.DefaultView.DesiredSize.Height;
                            view.Arrange(new Rect(toolbarItemLocationX, toolbarItemLocationY, finalRect.Width, specifiedHeight));
                            toolbarItemLocationY += specifiedHeight + itemSpacing;
                        }
                    }
                }
            }
        }

        private void ArrangeDefaultLayoutItems(Rect finalRect, double toolbarItemLocationX, double toolbarItemLocationY, double itemSpacing, bool isHorizontal)
        {
            // A negative ItemSpacing turns on stretch mode, where every placed view gets the same
            // main-axis length.
            var stretch = this.toolbar?.ItemSpacing < 0;
            var toolbarItemWidth = 0.0;
            var padding = this.defaultPadding;

            // Half the padding insets the start: moving left from the right edge in right-to-left
            // horizontal layout, right from the left edge in left-to-right layout, and down from
            // the top in vertical layout.
            toolbarItemLocationX = (this.IsRTL && isHorizontal) ? (finalRect.Width >= 0 && isHorizontal) ? toolbarItemLocationX - padding / 2 : toolbarItemLocationX : (finalRect.X >= 0 && isHorizontal) ? toolbarItemLocationX + padding / 2 : toolbarItemLocationX;
            toolbarItemLocationY = ((finalRect.Y >= 0) && !isHorizontal) ? toolbarItemLocationY + padding / 2 : toolbarItemLocationY;

            if (stretch == true)
            {
                // Each separator keeps a fixed SeparatorLength and the remaining length is shared
                // equally by the visible items. For example, a width of 400 with no separators and
                // 4 visible items gives 100 each.
                var outerAvailableSize = this.toolbar?.ToolbarItems?.OfType<SfToolbarItem>().Count(x => (x.View != null && x.View.IsVisible) || (x.DefaultView != null && x.DefaultView.IsVisible)) ?? 0;
                var separatorCount = this.toolbar?.ToolbarItems?.OfType<SeparatorToolbarItem>().Count(y => y.DefaultView != null && y.DefaultView.IsVisible) ?? 0;

                if (isHorizontal)
                {
                    var toolbarWidth = finalRect.Width - (separatorCount * SeparatorView.SeparatorLength);
                    toolbarItemWidth = toolbarWidth / outerAvailableSize;
                }
                else
                {
                    var toolbarHeight = finalRect.Height - (separatorCount * SeparatorView.SeparatorLength);
                    toolbarItemWidth = toolbarHeight / outerAvailableSize;
                }
            }

            if (this.toolbar?.ToolbarItems != null)
            {
                // The cast requires ToolbarItems to be an ObservableCollection; any other
                // collection type throws here.
                this.ArrangeToolBarLayoutItems((ObservableCollection<BaseToolbarItem>)this.toolbar.ToolbarItems, finalRect, toolbarItemLocationX, toolbarItemLocationY, itemSpacing, isHorizontal, stretch == true, toolbarItemWidth);
            }
        }

        /// <summary>
        /// Places leading items from the start edge and returns how far they reach along the main
        /// axis, which ArrangeCenterItems uses as its start bound.
        /// </summary>
        private double ArrangeLeadingItems(Rect finalRect, double itemSpacing, bool isHorizontal)
        {
            if (this.toolbar?.LeadingItems == null || !this.toolbar.LeadingItems.Any())
            {
                return 0;
            }

            var padding = this.defaultPadding;
            double leadingItemLocationX;
            double leadingItemLocationY = finalRect.Y;
            var leadingWidth = 0.0;

            if (isHorizontal)
            {
                if (this.IsRTL)
                {
                    // In right-to-left layout the start edge is the right one and the returned
                    // extent counts only items and spacing, not the half padding; left to right,
                    // the extent is the cursor position and so includes it.
                    leadingItemLocationX = finalRect.Width - padding / 2;
                    leadingWidth = 0;
                }
                else
                {
                    leadingItemLocationX = finalRect.X + padding / 2;
                    leadingWidth = padding / 2;
                }
            }
            else
            {
                leadingItemLocationX = finalRect.X;
                leadingWidth = padding / 2;
            }

            foreach (var item in this.toolbar.LeadingItems)
            {
                var itemView = item is SfToolbarItem leadingToolbarItem ? ToolbarHelper.GetView(leadingToolbarItem) : (item as SeparatorToolbarItem)?.DefaultView;
                if (itemView == null || !itemView.IsVisible)
                {
                    continue;
                }

                var view = this.Children.FirstOrDefault(view => view == itemView);
                if (view != null)
                {
                    if (isHorizontal)
                    {
                        var specifiedWidth = itemView.DesiredSize.Width;
                        if (this.IsRTL)
                        {
                            leadingItemLocationX -= specifiedWidth;
                            view.Arrange(new Rect(leadingItemLocationX, leadingItemLocationY, specifiedWidth, finalRect.Height));
                            // Spacing is skipped only after the collection's last element, so when
                            // that element is hidden the last visible item still has spacing after
                            // it.
                            if (item != this.toolbar.LeadingItems.Last())
                            {
                                leadingItemLocationX -= itemSpacing;
                            }

                            leadingWidth += specifiedWidth + ((item != this.toolbar.LeadingItems.Last()) ? itemSpacing : 0);
                        }
                        else
                        {
                            view.Arrange(new Rect(leadingItemLocationX, leadingItemLocationY, specifiedWidth, finalRect.Height));
                            leadingItemLocationX += specifiedWidth;
                            if (item != this.toolbar.LeadingItems.Last())
                            {
                                leadingItemLocationX += itemSpacing;
                            }

                            // Example, left to right: X 0, padding 8, spacing 4, items 40 and 30.
                            // The first item is placed at 4, the cursor moves to 48, the second
                            // item is placed at 48, and the method returns 78.
                            leadingWidth = leadingItemLocationX;
                        }
                    }
                    else
                    {
                        var specifiedHeight = itemView.DesiredSize.Height;
                        // In vertical layout the extent doubles as the Y position, starting at
                        // half the padding and not offset by the bounds' Y.
                        view.Arrange(new Rect(leadingItemLocationX, leadingWidth, finalRect.Width, specifiedHeight));
                        leadingWidth += specifiedHeight;
                        if (item != this.toolbar.LeadingItems.Last())
                        {
                            leadingWidth += itemSpacing;
                        }
                    }
                }
            }

            return leadingWidth;
        }

        /// <summary>
        /// Places trailing items from the end edge and returns their extent, excluding the half
        /// padding, for ArrangeCenterItems.
        /// </summary>
        private double ArrangeTrailingItems(Rect finalRect, double itemSpacing, bool isHorizontal)
        {
            if (this.toolbar?.TrailingItems == null || !this.toolbar.TrailingItems.Any())
            {
                return 0;
            }

            var trailingWidth = 0.0;
            var padding = this.defaultPadding;
            double trailingItemLocationX, trailingItemLocationY;

            if (isHorizontal)
            {
                if (this.IsRTL)
                {
                    // In right-to-left layout the end edge is the left one, so the cursor starts
                    // half a padding from the left and moves right.
                    trailingItemLocationX = finalRect.X + padding / 2;
                }
                else
                {
                    trailingItemLocationX = finalRect.Width - padding / 2;
                }

                trailingItemLocationY = finalRect.Y;
            }
            else
            {
                trailingItemLocationY = finalRect.Height - padding / 2;
                trailingItemLocationX = finalRect.X;
            }

            // Items are walked from the last one back, so the last item in the collection sits
            // against the end edge and the order reads left to right up to it.
            for (int index = this.toolbar.TrailingItems.Count - 1; index >= 0; index--)
            {
                var item = this.toolbar.TrailingItems[index];
                var itemView = item is SfToolbarItem trailingToolbarItem ? ToolbarHelper.GetView(trailingToolbarItem) : (item as SeparatorToolbarItem)?.DefaultView;
                if (itemView == null || !itemView.IsVisible)
                {
                    continue;
                }

                var view = this.Children.FirstOrDefault(view => view == itemView);
                if (view == null)
                {
                    continue;
                }

                if (isHorizontal)
                {
                    var specifiedWidth = itemView.DesiredSize.Width;
                    if (this.IsRTL)
                    {
                        view.Arrange(new Rect(trailingItemLocationX, trailingItemLocationY, specifiedWidth, finalRect.Height));
                        trailingItemLocationX += specifiedWidth;
                        if (index > 0)
                        {
                            trailingItemLocationX += itemSpacing;
                        }

                        trailingWidth += specifiedWidth + ((index > 0) ? itemSpacing : 0);
                    }
                    else
                    {
                        // Example, left to right: width 300, padding 8, spacing 4, items A 40 and
                        // B 30. B is placed at 266, the cursor moves to 262, A is placed at 222,
                        // and the method returns 74.
                        trailingItemLocationX -= specifiedWidth;
                        view.Arrange(new Rect(trailingItemLocationX, trailingItemLocationY, specifiedWidth, finalRect.Height));
                        if (index > 0)
                        {
                            trailingItemLocationX -= itemSpacing;
                        }

                        trailingWidth += specifiedWidth + ((index > 0) ? itemSpacing : 0);
                    }
                }
                else
                {
                    var specifiedHeight = itemView.DesiredSize.Height;
                    trailingItemLocationY -= specifiedHeight;
                    view.Arrange(new Rect(trailingItemLocationX, trailingItemLocationY, finalRect.Width, specifiedHeight));
                    if (index > 0)
                    {
                        trailingItemLocationY -= itemSpacing;
                    }

                    trailingWidth += specifiedHeight + ((index > 0) ? itemSpacing : 0);
                }
            }

            return trailingWidth;
        }

        private void ArrangeCenterItems(Rect finalRect, double toolbarItemLocationX, double toolbarItemLocationY, double itemSpacing, bool isHorizontal, double leadingItemsWidth, double trailingItemsWidth)
        {
            // The first pass adds up the visible center items' extent with spacing between them; a
            // second pass places them.
            if (this.toolbar?.CenterItems == null || !this.toolbar.CenterItems.Any())
            {
                return;
            }

            var centerItemsWidth = 0.0;
            foreach (var item in this.toolbar.CenterItems)
            {
                var itemView = item is SfToolbarItem centerToolbarItem ? ToolbarHelper.GetView(centerToolbarItem) : (item as SeparatorToolbarItem)?.DefaultView;
                if (itemView != null && itemView.IsVisible)
                {
                    if (isHorizontal)
                    {
                        centerItemsWidth += itemView.DesiredSize.Width;
                        if (item != this.toolbar.CenterItems.Last())
                        {
                            centerItemsWidth += itemSpacing;
                        }
                    }
                    else
                    {
                        centerItemsWidth += itemView.DesiredSize.Height;
                        if (item != this.toolbar.CenterItems.Last())
                        {
                            centerItemsWidth += itemSpacing;
                        }
                    }
                }
            }

            if (isHorizontal)
            {
                // The group is centred in the room left between the two edge groups. In
                // right-to-left layout trailing items are on the left, so the offset starts from
                // their extent.
                var availableWidthForCenterItems = finalRect.Width - leadingItemsWidth - trailingItemsWidth;
                double toolbarItemLocationXNew;

                if (this.IsRTL)
                {
                    toolbarItemLocationXNew = trailingItemsWidth + ((availableWidthForCenterItems - centerItemsWidth) / 2);
                }
                else
                {
                    toolbarItemLocationXNew = leadingItemsWidth + ((availableWidthForCenterItems - centerItemsWidth) / 2);
                }

                // The start is clamped so the group does not begin before the left-hand group or
                // run into the right-hand group; if both cannot hold, the upper bound is applied
                // last and wins. Example: width 300, leading 78, trailing 74, center 60: 78 + (148
                // − 60) / 2 = 122, which lies within 78 to 166.
                if (this.IsRTL)
                {
                    toolbarItemLocationXNew = Math.Max(toolbarItemLocationXNew, trailingItemsWidth);
                    toolbarItemLocationXNew = Math.Min(toolbarItemLocationXNew, finalRect.Width - leadingItemsWidth - centerItemsWidth);
                }
                else
                {
                    toolbarItemLocationXNew = Math.Max(toolbarItemLocationXNew, leadingItemsWidth);
                    toolbarItemLocationXNew = Math.Min(toolbarItemLocationXNew, finalRect.Width - trailingItemsWidth - centerItemsWidth);
                }

                toolbarItemLocationX = toolbarItemLocationXNew;
            }
            else
            {
                var availableHeightForCenterItems = finalRect.Height - leadingItemsWidth - trailingItemsWidth;
                var toolbarItemLocationYNew = leadingItemsWidth + ((availableHeightForCenterItems - centerItemsWidth) / 2);
                toolbarItemLocationYNew = Math.Max(toolbarItemLocationYNew, leadingItemsWidth);
                toolbarItemLocationYNew = Math.Min(toolbarItemLocationYNew, finalRect.Height - trailingItemsWidth - centerItemsWidth);
                toolbarItemLocationY = toolbarItemLocationYNew;
            }

            if (isHorizontal && this.IsRTL)
            {
                // In right-to-left layout the group is filled from its right end moving left, so
                // the first center item is the rightmost one.
                var centerLocationX = toolbarItemLocationX + centerItemsWidth;

                foreach (var item in this.toolbar.CenterItems)
                {
                    var itemView = item is SfToolbarItem centerToolbarItem ? ToolbarHelper.GetView(centerToolbarItem) : (item as SeparatorToolbarItem)?.DefaultView;
                    if (itemView == null || !itemView.IsVisible)
                    {
                        continue;
                    }

                    var view = this.Children.FirstOrDefault(view => view == itemView);
                    if (view == null)
                    {
                        continue;
                    }

                    var specifiedWidth = itemView.DesiredSize.Width;
                    centerLocationX -= specifiedWidth;
                    view.Arrange(new Rect(centerLocationX, finalRect.Y, specifiedWidth, finalRect.Height));
                    if (item != this.toolbar.CenterItems.Last())
                    {
                        centerLocationX -= itemSpacing;
                    }
                }
            }
            else
            {
                foreach (var item in this.toolbar.CenterItems)
                {
                    var itemView = item is SfToolbarItem centerToolbarItem ? ToolbarHelper.GetView(centerToolbarItem) : (item as SeparatorToolbarItem)?.DefaultView;
                    if (itemView == null || !itemView.IsVisible)
                    {
                        continue;
                    }

                    var view = this.Children.FirstOrDefault(view => view == itemView);
                    if (view == null)
                    {
                        continue;
                    }

                    if (isHorizontal)
                    {
                        var specifiedWidth = itemView.DesiredSize.Width;
                        view.Arrange(new Rect(toolbarItemLocationX, finalRect.Y, specifiedWidth, finalRect.Height));
                        toolbarItemLocationX += specifiedWidth;
                        if (item != this.toolbar.CenterItems.Last())
                        {
                            toolbarItemLocationX += itemSpacing;
                        }
                    }
                    else
                    {
                        var specifiedHeight = itemView.DesiredSize.Height;
                        // Vertical center items take the full width and start at the bounds' X.
                        view.Arrange(new Rect(finalRect.X, toolbarItemLocationY, finalRect.Width, specifiedHeight));
                        toolbarItemLocationY += specifiedHeight;
                        if (item != this.toolbar.CenterItems.Last())
                        {
                            toolbarItemLocationY += itemSpacing;
                        }
                    }
                }
            }
        }

        private SfToolbarItem? GetSelectedToolbarItem(Point selectedPoint)
        {
            // With groups the search covers the toolbar items plus the leading and trailing
            // collections; it yields nothing when ToolbarItems is null. Items are tested in order
            // and the first whose visible custom or default view bounds contain the point is
            // returned.
            if (this.HasLeadingOrTrailingItems())
            {
                var items = this.toolbar?.ToolbarItems?
                     .Concat(this.toolbar.LeadingItems ?? Enumerable.Empty<BaseToolbarItem>())
                     .Concat(this.toolbar.TrailingItems ?? Enumerable.Empty<BaseToolbarItem>())
                     .OfType<SfToolbarItem>();

                return items?.FirstOrDefault(x => ((x.View?.IsVisible ?? false) && x.View.Bounds.Contains(selectedPoint)) || ((x.DefaultView?.IsVisible ?? false) && x.DefaultView.Bounds.Contains(selectedPoint)));
            }
            else
            {
                return this.toolbar?.ToolbarItems?.OfType<SfToolbarItem>().FirstOrDefault(x => ((x.View?.IsVisible ?? false) && x.View.Bounds.Contains(selectedPoint)) || ((x.DefaultView?.IsVisible ?? false) && x.DefaultView.Bounds.Contains(selectedPoint)));
            }
        }

        /// <summary>
        /// Determines whether the toolbar has leading or trailing items.
        /// </summary>
        /// <returns>True if leading or trailing items are present; otherwise, false.</returns>
        private bool HasLeadingOrTrailingItems()
        {
            return (this.toolbar?.LeadingItems != null && this.toolbar.LeadingItems.Any()) ||
                   (this.toolbar?.TrailingItems != null && this.toolbar.TrailingItems.Any());
        }

        private void OnToolbarItemClicked(SfToolbarItem? selectedItem)
        {
            var view = ToolbarHelper.GetView(selectedItem);
            // The click is ignored for a null item, an item without a view, a disabled view or a
            // missing toolbar.
            if (selectedItem == null || view == null || !view.IsEnabled || this.toolbar == null)
            {
                return;
            }

            // Making sure that the toolbar item selection changed event invokes only when item is visible and enabled otherwise no action will be performed.
            // Handles the toolbar item clicked event.
            this.toolbar.InvokeTappedEvent(selectedItem, this.selectedToolbarItem);

            // Handles the item selections based on the IsSelectable property.
            ToolbarHelper.UpdateItemSelection(selectedItem, this.selectedToolbarItem, this.toolbar);

            // Indicating the selected item from more view should be shown in basic layout from more view.
            if (this.toolbar.MoreItems != null && this.selectedToolbarItem != null)
            {
                // If the item selected before sits in the more list, its more-view entry is
                // refreshed so its new selection state is shown there.
                if (this.toolbar.MoreItems.Contains(this.selectedToolbarItem))
                {
                    this.toolbar.UpdateMoreItemView(null, this.selectedToolbarItem);
                }
            }

            // The clicked item becomes the previous selection for the next click, and any tooltip
            // is closed.
            this.selectedToolbarItem = selectedItem;
            this.UpdatePopup(null);

            if (selectedItem.OverlayToolbar != null)
            {
                // An item with an overlay toolbar makes it visible on each click; nothing here
                // hides it again.
                selectedItem.OverlayToolbar.IsVisible = true;
            }
        }
    }
}
