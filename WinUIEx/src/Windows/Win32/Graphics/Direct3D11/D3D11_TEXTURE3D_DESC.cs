/*
 * Describes a 3D texture to create. Unlike the array descriptors it has Depth and no ArraySize,
 * and its flag fields are raw uints.
 */
using System.Runtime.InteropServices;

using Windows.Win32.Graphics.Dxgi;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEXTURE3D_DESC
{
    internal uint Width;

    internal uint Height;

    internal uint Depth;

    internal uint MipLevels;

    internal DXGI_FORMAT Format;

    internal D3D11_USAGE Usage;

    internal uint BindFlags;

    internal uint CPUAccessFlags;

    internal uint MiscFlags;
}
