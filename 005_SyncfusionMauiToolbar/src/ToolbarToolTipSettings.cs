// The tooltip settings SfToolbarLayout reads, written from its calls.
namespace Syncfusion.Maui.Toolbar
{
    /// <summary>
    /// The look of the tooltip shown for an item on long press.
    /// </summary>
    public class ToolbarToolTipSettings
    {
        public Brush Background { get; set; } = new SolidColorBrush(Color.FromArgb("#1C1B1F"));

        public ToolbarTextStyle TextStyle { get; set; } = new ToolbarTextStyle();
    }

    /// <summary>
    /// Text settings of the tooltip.
    /// </summary>
    public class ToolbarTextStyle
    {
        public Color TextColor { get; set; } = Colors.White;

        public double FontSize { get; set; } = 14;

        public string FontFamily { get; set; }

        public FontAttributes FontAttributes { get; set; } = FontAttributes.None;

        public bool FontAutoScalingEnabled { get; set; } = true;
    }
}
