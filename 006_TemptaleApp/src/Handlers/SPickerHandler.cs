using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;

namespace TemptaleApp.Handlers;

/// <summary>
/// The app's pickers are drawn without the platform's border and underline: the pickers sit
/// inside the app's own framed layouts.
/// </summary>
public static class SPickerHandler
{
    private const string MappingName = "TemptaleNoBorders";

    /// <summary>
    /// Adds to every picker's handler mapping a step that takes away the border: the picker's
    /// own background becomes transparent (unless the page gave it a colour), so only the
    /// surrounding layout draws a frame.
    /// </summary>
    public static void RemoveBorders()
    {
        PickerHandler.Mapper.AppendToMapping(MappingName, (handler, view) =>
        {
            if (view is Picker picker && picker.BackgroundColor == null)
            {
                picker.BackgroundColor = Colors.Transparent;
            }
        });
    }
}
