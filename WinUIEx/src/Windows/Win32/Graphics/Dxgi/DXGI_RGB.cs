/*
 * Three sequential floats; the explicit sequential layout keeps red, green, blue in native field
 * order.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.Graphics.Dxgi;

[StructLayout(LayoutKind.Sequential)]
internal struct DXGI_RGB
{
    public float Red;
    public float Green;
    public float Blue;
}
