/*
 * States of the Bluetooth adapter, numbered upward from Unknown = 0.
 */
namespace TemptaleApp.Models.Bluetooth;

public enum BLEAdapterStatus
{
    Unknown = 0,
    PoweringOn,
    PoweringOff,
    Unsupported,
    Unavailable,
    PoweredOff,
    PoweredOn
}
