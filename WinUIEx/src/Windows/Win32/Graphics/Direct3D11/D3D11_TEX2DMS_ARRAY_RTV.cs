/*
 * Picks ArraySize slices, starting at FirstArraySlice, of a multisampled 2D array for rendering.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEX2DMS_ARRAY_RTV
{
    internal uint FirstArraySlice;

    internal uint ArraySize;
}
