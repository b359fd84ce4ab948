/*
 * Converts an Android NdefRecord into the app's RennerexNfcDefRecord through one extension method:
 * the Android TNF constant is mapped to the app's type name format, and the payload bytes are
 * carried over.
 */
using global::Android.Nfc;
using TemptaleApp.Models.NFC;

namespace TemptaleApp.Platforms.Android;

/// <summary>
/// Turns Android's NDEF records into the app's own record type.
/// </summary>
public static class NfcRecordExtensions
{
    public static RennerexNfcDefRecord NdefFromAndroid(this NdefRecord record)
    {
        // A TNF other than the six listed, such as TnfUnknown, becomes Unknown. Only the format
        // and the payload are set, so the record's type and id bytes are not carried over.
        return new RennerexNfcDefRecord
        {
            TypeNameFormat = record.Tnf switch
            {
                NdefRecord.TnfEmpty => RennerexNfcDefTypeNameFormat.Empty,
                NdefRecord.TnfWellKnown => RennerexNfcDefTypeNameFormat.WellKnown,
                NdefRecord.TnfMimeMedia => RennerexNfcDefTypeNameFormat.Media,
                NdefRecord.TnfAbsoluteUri => RennerexNfcDefTypeNameFormat.AbsoluteUri,
                NdefRecord.TnfExternalType => RennerexNfcDefTypeNameFormat.External,
                NdefRecord.TnfUnchanged => RennerexNfcDefTypeNameFormat.Unchanged,
                _ => RennerexNfcDefTypeNameFormat.Unknown,
            },
            Payload = record.GetPayload(),
        };
    }
}
