/*
 * Describes an unordered-access view: the format, the shape in ViewDimension, and a union holding
 * buffer, 1D, 2D or 3D settings.
 */
using System.Runtime.InteropServices;

using Windows.Win32.Graphics.Dxgi;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_UNORDERED_ACCESS_VIEW_DESC
{
    [StructLayout(LayoutKind.Explicit)]
    internal  partial struct _Anonymous_e__Union
            {

        [FieldOffset(0)]
        internal D3D11_BUFFER_UAV Buffer;

        [FieldOffset(0)]
        internal D3D11_TEX1D_UAV Texture1D;

        [FieldOffset(0)]
        internal D3D11_TEX1D_ARRAY_UAV Texture1DArray;

        [FieldOffset(0)]
        internal D3D11_TEX2D_UAV Texture2D;

        [FieldOffset(0)]
        internal D3D11_TEX2D_ARRAY_UAV Texture2DArray;

        [FieldOffset(0)]
        internal D3D11_TEX3D_UAV Texture3D;
    }

    internal DXGI_FORMAT Format;

    internal D3D11_UAV_DIMENSION ViewDimension;

    /// <summary>
    /// The six union members overlap at offset zero, so set the one that matches ViewDimension;
    /// writing another member overwrites it.
    /// </summary>
    internal D3D11_UNORDERED_ACCESS_VIEW_DESC._Anonymous_e__Union Anonymous;
}
