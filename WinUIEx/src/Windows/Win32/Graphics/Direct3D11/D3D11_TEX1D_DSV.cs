/*
 * Selects the single mip level that a 1D depth-stencil view uses.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEX1D_DSV
{
    internal uint MipSlice;
}
