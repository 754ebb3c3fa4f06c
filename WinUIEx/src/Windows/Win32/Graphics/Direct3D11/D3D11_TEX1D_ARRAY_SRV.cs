/*
 * Exposes MipLevels mips from MostDetailedMip and ArraySize slices from FirstArraySlice of a 1D
 * texture array.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEX1D_ARRAY_SRV
{
    internal uint MostDetailedMip;

    internal uint MipLevels;

    internal uint FirstArraySlice;

    internal uint ArraySize;
}
