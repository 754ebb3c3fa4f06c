/*
 * Describes a render-target view: the pixel format, which resource shape the view targets, and a
 * union of settings for each shape.
 */
using System.Runtime.InteropServices;

using Windows.Win32.Graphics.Dxgi;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_RENDER_TARGET_VIEW_DESC
{
    [StructLayout(LayoutKind.Explicit)]
    internal  partial struct _Anonymous_e__Union
            {

        [FieldOffset(0)]
        internal D3D11_BUFFER_RTV Buffer;

        [FieldOffset(0)]
        internal D3D11_TEX1D_RTV Texture1D;

        [FieldOffset(0)]
        internal D3D11_TEX1D_ARRAY_RTV Texture1DArray;

        [FieldOffset(0)]
        internal D3D11_TEX2D_RTV Texture2D;

        [FieldOffset(0)]
        internal D3D11_TEX2D_ARRAY_RTV Texture2DArray;

        [FieldOffset(0)]
        internal D3D11_TEX2DMS_RTV Texture2DMS;

        [FieldOffset(0)]
        internal D3D11_TEX2DMS_ARRAY_RTV Texture2DMSArray;

        [FieldOffset(0)]
        internal D3D11_TEX3D_RTV Texture3D;
    }

    internal DXGI_FORMAT Format;

    internal D3D11_RTV_DIMENSION ViewDimension;

    /// <summary>
    /// Every union member starts at offset zero and shares the same bytes, so only the member that
    /// matches ViewDimension is meaningful, and writing one member overwrites the others.
    /// </summary>
    internal D3D11_RENDER_TARGET_VIEW_DESC._Anonymous_e__Union Anonymous;
}
