/*
 * Points to one subresource's initial data, with strides given in bytes.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_SUBRESOURCE_DATA
{
    internal unsafe void* pSysMem;

    /// <summary>
    /// Gives the bytes per row; a row of 256 four-byte texels needs 1024.
    /// </summary>
    internal uint SysMemPitch;

    internal uint SysMemSlicePitch;
}
