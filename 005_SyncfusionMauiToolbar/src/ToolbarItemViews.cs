// The views the toolbar makes for its items, written from what SfToolbarLayout does with them.
// There is no renderer here: they measure as their children and the size the item asks for.
using Syncfusion.Maui.Core;

namespace Syncfusion.Maui.Toolbar
{
    /// <summary>
    /// The view of an item shown by its text, inside an effects view that shows press and
    /// selection.
    /// </summary>
    internal class DefaultToolbarItemView : SfView
    {
        private SfToolbarItem toolbarItem;

        private IToolbar toolbar;

        private Label textLabel;

        internal DefaultToolbarItemView(SfToolbarItem toolbarItem, IToolbar toolbar)
        {
            this.toolbarItem = toolbarItem;
            this.toolbar = toolbar;
            this.textLabel = new Label
            {
                Text = toolbarItem.Text,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            this.EffectsView = new SfEffectsView { Content = this.textLabel };
            this.Add(this.EffectsView);
            ToolbarHelper.ApplyItemSize(this, toolbarItem);
            this.IsEnabled = toolbarItem.IsEnabled;
            this.UpdateTextAndIconPosition();
        }

        internal SfEffectsView EffectsView { get; private set; }

        internal bool IsSelected { get; private set; }

        internal void Select()
        {
            this.IsSelected = true;
            this.EffectsView?.ApplyEffects(SfEffects.Selection);
        }

        internal void ClearSelection()
        {
            this.IsSelected = false;
            this.EffectsView?.Reset();
        }

        /// <summary>
        /// Lays the text out in the toolbar's flow direction.
        /// </summary>
        internal void UpdateTextAndIconPosition()
        {
            if (this.toolbar != null)
            {
                this.FlowDirection = this.toolbar.IsRTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            }
        }

        internal void Dispose()
        {
            this.Clear();
            if (this.EffectsView != null)
            {
                this.EffectsView.Content = null;
                this.EffectsView = null;
            }

            this.textLabel = null;
            this.toolbarItem = null;
            this.toolbar = null;
        }
    }

    /// <summary>
    /// Holds an item's own Label, Image or ProgressBar as the item's view.
    /// </summary>
    internal class CustomToolbarItemView : SfView
    {
        private SfToolbarItem toolbarItem;

        internal CustomToolbarItemView(SfToolbarItem toolbarItem, IToolbar toolbar)
        {
            this.toolbarItem = toolbarItem;
            var view = toolbarItem.View;

            // A view has one parent, so one still held by an earlier wrapper leaves it first.
            if (view.Parent is Microsoft.Maui.ILayout layout)
            {
                layout.Remove(view);
            }

            this.Add(view);
            ToolbarHelper.ApplyItemSize(this, toolbarItem);
            this.FlowDirection = toolbar.IsRTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
        }

        internal void Dispose()
        {
            this.Clear();
            this.toolbarItem = null;
        }
    }

    /// <summary>
    /// An item's row in the more list.
    /// </summary>
    internal class MoreItemView : SfView
    {
        private SfToolbarItem toolbarItem;

        private Label textLabel;

        internal MoreItemView(SfToolbarItem toolbarItem, IToolbar toolbar)
        {
            this.toolbarItem = toolbarItem;
            this.textLabel = new Label { Text = toolbarItem.Text, VerticalTextAlignment = TextAlignment.Center };
            this.Add(this.textLabel);
            this.HeightRequest = toolbarItem.Size.Height > 0 ? toolbarItem.Size.Height : 40;
            this.FlowDirection = toolbar.IsRTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
        }

        internal SfToolbarItem ToolbarItem => this.toolbarItem;

        internal bool IsSelected { get; set; }

        internal void Dispose()
        {
            this.Clear();
            this.textLabel = null;
            this.toolbarItem = null;
        }
    }

    /// <summary>
    /// A separator: a line across the toolbar taking a fixed 10 units along it.
    /// </summary>
    internal class SeparatorView : BoxView
    {
        internal const double SeparatorLength = 10;

        private SeparatorToolbarItem separatorItem;

        internal SeparatorView(SeparatorToolbarItem separatorItem, IToolbar toolbar, bool isToolbarLayout)
        {
            this.separatorItem = separatorItem;
            this.Color = Colors.Gray;

            // In the toolbar the 10 units are taken along the toolbar's axis; in a list across it.
            var takesWidth = isToolbarLayout == (toolbar.Orientation == ToolbarOrientation.Horizontal);
            if (takesWidth)
            {
                this.WidthRequest = SeparatorLength;
            }
            else
            {
                this.HeightRequest = SeparatorLength;
            }
        }

        internal void Dispose()
        {
            this.separatorItem = null;
        }
    }
}
