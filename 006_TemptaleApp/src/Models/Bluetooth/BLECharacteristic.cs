using System.Runtime.CompilerServices;

namespace TemptaleApp.Models.Bluetooth;

/// <summary>Custom class for holding bluetooth load characteristic data.</summary>
public class BLECharacteristic
{
}
