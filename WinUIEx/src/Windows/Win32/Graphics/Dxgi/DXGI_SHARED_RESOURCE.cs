/*
 * Wraps one native handle so IDXGIDevice.CreateSurface can take it as an optional pointer.
 */
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Dxgi
{
    internal struct DXGI_SHARED_RESOURCE
    {
        public HANDLE Handle;
    }
}
