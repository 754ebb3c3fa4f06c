/*
 * Exposes MipLevels mips of a cube texture, starting at MostDetailedMip.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEXCUBE_SRV
{
    internal uint MostDetailedMip;

    internal uint MipLevels;
}
