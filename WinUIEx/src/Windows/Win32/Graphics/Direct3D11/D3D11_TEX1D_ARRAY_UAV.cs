/*
 * Picks one mip level and ArraySize slices, starting at FirstArraySlice, for a 1D-array
 * unordered-access view.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEX1D_ARRAY_UAV
{
    internal uint MipSlice;

    internal uint FirstArraySlice;

    internal uint ArraySize;
}
