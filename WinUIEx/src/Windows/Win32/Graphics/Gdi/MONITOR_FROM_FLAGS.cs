/*
 * Chooses what a point-to-monitor or window-to-monitor lookup returns when no monitor matches:
 * null, the primary monitor, or the nearest one.
 */
namespace Windows.Win32.Graphics.Gdi;

internal enum MONITOR_FROM_FLAGS : uint
{
    MONITOR_DEFAULTTONEAREST = 2u,
    MONITOR_DEFAULTTONULL = 0u,
    MONITOR_DEFAULTTOPRIMARY = 1u,
}
