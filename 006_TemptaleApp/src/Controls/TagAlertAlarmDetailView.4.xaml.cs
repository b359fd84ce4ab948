/*
 * A MAUI content view whose constructor only builds its XAML-defined layout.
 */
using Microsoft.Maui.Controls;

namespace TemptaleApp.Controls;

public partial class TagAlertAlarmDetailView : ContentView
{
    public TagAlertAlarmDetailView()
    {
        // Creates the XAML-declared child elements; named elements are null before this call.
        InitializeComponent();
    }
}
