/*
 * Show and scroll command codes, used as single values rather than combined bits.
 */
namespace Windows.Win32.UI.WindowsAndMessaging;

[global::System.Flags]
internal enum SHOW_WINDOW_CMD : uint
{
    /// <summary>
    /// SW_MAX also equals 11, and SW_MAXIMIZE and SW_SHOWMAXIMIZED both equal 3.
    /// </summary>
    SW_FORCEMINIMIZE = 11u,
    SW_HIDE = 0u,
    SW_MAXIMIZE = 3u,
    SW_MINIMIZE = 6u,
    SW_RESTORE = 9u,
    SW_SHOW = 5u,
    SW_SHOWDEFAULT = 10u,
    SW_SHOWMAXIMIZED = 3u,
    SW_SHOWMINIMIZED = 2u,
    SW_SHOWMINNOACTIVE = 7u,
    SW_SHOWNA = 8u,
    SW_SHOWNOACTIVATE = 4u,
    SW_SHOWNORMAL = 1u,
    SW_NORMAL = 1u,
    SW_MAX = 11u,
    /// <summary>
    /// These four are codes reported with a show-window notification, and they reuse the numbers 1
    /// to 4.
    /// </summary>
    SW_PARENTCLOSING = 1u,
    SW_OTHERZOOM = 2u,
    SW_PARENTOPENING = 3u,
    SW_OTHERUNZOOM = 4u,
    /// <summary>
    /// These are scroll options, so the API receiving the value decides whether 2 means
    /// SW_INVALIDATE or another name.
    /// </summary>
    SW_SCROLLCHILDREN = 1u,
    SW_INVALIDATE = 2u,
    SW_ERASE = 4u,
    SW_SMOOTHSCROLL = 16u,
}
