/*
 * Describes a 1D texture to create. BindFlags, CPUAccessFlags and MiscFlags are raw uints, so enum
 * flag values must be cast to uint.
 */
using System.Runtime.InteropServices;

using Windows.Win32.Graphics.Dxgi;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEXTURE1D_DESC
{
    internal uint Width;

    internal uint MipLevels;

    internal uint ArraySize;

    internal DXGI_FORMAT Format;

    internal D3D11_USAGE Usage;

    internal uint BindFlags;

    internal uint CPUAccessFlags;

    internal uint MiscFlags;
}
