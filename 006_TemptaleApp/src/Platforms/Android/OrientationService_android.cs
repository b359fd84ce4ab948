/*
 * Sets the orientation of the activity that MAUI's Platform reports as current, to landscape or to
 * portrait.
 */
using Microsoft.Maui.ApplicationModel;
using TemptaleApp.Interfaces;

namespace TemptaleApp.Platforms.Android;

/// <summary>Turns the current activity to landscape or portrait.</summary>
public class OrientationService_android : IOrientationService
{
    public void Landscape()
    {
        // With no current activity the call does nothing, and the request is not kept for later.
        if (Platform.CurrentActivity != null)
            Platform.CurrentActivity.RequestedOrientation = global::Android.Content.PM.ScreenOrientation.Landscape;
    }

    public void Portrait()
    {
        if (Platform.CurrentActivity != null)
            Platform.CurrentActivity.RequestedOrientation = global::Android.Content.PM.ScreenOrientation.Portrait;
    }
}
