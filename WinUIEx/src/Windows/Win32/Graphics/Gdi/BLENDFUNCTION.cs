/*
 * Four-byte alpha blend parameters whose field order and byte widths match the native struct.
 */
namespace Windows.Win32.Graphics.Gdi;

internal struct BLENDFUNCTION
{
    internal byte BlendOp;
    internal byte BlendFlags;
    internal byte SourceConstantAlpha;
    internal byte AlphaFormat;
}
