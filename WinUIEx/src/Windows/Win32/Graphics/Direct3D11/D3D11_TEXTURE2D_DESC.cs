/*
 * Describes a 2D texture to create, with each flag field typed as its enum.
 */
using System.Runtime.InteropServices;

using Windows.Win32.Graphics.Dxgi;

namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEXTURE2D_DESC
{
    internal uint Width;

    internal uint Height;

    /// <summary>
    /// A MipLevels of 0 asks for a full chain, so a 256×256 texture gets nine levels, from 256 down
    /// to 1.
    /// </summary>
    internal uint MipLevels;

    internal uint ArraySize;

    internal DXGI_FORMAT Format;

    internal DXGI_SAMPLE_DESC SampleDesc;

    internal D3D11_USAGE Usage;

    internal D3D11_BIND_FLAG BindFlags;

    internal D3D11_CPU_ACCESS_FLAG CPUAccessFlags;

    internal D3D11_RESOURCE_MISC_FLAG MiscFlags;
}
