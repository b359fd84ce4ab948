/*
 * Checks the layout of a Syncfusion SfToolbar attached to a headless handler: which items overflow
 * into the more list, where the kept items are arranged, and which hover events fire. The Toolbar
 * helper adds named 60-wide items and measures at the given width and a height of 48. Tests then
 * call ToolbarLayout.AddRemoveChildren with an available width and the more button's width, or
 * they arrange the toolbar and send pointer moves through its ITouchListener. ViewOf maps an item
 * to its view, so a test can check whether it is a layout child and read its Frame.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Maui.Toolbar;
using ToolbarExample;
using Xunit;

namespace TemptaleApp.Tests.Toolbar
{
    public class SfToolbarLayoutTests
    {
        // Five items 60 wide with spacing 8, measured once in a toolbar wide enough for all.
        private static SfToolbar Toolbar(int count, double width)
        {
            // The spacing of 8 gives the step of 68 between item starts seen in the frames below.
            var toolbar = new SfToolbar { ItemSpacing = 8 };
            HeadlessViewHandler.Attach(toolbar);
            foreach (var name in new[] { "Home", "Edit", "View", "Share", "Print" }.Take(count))
            {
                // The height of 0 does not carry into the frames: they come out 48 high, the
                // toolbar's measured height.
                toolbar.Items.Add(new SfToolbarItem { Text = name, Size = new Size(60, 0) });
            }

            ((IView)toolbar).Measure(width, 48);
            return toolbar;
        }

        /// <summary>
        /// GetView returns the view that stands for the item, so each item can be checked for
        /// membership in Children and for its Frame.
        /// </summary>
        private static View ViewOf(SfToolbar toolbar, int index) => ToolbarHelper.GetView((SfToolbarItem)toolbar.Items[index]);

        [Fact]
        public void ItemsFromTheFirstThatLeavesNoRoomForTheMoreButtonGoToTheMoreList()
        {
            var toolbar = Toolbar(5, 500);
            var layout = toolbar.ToolbarLayout;

            // Running totals from 20: 80, 148, 216, 284; 284 + 40 passes 300, so Share and Print go.
            var changed = layout.AddRemoveChildren(300, 40, out var more);

            // The call reports true because it moved items out of the children.
            Assert.True(changed);
            Assert.Equal(new[] { "Share", "Print" }, more.Cast<SfToolbarItem>().Select(item => item.Text));
            // Share at index 3 is gone while View at index 2 stays, so the cut falls right after
            // the third item.
            Assert.DoesNotContain(ViewOf(toolbar, 3), layout.Children);
            Assert.Contains(ViewOf(toolbar, 2), layout.Children);

            // Widening brings them back as children.
            Assert.True(layout.AddRemoveChildren(500, 40, out more));
            Assert.Empty(more);
            Assert.Contains(ViewOf(toolbar, 4), layout.Children);
        }

        [Fact]
        public void TheLastItemNeedsNoRoomForTheMoreButton()
        {
            // With four items, the totals from 20 are 80, 148, 216 and 284. Reserving 40 after the
            // fourth would pass 300, but as the last item it only has to fit itself, and 284 does.
            var toolbar = Toolbar(4, 300);

            var changed = toolbar.ToolbarLayout.AddRemoveChildren(300, 40, out var more);

            // False means the children stayed as the measure at 300 left them, with all four kept.
            Assert.False(changed);
            Assert.Empty(more);
            Assert.Equal(4, toolbar.ToolbarLayout.Children.Count);
        }

        [Fact]
        public void AHorizontalToolbarIsMeasuredAndArrangedInOrderWithSpacing()
        {
            // Measured at 300, this gets the same cut as the first test, so Share and Print end up
            // in MoreItems.
            var toolbar = Toolbar(5, 300);
            ((IView)toolbar).Arrange(new Rect(0, 0, 300, 48));

            // Padding 20, three items of 60 and two spacings, then the 40 of the more button.
            Assert.Equal(new Size(256, 48), toolbar.DesiredSize);
            // Frames start at x 10, half the padding, and step by 68, the item width plus spacing.
            Assert.Equal(new Rect(10, 0, 60, 48), ViewOf(toolbar, 0).Frame);
            Assert.Equal(new Rect(78, 0, 60, 48), ViewOf(toolbar, 1).Frame);
            Assert.Equal(new Rect(146, 0, 60, 48), ViewOf(toolbar, 2).Frame);
            Assert.Equal(new[] { "Share", "Print" }, toolbar.MoreItems.Cast<SfToolbarItem>().Select(item => item.Text));
        }

        [Fact]
        public void HoverRaisesExitedWithTheItemLeftAndEnteredForTheNextOne()
        {
            var toolbar = Toolbar(5, 500);
            ((IView)toolbar).Arrange(new Rect(0, 0, 500, 48));
            var events = new List<string>();
            // Each event is recorded as its pointer action plus the item text; a null item would
            // record only the action.
            toolbar.ItemTouchInteraction += (s, e) => events.Add(e.PointerActions + " " + e.ToolbarItem?.Text);

            // Home is at 10-70 and Edit at 78-138: onto Home, straight onto Edit, then the gap after it.
            foreach (var x in new[] { 40, 100, 142 })
            {
                ((ITouchListener)toolbar.ToolbarLayout).OnTouch(new Syncfusion.Maui.Core.Internals.PointerEventArgs(new Point(x, 24), PointerActions.Moved));
            }

            // Moving from Home straight onto Edit raises Exited for Home before Entered for Edit.
            // At 142, in the gap, only Exited Edit fires and no Entered follows.
            Assert.Equal(new[] { "Entered Home", "Exited Home", "Entered Edit", "Exited Edit" }, events);
        }
    }
}
