/*
 * Mirrors the native rasterizer state description with sequential layout. Each BOOL field is the
 * four-byte Win32 type, so the layout matches native memory without any bool conversion.
 */
using System.Runtime.InteropServices;

using Windows.Win32.Foundation;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_RASTERIZER_DESC
{
    internal D3D11_FILL_MODE FillMode;

    internal D3D11_CULL_MODE CullMode;

    internal BOOL FrontCounterClockwise;

    internal int DepthBias;

    internal float DepthBiasClamp;

    internal float SlopeScaledDepthBias;

    internal BOOL DepthClipEnable;

    internal BOOL ScissorEnable;

    internal BOOL MultisampleEnable;

    internal BOOL AntialiasedLineEnable;
}
