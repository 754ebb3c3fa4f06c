using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using WIN32 = Windows.Win32.PInvoke;

namespace Windows.Win32.UI.Shell
{
    /// <summary>
    /// Subclass delegate definition.
    /// </summary>
    /// <param name="hWnd">The handle to the window to which the callback procedure belongs.</param>
    /// <param name="uMsg">The message.</param>
    /// <param name="wParam">Additional message information. The contents of this parameter depend on the value of the uMsg parameter.</param>
    /// <param name="lParam">Additional message information. The contents of this parameter depend on the value of the uMsg parameter.</param>
    /// <param name="uIdSubclass">The subclass ID.</param>
    /// <param name="dwRefData">The reference data supplied in the <c>SetWindowSubclass</c> function.</param>
    /// <returns>The return value is the result of the message processing and depends on the message sent.</returns>
    /// <remarks>
    /// WinApi signature: LRESULT WndProc(HWND hWnd, UINT uMsg, WPARAM wParam, LPARAM lParam, UINT_PTR uIdSubclass, DWORD_PTR dwRefData);
    /// </remarks>
    // https://learn.microsoft.com/en-us/windows/win32/api/commctrl/nc-commctrl-subclassproc
    [UnmanagedFunctionPointer(CallingConvention.Winapi)]
    internal delegate LRESULT SUBCLASSPROC(
        HWND hWnd,
        uint uMsg,
        WPARAM wParam,
        LPARAM lParam,
        nuint uIdSubclass,
        nuint dwRefData);
}
