// Enums of the toolbar, written from what SfToolbarLayout does with them.
namespace Syncfusion.Maui.Toolbar
{
    /// <summary>
    /// The axis along which the toolbar places its items.
    /// </summary>
    public enum ToolbarOrientation
    {
        Horizontal,
        Vertical,
    }

    /// <summary>
    /// Where an item sits: in the body in collection order (Default), or pinned to the start,
    /// centre or end group.
    /// </summary>
    public enum ToolbarItemAlignment
    {
        Default,
        Start,
        Center,
        End,
    }

    /// <summary>
    /// Pointer actions reported for an item; the first six follow Core's PointerActions one to
    /// one, since the layout casts one to the other.
    /// </summary>
    public enum ToolbarItemPointerActions
    {
        Pressed,
        Moved,
        Released,
        Cancelled,
        Entered,
        Exited,
    }
}
