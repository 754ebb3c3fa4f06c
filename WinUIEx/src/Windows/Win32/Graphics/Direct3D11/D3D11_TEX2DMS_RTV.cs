/*
 * Gives the multisampled 2D render-target view case, laid out as a single uint.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEX2DMS_RTV
{
    internal uint UnusedField_NothingToDefine;
}
