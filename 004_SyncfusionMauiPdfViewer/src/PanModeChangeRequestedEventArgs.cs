using System;
using Syncfusion.Maui.Core.Internals;

namespace Syncfusion.Maui.PdfViewer;

/// <summary>
/// Provides data for a request to change the pan mode.
/// </summary>
internal class PanModeChangeRequestedEventArgs : EventArgs
{
        /// <summary>
        /// Gets or sets a value indicating whether pan mode is enabled.
        /// </summary>
        internal bool EnablePan { get; set; }

        /// <summary>
        /// The getter is private, so code outside this class can set the device type but never read
        /// it back.
        /// </summary>
        internal PointerDeviceType PointerType{ set; private get; }       

        public PanModeChangeRequestedEventArgs(bool isPanEnabled, PointerDeviceType pointerType)
        {
           this.EnablePan = isPanEnabled;
           // Both values are kept exactly as passed, without validation.
           this.PointerType = pointerType;
        }
}
