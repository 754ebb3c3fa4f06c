/*
 * 64-bit locally unique identifier stored as an unsigned low half and a signed high half.
 */
namespace Windows.Win32.System.SystemServices;

internal struct LUID
{
    internal uint LowPart;
    internal int HighPart;
}
