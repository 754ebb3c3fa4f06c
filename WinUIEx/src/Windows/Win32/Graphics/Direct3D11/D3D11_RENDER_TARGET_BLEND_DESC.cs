/*
 * Holds the blend settings for one render target. Color and alpha each have their own source
 * factor, destination factor and operation.
 */
using System.Runtime.InteropServices;

using Windows.Win32.Foundation;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_RENDER_TARGET_BLEND_DESC
{
    internal BOOL BlendEnable;

    internal D3D11_BLEND SrcBlend;

    internal D3D11_BLEND DestBlend;

    internal D3D11_BLEND_OP BlendOp;

    internal D3D11_BLEND SrcBlendAlpha;

    internal D3D11_BLEND DestBlendAlpha;

    internal D3D11_BLEND_OP BlendOpAlpha;

    /// <summary>
    /// One bit per color channel; the value 15 enables writes to all four channels.
    /// </summary>
    internal byte RenderTargetWriteMask;
}
