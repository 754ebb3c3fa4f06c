/*
 * Selects one mip and WSize depth slices of a 3D texture, starting at FirstWSlice.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEX3D_UAV
{
    internal uint MipSlice;

    internal uint FirstWSlice;

    internal uint WSize;
}
