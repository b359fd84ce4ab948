// Stands in for the app-facing part of Syncfusion.Maui.Core: ConfigureSyncfusionCore on the builder
// (Syncfusion.Maui.Core.Hosting) and ImageFileFormat, the format a control is captured in.
using Microsoft.Maui.Hosting;

namespace Syncfusion.Maui.Core.Hosting
{
    public static class AppHostBuilderExtensions
    {
        /// <summary>
        /// Syncfusion registers the platform handlers of its controls here; the stand-in controls
        /// are plain MAUI views whose handlers MAUI (or the headless host) gives, so the builder is
        /// handed back as it is.
        /// </summary>
        public static MauiAppBuilder ConfigureSyncfusionCore(this MauiAppBuilder builder)
        {
            return builder;
        }
    }
}

namespace Syncfusion.Maui.Core
{
    /// <summary>The image format a control is captured in (GetStreamAsync).</summary>
    public enum ImageFileFormat
    {
        Png,
        Jpeg
    }
}
