/*
 * Read-only view of an NFC tag: whether it is writeable and its records.
 */
namespace TemptaleApp.Interfaces;

public interface INfcDefTag
{
    bool IsWriteable { get; }

    TemptaleApp.Models.NFC.RennerexNfcDefRecord[] Records { get; }
}
