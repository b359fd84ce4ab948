/*
 * Lists thirteen named items with default numbering from zero, so STATE is 0 and
 * APPLICATION_VERSION is 12.
 */
namespace TemptaleApp.Enums
{
    public enum NFCCommandType
    {
        STATE,
        PRODUCTID,
        SERIALNUMBER,
        /// <summary>
        /// SENSOR_VALUE is 3, and inserting a member above it would shift every later value.
        /// </summary>
        SENSOR_VALUE,
        SENSOR_TEMP_DATA_POINT_COUNT,
        SENSOR_LIGHT_DATA_POINT_COUNT,
        SENSOR_EXT_PROBE_DATA_POINT_COUNT,
        SENSOR_HUMIDITY_DATA_POINT_COUNT,
        SENSOR_MEASUREMENT_INTERVAL,
        SENSOR_LIGHT_MEASUREMENT_INTERVAL,
        FIRST_SENSOR_TIME,
        HARDWARE_VERSION,
        APPLICATION_VERSION
    }
}
