using System;
using System.Collections.Generic;
namespace Syncfusion.Maui.PdfViewer;

/// <summary>
/// Provides data for the events that are raised when the ink session is ended.
/// </summary>
internal class InkSessionEndedEventArgs: EventArgs
{
    /// <summary>
    /// Initializes a new instance of the <see cref="InkSessionEndedEventArgs" /> class
    /// </summary>
    /// <param name="unconfirmedInks">The unconfirmed inks</param>
    /// <param name="pageNumber">The Page Number</param>
    public InkSessionEndedEventArgs(List<InkAnnotation> unconfirmedInks, int pageNumber)
    {
        // The list is stored by reference, so later changes the caller makes to it are seen
        // through this property, and a null list is kept as null.
        this.UnconfirmedInks = unconfirmedInks;
        // The page number is stored as given with no range check, so callers must pass the value
        // the receiver expects to skip.
        this.PageNumberToSkip = pageNumber;
    }

    /// <summary>
    /// Gets or sets the page number that need to be skipped.
    /// </summary>
    internal int PageNumberToSkip { get; set; }

    /// <summary>
    /// Gets or sets the unconfirmed inks.
    /// </summary>
    internal List<InkAnnotation> UnconfirmedInks { get; set; }
}
