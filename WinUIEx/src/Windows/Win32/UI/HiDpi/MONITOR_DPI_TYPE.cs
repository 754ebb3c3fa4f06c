/*
 * Selects which DPI measure a monitor query reports; MDT_DEFAULT shares 0 with effective DPI.
 */
namespace Windows.Win32.UI.HiDpi;

internal enum MONITOR_DPI_TYPE
{
    MDT_EFFECTIVE_DPI = 0,
    MDT_ANGULAR_DPI = 1,
    MDT_RAW_DPI = 2,
    MDT_DEFAULT = 0,
}
