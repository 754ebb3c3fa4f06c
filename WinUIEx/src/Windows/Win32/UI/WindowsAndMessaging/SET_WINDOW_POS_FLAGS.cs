/*
 * Window position and size options, combined with OR; SWP_NOSIZE | SWP_NOMOVE = 3 changes only
 * z-order or visibility.
 */
namespace Windows.Win32.UI.WindowsAndMessaging;

[global::System.Flags]
internal enum SET_WINDOW_POS_FLAGS : uint
{
    SWP_ASYNCWINDOWPOS = 16384u,
    SWP_DEFERERASE = 8192u,
    SWP_DRAWFRAME = 32u,
    /// <summary>
    /// This has the same value as SWP_DRAWFRAME, and 512 is likewise shared by three names, so
    /// ToString may print either alias.
    /// </summary>
    SWP_FRAMECHANGED = 32u,
    SWP_HIDEWINDOW = 128u,
    SWP_NOACTIVATE = 16u,
    SWP_NOCOPYBITS = 256u,
    SWP_NOMOVE = 2u,
    SWP_NOOWNERZORDER = 512u,
    SWP_NOREDRAW = 8u,
    SWP_NOREPOSITION = 512u,
    SWP_NOSENDCHANGING = 1024u,
    SWP_NOSIZE = 1u,
    SWP_NOZORDER = 4u,
    SWP_SHOWWINDOW = 64u,
    SWP__NOOWNERZORDER = 512u,
}
