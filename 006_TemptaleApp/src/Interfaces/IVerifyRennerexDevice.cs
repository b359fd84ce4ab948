/*
 * Contract that takes a device serial number and returns a string result for that device.
 */
namespace TemptaleApp.Interfaces;

public interface IVerifyRennerexDevice
{
    string VerifyTTAppSupportedRennerexDevice(string SerialNumber);
}
