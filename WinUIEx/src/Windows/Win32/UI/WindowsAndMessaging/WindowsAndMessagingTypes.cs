/*
 * Field order, field types and each fixed-size buffer here decide the memory layout that native
 * calls read and write, so reordering or retyping any field would shift every field after it.
 * Structures get sequential layout by default in C#, and the enumerations only give typed names to
 * raw integer arguments, with underlying types sized like the native parameters.
 */
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;

namespace Windows.Win32.UI.WindowsAndMessaging;

// Enumerations and structures of winuser.h that this library's native calls take, with the
// native field order and sizes. Enumerations list no members: none is referenced here.

[global::System.Flags]
internal enum WINDOW_STYLE : uint { }

[global::System.Flags]
internal enum WINDOW_EX_STYLE : uint { }

/// <summary>
/// A plain index rather than flags, so it takes the default signed int.
/// </summary>
internal enum WINDOW_LONG_PTR_INDEX { }

internal enum SYSTEM_PARAMETERS_INFO_ACTION : uint { }

[global::System.Flags]
internal enum SYSTEM_PARAMETERS_INFO_UPDATE_FLAGS : uint { }

[global::System.Flags]
internal enum UPDATE_LAYERED_WINDOW_FLAGS : uint { }

internal struct WINDOWPLACEMENT
{
    /// <summary>
    /// Native callers read this as the structure's byte size and expect it to be set before the
    /// call, usually to sizeof(WINDOWPLACEMENT).
    /// </summary>
    internal uint length;
    internal uint flags;
    internal SHOW_WINDOW_CMD showCmd;
    internal POINT ptMinPosition;
    internal POINT ptMaxPosition;
    internal RECT rcNormalPosition;
}

/// <summary>
/// The window class registered by RegisterClassW; lpfnWndProc is the WNDPROC function pointer.
/// </summary>
internal unsafe struct WNDCLASSW
{
    internal uint style;
    /// <summary>
    /// Taking the address of a managed method for this field needs a static method marked
    /// UnmanagedCallersOnly.
    /// </summary>
    internal delegate* unmanaged[Stdcall]<HWND, uint, WPARAM, LPARAM, LRESULT> lpfnWndProc;
    internal int cbClsExtra;
    internal int cbWndExtra;
    internal HINSTANCE hInstance;
    internal HICON hIcon;
    internal HCURSOR hCursor;
    internal HBRUSH hbrBackground;
    internal PCWSTR lpszMenuName;
    internal PCWSTR lpszClassName;
}

internal unsafe struct LOGFONTW
{
    internal int lfHeight;
    internal int lfWidth;
    internal int lfEscapement;
    internal int lfOrientation;
    internal int lfWeight;
    internal byte lfItalic;
    internal byte lfUnderline;
    internal byte lfStrikeOut;
    internal byte lfCharSet;
    internal byte lfOutPrecision;
    internal byte lfClipPrecision;
    internal byte lfQuality;
    internal byte lfPitchAndFamily;
    /// <summary>
    /// Holds at most 31 characters plus the terminating null.
    /// </summary>
    internal fixed char lfFaceName[32];
}

/// <summary>
/// NONCLIENTMETRICSW, read by SystemParametersInfoW.
/// </summary>
internal struct NONCLIENTMETRICS
{
    /// <summary>
    /// Set to sizeof(NONCLIENTMETRICS) before the call; that size includes iPaddedBorderWidth at
    /// the end.
    /// </summary>
    internal uint cbSize;
    internal int iBorderWidth;
    internal int iScrollWidth;
    internal int iScrollHeight;
    internal int iCaptionWidth;
    internal int iCaptionHeight;
    internal LOGFONTW lfCaptionFont;
    internal int iSmCaptionWidth;
    internal int iSmCaptionHeight;
    internal LOGFONTW lfSmCaptionFont;
    internal int iMenuWidth;
    internal int iMenuHeight;
    internal LOGFONTW lfMenuFont;
    internal LOGFONTW lfStatusFont;
    internal LOGFONTW lfMessageFont;
    internal int iPaddedBorderWidth;
}
