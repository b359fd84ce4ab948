// Stands in for SfTooltip of the Syncfusion.Maui.Core package: a plain view that keeps its content,
// position and the view it points at while shown.
namespace Syncfusion.Maui.Core
{
    public enum TooltipPosition
    {
        Top,
        Bottom,
        Left,
        Right,
    }

    public class SfTooltip : ContentView
    {
        public TooltipPosition Position { get; set; } = TooltipPosition.Bottom;

        /// <summary>
        /// Gets the view the tooltip is shown for, or null when hidden.
        /// </summary>
        public View Target { get; private set; }

        public bool IsShown => this.Target != null;

        public void Show(View target)
        {
            this.Target = target;
            this.IsVisible = true;
        }

        public void Hide(bool animated)
        {
            this.Target = null;
            this.IsVisible = false;
        }
    }
}
