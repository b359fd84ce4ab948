// Stands in for DrawingOrder of the Syncfusion.Maui.Core package.
namespace Syncfusion.Maui.Core.Internals
{
    /// <summary>
    /// Where a view's own drawing goes relative to its children.
    /// </summary>
    public enum DrawingOrder
    {
        NoDraw,
        BelowContent,
        AboveContent,
    }
}
