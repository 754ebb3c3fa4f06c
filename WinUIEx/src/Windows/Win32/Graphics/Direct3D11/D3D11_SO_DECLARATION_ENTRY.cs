/*
 * Describes one stream-output element. SemanticName is a raw pointer to a null-terminated ANSI
 * string, and that string must stay valid while the entry is in use.
 */
using System.Runtime.InteropServices;

using Windows.Win32.Foundation;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_SO_DECLARATION_ENTRY
{
    internal uint Stream;

    internal PCSTR SemanticName;

    internal uint SemanticIndex;

    internal byte StartComponent;

    internal byte ComponentCount;

    internal byte OutputSlot;
}
