/*
 * Each state is a distinct single bit, from 0x01 up to 0x10.
 */
namespace TemptaleApp.Enums
{
    public enum NFCStateValue
    {
        UNCONFIGURED = 0x10,
        CUSTOMER_READY = 0x04,
        START_DELAY = 0x08,
        RUN = 0x02,
        STOPPED = 0x01,
    }
}
