/*
 * Describes a query to create: its kind plus raw uint flags.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.Graphics.Direct3D11;

[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_QUERY_DESC
{
    internal D3D11_QUERY Query;

    internal uint MiscFlags;
}
