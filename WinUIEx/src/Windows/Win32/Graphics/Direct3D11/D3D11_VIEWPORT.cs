/*
 * Maps rendering onto a target rectangle, with MinDepth and MaxDepth bounding the depth range,
 * usually 0 to 1.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_VIEWPORT
{
    internal float TopLeftX;

    internal float TopLeftY;

    internal float Width;

    internal float Height;

    internal float MinDepth;

    internal float MaxDepth;
}
