/*
 * Four-float color whose sequential layout fixes red, green, blue, alpha order for native interop.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.Graphics.Dxgi;

[StructLayout(LayoutKind.Sequential)]
internal struct DXGI_RGBA
{
    public float r;
    public float g;
    public float b;
    public float a;
}
