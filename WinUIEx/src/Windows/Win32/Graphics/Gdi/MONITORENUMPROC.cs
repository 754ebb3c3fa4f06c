/*
 * Callback for monitor enumeration: return nonzero to continue the enumeration or zero to stop it.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Gdi;

[UnmanagedFunctionPointer(CallingConvention.Winapi)]
internal unsafe delegate BOOL MONITORENUMPROC(HMONITOR param0, HDC param1, RECT* param2, LPARAM param3);
