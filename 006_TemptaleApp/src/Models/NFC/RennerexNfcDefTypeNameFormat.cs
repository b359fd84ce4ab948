namespace TemptaleApp.Models.NFC;

/// <summary>
/// Enum for the RennerexNfcDefTypeNameFormat.
/// </summary>
public enum RennerexNfcDefTypeNameFormat
{
    /// <summary>
    /// Numbered by position from 0, so reordering changes the stored values.
    /// </summary>
    AbsoluteUri = 0,
    Empty,
    Media,
    External,
    WellKnown,
    Unchanged,
    Unknown,
}
