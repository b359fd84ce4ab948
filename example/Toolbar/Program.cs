// Lays out an SfToolbar of the items named on the command line and prints where each one goes.
//   dotnet run --project example/Toolbar -- [--width W] [--height H] [--vertical] [--spacing S] [--widen W2] ITEM...
// ITEM is name:length (the item's width, or its height in a vertical toolbar), '|' for a separator,
// and name:length:hidden for an item hidden by IsVisible. --widen lays the toolbar out a second time
// at a new length.
using Syncfusion.Maui.Toolbar;

namespace ToolbarExample
{
    public static class Program
    {
        /// <summary>
        /// Returns 2 when no item is named, else 0.
        /// </summary>
        public static int Main(string[] args)
        {
            double width = 300, height = 48, spacing = 0, widen = 0;
            var vertical = false;
            var specs = new List<string>();
            // Options take the next argument; everything else, "|" included, is an item spec, kept
            // in order.
            for (var i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--width": width = double.Parse(args[++i]); break;
                    case "--height": height = double.Parse(args[++i]); break;
                    case "--spacing": spacing = double.Parse(args[++i]); break;
                    case "--widen": widen = double.Parse(args[++i]); break;
                    case "--vertical": vertical = true; break;
                    default: specs.Add(args[i]); break;
                }
            }

            if (specs.Count == 0)
            {
                Console.Error.WriteLine("usage: ToolbarExample [--width W] [--height H] [--vertical] [--spacing S] [--widen W2] name:length[:hidden] | ...");
                return 2;
            }

            var toolbar = new SfToolbar { Orientation = vertical ? ToolbarOrientation.Vertical : ToolbarOrientation.Horizontal, ItemSpacing = spacing };
            HeadlessViewHandler.Attach(toolbar);
            // Labels for the output; separators are numbered "|1", "|2" in order so that they can
            // be told apart.
            var names = new Dictionary<BaseToolbarItem, string>();
            var separators = 0;
            foreach (var spec in specs)
            {
                // "save:60:hidden" splits into three parts; a spec with no length, such as "save",
                // fails at parts[1].
                var parts = spec.Split(':');
                BaseToolbarItem item;
                if (parts[0] == "|")
                {
                    item = new SeparatorToolbarItem();
                    names[item] = "|" + ++separators;
                }
                else
                {
                    var length = double.Parse(parts[1]);
                    // Only the length along the orientation is set and the other side stays 0:
                    // "save:60" gives Size(60, 0), or Size(0, 60) with --vertical.
                    item = new SfToolbarItem { Text = parts[0], Size = vertical ? new Size(0, length) : new Size(length, 0) };
                    names[item] = parts[0];
                }

                // Only a third part of exactly "hidden" hides an item; "|::hidden" hides a
                // separator.
                item.IsVisible = !(parts.Length > 2 && parts[2] == "hidden");
                toolbar.Items.Add(item);
            }

            Run(toolbar, names, width, height, vertical);
            // --widen replaces the length along the orientation, the height when vertical, and
            // lays out the same toolbar again so that the two outputs can be compared.
            if (widen > 0)
            {
                if (vertical)
                {
                    height = widen;
                }
                else
                {
                    width = widen;
                }

                Run(toolbar, names, width, height, vertical);
            }

            return 0;
        }

        private static void Run(SfToolbar toolbar, Dictionary<BaseToolbarItem, string> names, double width, double height, bool vertical)
        {
            // The size printed is what Measure returned; Arrange then uses the full width and
            // height given.
            var size = ((IView)toolbar).Measure(width, height);
            ((IView)toolbar).Arrange(new Rect(0, 0, width, height));
            Console.WriteLine($"toolbar {width} x {height}, {toolbar.Orientation}, spacing {toolbar.ItemSpacing}: measured {size.Width} x {size.Height}");
            foreach (var item in toolbar.Items)
            {
                // An SfToolbarItem's view comes from ToolbarHelper; other items use their
                // DefaultView.
                var view = item is SfToolbarItem toolbarItem ? ToolbarHelper.GetView(toolbarItem) : item.DefaultView;
                string place;
                // Visibility is checked first, so an item that is hidden is reported hidden
                // whether or not it is in MoreItems.
                if (!item.IsVisible)
                {
                    place = "hidden";
                }
                else if (toolbar.MoreItems.Contains(item))
                {
                    place = "more";
                }
                else
                {
                    // The position printed is the view's frame as left by the Arrange above.
                    place = $"x={view.Frame.X} y={view.Frame.Y} w={view.Frame.Width} h={view.Frame.Height}";
                }

                Console.WriteLine($"  {names[item],-8} {place}");
            }

            // The more list is printed in MoreItems' own order, each item under its label.
            Console.WriteLine("  more list: " + (toolbar.MoreItems.Count == 0 ? "(empty)" : string.Join(", ", toolbar.MoreItems.Select(item => names[item]))));
        }
    }
}
