using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

namespace WinUIEx
{
    /// <summary>
    /// A <see cref="Microsoft.UI.Xaml.Window"/> with the window commands of this library.
    /// </summary>
    public class WindowEx : Microsoft.UI.Xaml.Window
    {
        /// <summary>
        /// Maximizes the window through ShowWindow with the maximize command.
        /// </summary>
        public void Maximize()
        {
            var hwnd = new HWND(WinRT.Interop.WindowNative.GetWindowHandle(this));
            PInvoke.ShowWindow(hwnd, SHOW_WINDOW_CMD.SW_MAXIMIZE);
        }
    }
}
