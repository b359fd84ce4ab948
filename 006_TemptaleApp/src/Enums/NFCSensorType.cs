/*
 * Gives each sensor item an explicit number, leaving gaps such as 3 to 5.
 */
namespace TemptaleApp.Enums
{
    public enum NFCSensorType
    {
        LIGHT = 1,
        TEMPERATURE = 2,
        HUMIDITY = 6,
        BATTERY = 7,
        EXT_PROBE = 12,
    }
}
