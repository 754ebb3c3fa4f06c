using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32.UI.Shell;

// shellapi.h packs its structures to 1 byte in 32-bit processes and to 8 bytes in 64-bit ones,
// so each structure comes twice; the caller takes the one that fits IntPtr.Size.

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct APPBARDATA32
{
    internal uint cbSize;
    internal HWND hWnd;
    internal uint uCallbackMessage;
    internal uint uEdge;
    internal RECT rc;
    internal LPARAM lParam;
}

[StructLayout(LayoutKind.Sequential, Pack = 8)]
internal struct APPBARDATA64
{
    internal uint cbSize;
    internal HWND hWnd;
    internal uint uCallbackMessage;
    internal uint uEdge;
    internal RECT rc;
    internal LPARAM lParam;
}

/// <summary>
/// NOTIFYICONDATAW; uTimeout and uVersion share one field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal unsafe struct NOTIFYICONDATAW32
{
    internal uint cbSize;
    internal HWND hWnd;
    internal uint uID;
    internal uint uFlags;
    internal uint uCallbackMessage;
    internal HICON hIcon;
    internal fixed char szTip[128];
    internal uint dwState;
    internal uint dwStateMask;
    internal fixed char szInfo[256];
    internal uint uTimeoutOrVersion;
    internal fixed char szInfoTitle[64];
    internal uint dwInfoFlags;
    internal global::System.Guid guidItem;
    internal HICON hBalloonIcon;
}

[StructLayout(LayoutKind.Sequential, Pack = 8)]
internal unsafe struct NOTIFYICONDATAW64
{
    internal uint cbSize;
    internal HWND hWnd;
    internal uint uID;
    internal uint uFlags;
    internal uint uCallbackMessage;
    internal HICON hIcon;
    internal fixed char szTip[128];
    internal uint dwState;
    internal uint dwStateMask;
    internal fixed char szInfo[256];
    internal uint uTimeoutOrVersion;
    internal fixed char szInfoTitle[64];
    internal uint dwInfoFlags;
    internal global::System.Guid guidItem;
    internal HICON hBalloonIcon;
}
