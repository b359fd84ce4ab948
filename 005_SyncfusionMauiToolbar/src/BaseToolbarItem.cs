// The toolbar's items, written from what SfToolbarLayout does with them.
namespace Syncfusion.Maui.Toolbar
{
    /// <summary>
    /// What every toolbar item shares: where it sits, whether it shows, and the view the toolbar
    /// made for it.
    /// </summary>
    public abstract class BaseToolbarItem : BindableObject
    {
        public static readonly BindableProperty AlignmentProperty =
            BindableProperty.Create(nameof(Alignment), typeof(ToolbarItemAlignment), typeof(BaseToolbarItem), ToolbarItemAlignment.Default);

        public static readonly BindableProperty IsVisibleProperty =
            BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(BaseToolbarItem), true, propertyChanged: OnIsVisibleChanged);

        private View defaultView;

        public ToolbarItemAlignment Alignment
        {
            get => (ToolbarItemAlignment)this.GetValue(AlignmentProperty);
            set => this.SetValue(AlignmentProperty, value);
        }

        /// <summary>
        /// Gets or sets whether the item shows; it is handed on to the item's view.
        /// </summary>
        public bool IsVisible
        {
            get => (bool)this.GetValue(IsVisibleProperty);
            set => this.SetValue(IsVisibleProperty, value);
        }

        /// <summary>
        /// Gets or sets the view the toolbar made for the item; it takes the item's visibility.
        /// </summary>
        internal View DefaultView
        {
            get => this.defaultView;
            set
            {
                this.defaultView = value;
                if (value != null)
                {
                    value.IsVisible = this.IsVisible;
                }
            }
        }

        private static void OnIsVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var item = (BaseToolbarItem)bindable;
            if (item.defaultView != null)
            {
                item.defaultView.IsVisible = (bool)newValue;
            }

            if (item is SfToolbarItem toolbarItem && toolbarItem.View != null)
            {
                toolbarItem.View.IsVisible = (bool)newValue;
            }
        }
    }

    /// <summary>
    /// An item shown with its text (a default view), or with a view of its own.
    /// </summary>
    public class SfToolbarItem : BaseToolbarItem
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(SfToolbarItem), string.Empty);

        public static readonly BindableProperty IsEnabledProperty =
            BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(SfToolbarItem), true, propertyChanged: OnIsEnabledChanged);

        public string Text
        {
            get => (string)this.GetValue(TextProperty);
            set => this.SetValue(TextProperty, value);
        }

        /// <summary>
        /// Gets or sets the name the item is found by among a toolbar's items.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the tooltip text; when empty the tooltip shows the item's text.
        /// </summary>
        public string ToolTipText { get; set; }

        /// <summary>
        /// Gets or sets the size asked for the item's view; a side of zero or less is left to the
        /// view.
        /// </summary>
        public Size Size { get; set; }

        /// <summary>
        /// Gets or sets whether a tap selects the item.
        /// </summary>
        public bool IsSelectable { get; set; } = true;

        public bool IsEnabled
        {
            get => (bool)this.GetValue(IsEnabledProperty);
            set => this.SetValue(IsEnabledProperty, value);
        }

        /// <summary>
        /// Gets or sets a view of the item's own, shown instead of the default view.
        /// </summary>
        public View View { get; set; }

        /// <summary>
        /// Gets or sets a toolbar shown over this one when the item is tapped.
        /// </summary>
        public SfToolbar OverlayToolbar { get; set; }

        /// <summary>
        /// Gets or sets the item's row in the more list.
        /// </summary>
        internal View MoreItemView { get; set; }

        /// <summary>
        /// Drops what the item holds besides its views, which the layout releases itself.
        /// </summary>
        internal void DisposeToolBarItem()
        {
            if (this.OverlayToolbar != null)
            {
                this.OverlayToolbar.IsVisible = false;
                this.OverlayToolbar = null;
            }
        }

        private static void OnIsEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = ToolbarHelper.GetView((SfToolbarItem)bindable);
            if (view != null)
            {
                view.IsEnabled = (bool)newValue;
            }
        }
    }

    /// <summary>
    /// A line between items.
    /// </summary>
    public class SeparatorToolbarItem : BaseToolbarItem
    {
    }
}
