/*
 * Monitor info block; set cbSize to the struct's size before querying.
 */
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Gdi;

internal struct MONITORINFO
{
    internal uint cbSize;
    internal RECT rcMonitor;
    internal RECT rcWork;
    internal uint dwFlags;
}
