// The public toolbar control, written from what SfToolbarLayout asks of its IToolbar: it holds the
// items and the layout, moves the items that don't fit to the more list behind a more button, and
// raises the events the layout invokes.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Maui.Popup;

namespace Syncfusion.Maui.Toolbar
{
    public class SfToolbar : SfView, IToolbar, ITouchListener
    {
        public static readonly BindableProperty OrientationProperty =
            BindableProperty.Create(nameof(Orientation), typeof(ToolbarOrientation), typeof(SfToolbar), ToolbarOrientation.Horizontal, propertyChanged: OnOrientationChanged);

        public static readonly BindableProperty ItemSpacingProperty =
            BindableProperty.Create(nameof(ItemSpacing), typeof(double), typeof(SfToolbar), 0d, propertyChanged: OnItemSpacingChanged);

        /// <summary>
        /// The length the more button takes along the toolbar.
        /// </summary>
        private const double MoreButtonLength = 40;

        private readonly SfToolbarLayout toolbarLayout;

        private readonly DefaultToolbarItemView moreButton;

        private readonly VerticalStackLayout moreItemsView = new VerticalStackLayout();

        private readonly SfPopup moreItemsPopup = new SfPopup();

        private ObservableCollection<BaseToolbarItem> items;

        private IList<BaseToolbarItem> moreItems = new List<BaseToolbarItem>();

        public SfToolbar()
        {
            this.items = new ObservableCollection<BaseToolbarItem>();
            this.items.CollectionChanged += this.OnItemsCollectionChanged;
            this.toolbarLayout = new SfToolbarLayout(this);
            this.moreButton = new DefaultToolbarItemView(new SfToolbarItem { Text = "\u22EE", Size = new Size(MoreButtonLength, MoreButtonLength) }, this) { IsVisible = false };
            this.moreButton.AddTouchListener(this);
            this.moreItemsPopup.ContentTemplate = new DataTemplate(() => this.moreItemsView);
            this.Add(this.toolbarLayout);
            this.Add(this.moreButton);
        }

        public event EventHandler<ToolbarTappedEventArgs> Tapped;

        public event EventHandler<ToolbarItemTouchInteractionEventArgs> ItemTouchInteraction;

        public event EventHandler<ToolbarItemLongPressedEventArgs> ItemLongPressed;

        public event EventHandler<ToolbarSelectionChangedEventArgs> SelectionChanged;

        /// <summary>
        /// Gets or sets the items, in the order they are placed.
        /// </summary>
        public ObservableCollection<BaseToolbarItem> Items
        {
            get => this.items;
            set
            {
                this.items.CollectionChanged -= this.OnItemsCollectionChanged;
                this.items = value ?? new ObservableCollection<BaseToolbarItem>();
                this.items.CollectionChanged += this.OnItemsCollectionChanged;
                this.ReloadItems();
            }
        }

        public ToolbarOrientation Orientation
        {
            get => (ToolbarOrientation)this.GetValue(OrientationProperty);
            set => this.SetValue(OrientationProperty, value);
        }

        /// <summary>
        /// Gets or sets the space between items; a negative value stretches the items over the
        /// toolbar.
        /// </summary>
        public double ItemSpacing
        {
            get => (double)this.GetValue(ItemSpacingProperty);
            set => this.SetValue(ItemSpacingProperty, value);
        }

        public ToolbarToolTipSettings ToolTipSettings { get; set; } = new ToolbarToolTipSettings();

        /// <summary>
        /// Gets the items that did not fit in the last layout pass, in order.
        /// </summary>
        public IList<BaseToolbarItem> MoreItems => this.moreItems;

        public ObservableCollection<BaseToolbarItem> SelectedItems { get; } = new ObservableCollection<BaseToolbarItem>();

        /// <summary>
        /// Gets whether the more list is open.
        /// </summary>
        public bool IsMoreItemsOpen => this.moreItemsPopup.IsOpen;

        /// <summary>
        /// The padding kept along the toolbar, half before the first item and half after the last.
        /// </summary>
        double IToolbar.DefaultPadding => 20;

        public bool IsRTL => this.FlowDirection == FlowDirection.RightToLeft;

        internal SfToolbarLayout ToolbarLayout => this.toolbarLayout;

        IList<BaseToolbarItem> IToolbar.ToolbarItems => this.items;

        ObservableCollection<BaseToolbarItem> IToolbar.LeadingItems { get; set; }

        ObservableCollection<BaseToolbarItem> IToolbar.CenterItems { get; set; }

        ObservableCollection<BaseToolbarItem> IToolbar.TrailingItems { get; set; }

        void IToolbar.InvokeTouchEvent(SfToolbarItem toolbarItem, ToolbarItemPointerActions pointerActions)
        {
            this.ItemTouchInteraction?.Invoke(this, new ToolbarItemTouchInteractionEventArgs { ToolbarItem = toolbarItem, PointerActions = pointerActions });
        }

        void IToolbar.InvokeLongPressEvent(SfToolbarItem toolbarItem)
        {
            this.ItemLongPressed?.Invoke(this, new ToolbarItemLongPressedEventArgs { ToolbarItem = toolbarItem });
        }

        void IToolbar.InvokeTappedEvent(SfToolbarItem newToolbarItem, SfToolbarItem oldToolbarItem)
        {
            this.Tapped?.Invoke(this, new ToolbarTappedEventArgs { NewToolbarItem = newToolbarItem, OldToolbarItem = oldToolbarItem });
        }

        void IToolbar.InvokeSelectionChangedEvent(IList<BaseToolbarItem> oldToolbarItems, IList<BaseToolbarItem> newToolbarItems)
        {
            this.SelectionChanged?.Invoke(this, new ToolbarSelectionChangedEventArgs { OldToolbarItems = oldToolbarItems, NewToolbarItems = newToolbarItems });
        }

        /// <summary>
        /// Marks the new item's row of the more list selected and the old item's not.
        /// </summary>
        void IToolbar.UpdateMoreItemView(SfToolbarItem newToolbarItem, SfToolbarItem oldToolbarItem)
        {
            if (oldToolbarItem?.MoreItemView is MoreItemView oldView)
            {
                oldView.IsSelected = false;
            }

            if (newToolbarItem?.MoreItemView is MoreItemView newView)
            {
                newView.IsSelected = true;
            }
        }

        /// <summary>
        /// A tap on the more button opens the more list, or closes it when open.
        /// </summary>
        void ITouchListener.OnTouch(Core.Internals.PointerEventArgs e)
        {
            if (e.Action == PointerActions.Released)
            {
                this.moreItemsPopup.IsOpen = !this.moreItemsPopup.IsOpen;
            }
        }

        /// <summary>
        /// Measures every item (those in the more list too, so their sizes are current), lets the
        /// layout move what doesn't fit beside the more button to the more list, then measures the
        /// layout in the length left.
        /// </summary>
        protected override Size MeasureContent(double widthConstraint, double heightConstraint)
        {
            var isHorizontal = this.Orientation == ToolbarOrientation.Horizontal;
            this.toolbarLayout.UpdateAvailableSize(new Size(widthConstraint, heightConstraint));
            foreach (var item in this.items)
            {
                var view = item is SfToolbarItem toolbarItem ? ToolbarHelper.GetView(toolbarItem) : item.DefaultView;
                if (view != null && view.IsVisible)
                {
                    var width = isHorizontal && view.WidthRequest >= 0 ? view.WidthRequest : widthConstraint;
                    var height = !isHorizontal && view.HeightRequest >= 0 ? view.HeightRequest : heightConstraint;
                    view.Measure(width, height);
                }
            }

            var moreSize = this.moreButton.Measure(widthConstraint, heightConstraint);
            var moreLength = isHorizontal ? moreSize.Width : moreSize.Height;
            this.toolbarLayout.AddRemoveChildren(isHorizontal ? widthConstraint : heightConstraint, moreLength, out var moreItemList);
            this.UpdateMoreItems(moreItemList);

            var hasMore = this.moreItems.Count > 0;
            this.moreButton.IsVisible = hasMore;
            var keptLength = hasMore ? moreLength : 0;
            var layoutSize = this.toolbarLayout.Measure(isHorizontal ? widthConstraint - keptLength : widthConstraint, isHorizontal ? heightConstraint : heightConstraint - keptLength);
            if (isHorizontal)
            {
                return new Size(layoutSize.Width + keptLength, Math.Max(layoutSize.Height, hasMore ? moreSize.Height : 0));
            }

            return new Size(Math.Max(layoutSize.Width, hasMore ? moreSize.Width : 0), layoutSize.Height + keptLength);
        }

        /// <summary>
        /// The layout takes the toolbar less the more button, which sits at the end edge.
        /// </summary>
        protected override Size ArrangeContent(Rect bounds)
        {
            var isHorizontal = this.Orientation == ToolbarOrientation.Horizontal;
            if (!this.moreButton.IsVisible)
            {
                this.toolbarLayout.Arrange(bounds);
                return bounds.Size;
            }

            if (isHorizontal)
            {
                var moreWidth = this.moreButton.DesiredSize.Width;
                var layoutX = this.IsRTL ? bounds.X + moreWidth : bounds.X;
                this.toolbarLayout.Arrange(new Rect(layoutX, bounds.Y, bounds.Width - moreWidth, bounds.Height));
                this.moreButton.Arrange(new Rect(this.IsRTL ? bounds.X : bounds.Right - moreWidth, bounds.Y, moreWidth, bounds.Height));
            }
            else
            {
                var moreHeight = this.moreButton.DesiredSize.Height;
                this.toolbarLayout.Arrange(new Rect(bounds.X, bounds.Y, bounds.Width, bounds.Height - moreHeight));
                this.moreButton.Arrange(new Rect(bounds.X, bounds.Bottom - moreHeight, bounds.Width, moreHeight));
            }

            return bounds.Size;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(this.FlowDirection) && this.toolbarLayout != null)
            {
                this.toolbarLayout.UpdateRTL();
                this.InvalidateMeasure();
            }
        }

        private static void OnOrientationChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Separator views take their length along the axis, so every view is made again.
            ((SfToolbar)bindable).ReloadItems();
        }

        private static void OnItemSpacingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var toolbar = (SfToolbar)bindable;
            toolbar.toolbarLayout?.InvalidateLayoutMeasure();
            toolbar.InvalidateMeasure();
        }

        /// <summary>
        /// Items of the body get their views through the layout's collection change; items of the
        /// start, centre and end groups are placed by the layout splitting the items again.
        /// </summary>
        private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Remove)
            {
                var changed = (e.NewItems ?? e.OldItems).OfType<BaseToolbarItem>().ToList();
                this.toolbarLayout.UpdateCollectionChange(e.Action, e.NewItems, e.OldItems, false, this.IsRTL);
                if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    this.moreItems = this.moreItems.Except(changed).ToList();
                }

                if (changed.Any(item => item.Alignment != ToolbarItemAlignment.Default))
                {
                    this.toolbarLayout.UpdateLayout();
                }

                this.InvalidateMeasure();
            }
            else
            {
                this.ReloadItems();
            }
        }

        private void ReloadItems()
        {
            if (this.toolbarLayout == null)
            {
                return;
            }

            this.moreItems = new List<BaseToolbarItem>();
            this.toolbarLayout.UpdateLayout();
            var bodyItems = this.items.Where(item => item.Alignment == ToolbarItemAlignment.Default).ToList();
            this.toolbarLayout.UpdateCollectionChange(NotifyCollectionChangedAction.Add, bodyItems, null, false, this.IsRTL);
            this.InvalidateMeasure();
        }

        /// <summary>
        /// Keeps the more list and its rows in step with the items the layout moved out.
        /// </summary>
        private void UpdateMoreItems(List<BaseToolbarItem> moreItemList)
        {
            this.moreItems = moreItemList ?? new List<BaseToolbarItem>();
            this.moreItemsView.Clear();
            foreach (var toolbarItem in this.moreItems.OfType<SfToolbarItem>())
            {
                toolbarItem.MoreItemView ??= new MoreItemView(toolbarItem, this);
                this.moreItemsView.Add(toolbarItem.MoreItemView);
            }

            if (this.moreItems.Count == 0)
            {
                this.moreItemsPopup.IsOpen = false;
            }
        }
    }
}
