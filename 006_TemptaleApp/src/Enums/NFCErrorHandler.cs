/*
 * Names six cases numbered from zero, with UNKNOWN last at 5.
 */
namespace TemptaleApp.Enums
{
    public enum NFCErrorHandler
    {
        INCOMPATIABLE,
        NOTCONFIGURED,
        STARTDELAY,
        NOTSTARTED,
        DOWNLOADERROR,
        UNKNOWN,
    }
}
