using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.System.WinRT;
using Windows.Win32.UI.Controls;
using Windows.Win32.UI.HiDpi;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.WindowsAndMessaging;
using Microsoft.Win32.SafeHandles;

namespace Windows.Win32
{
    /// <summary>
    /// Hand-written native entry points. Overloads that take managed types pin their arguments and
    /// borrow SafeHandles only for the duration of a single native call, then release them in
    /// finally blocks.
    /// </summary>
    internal static class PInvoke
    {
        /// <summary>
        /// Send messages to the system in regards to the taskbar.
        /// </summary>
        /// <param name="dwMessage">The message to send to the system.</param>
        /// <param name="pData">Memory pointer to a <see cref="APPBARDATA"/>.</param>
        [global::System.Runtime.InteropServices.DllImport("Shell32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static unsafe extern nuint SHAppBarMessage(uint dwMessage, APPBARDATA32* pData);

        /// <summary>
        /// Send messages to the system in regards to the taskbar.
        /// </summary>
        /// <param name="dwMessage">The message to send to the system.</param>
        /// <param name="pData">Memory pointer to a <see cref="APPBARDATA"/>.</param>
        [global::System.Runtime.InteropServices.DllImport("Shell32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static unsafe extern nuint SHAppBarMessage(uint dwMessage, APPBARDATA64* pData);

        /// <summary>
        /// Send messages to the system in regards to the taskbar.
        /// </summary>
        /// <param name="dwMessage">The message to send to the system.</param>
        /// <param name="pData">Memory pointer to a <see cref="APPBARDATA"/>.</param>
        internal static unsafe nuint SHAppBarMessage(uint dwMessage, ref APPBARDATA32 pData)
        {
            // Pinning keeps the managed structure at a fixed address while the shell reads it and
            // writes results back into it.
            fixed (APPBARDATA32* pData2 = &pData)
            {
                return SHAppBarMessage(dwMessage, pData2);
            }
        }

        /// <summary>
        /// Send messages to the system in regards to the taskbar.
        /// </summary>
        /// <param name="dwMessage">The message to send to the system.</param>
        /// <param name="pData">Memory pointer to a <see cref="APPBARDATA"/>.</param>
        internal static unsafe nuint SHAppBarMessage(uint dwMessage, ref APPBARDATA64 pData)
        {
            // Same pinning as the 32-bit layout; the caller picks the overload whose structure
            // matches the process bitness.
            fixed (APPBARDATA64* pData2 = &pData)
            {
                return SHAppBarMessage(dwMessage, pData2);
            }
        }

        /// <summary>
        /// Two entry points share one native export; the caller selects the structure layout that
        /// matches the process bitness.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Shell32", EntryPoint = "Shell_NotifyIconW", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe bool Shell_NotifyIcon(uint dwMessage, NOTIFYICONDATAW32* lpData);

        [global::System.Runtime.InteropServices.DllImport("Shell32", EntryPoint = "Shell_NotifyIconW", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe bool Shell_NotifyIcon(uint dwMessage, NOTIFYICONDATAW64* lpData);

        /// <summary>
        /// in passes the structure by reference without copying and without allowing managed
        /// writes; it is pinned only for the duration of the call.
        /// </summary>
        internal static unsafe bool Shell_NotifyIcon(uint dwMessage, in NOTIFYICONDATAW32 lpData)
        {
            fixed (NOTIFYICONDATAW32* pData2 = &lpData)
            {
                return Shell_NotifyIcon(dwMessage, pData2);
            }
        }

        /// <summary>
        /// 64-bit layout counterpart of the overload above; both call the same native export.
        /// </summary>
        internal static unsafe bool Shell_NotifyIcon(uint dwMessage, in NOTIFYICONDATAW64 lpData)
        {
            fixed (NOTIFYICONDATAW64* pData2 = &lpData)
            {
                return Shell_NotifyIcon(dwMessage, pData2);
            }
        }

        /// <summary>
        /// Decrements the reference count of the loaded dynamic-link library (DLL). 
        /// </summary>
        /// <param name="hLibModule">
        /// A handle to the loaded DLL module. 
        /// The LoadLibrary, LoadLibraryEx, GetModuleHandle, 
        /// or GetModuleHandleEx function returns this handle.
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is nonzero. 
        /// If the function fails, the return value is zero.To get extended error information, call GetLastError.
        /// </returns>
        /// <remarks>
        /// The FreeLibrary function can change the reference count for the 
        /// process, but it cannot change the reference count for a thread.
        /// You must match each successful call to LoadLibrary with a call to FreeLibrary.
        /// </remarks>
        [global::System.Runtime.InteropServices.DllImport("Kernel32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        internal static extern global::Windows.Win32.Foundation.BOOL FreeLibrary(global::Windows.Win32.Foundation.HINSTANCE hLibModule);

        /// <summary>
        /// The GetModuleHandle function returns a handle to a mapped module without 
        /// incrementing its reference count.
        /// However, if this handle is passed to the FreeLibrary function, the reference
        /// count is decremented and therefore may cause the module to be unmapped 
        /// prematurely.
        /// </summary>
        /// <param name="lpModuleName">
        /// The name of the loaded module (either a .dll or.exe file). If the file name
        /// extension is omitted, the default library extension .dll is appended. 
        /// The file name string can include a trailing period to indicate that the 
        /// module name has no extension. The string does not have to specify a path. 
        /// When specifying a path, be sure to use backslashes (\), not forward slashes
        /// (/). The name is compared (case independently) to the names of modules 
        /// currently mapped into the address space of the calling process.
        /// If this parameter is NULL, GetModuleHandle returns a handle to the file used 
        /// to create the calling process (.exe file).
        /// The GetModuleHandle function does not retrieve handles for modules that were 
        /// loaded using the LOAD_LIBRARY_AS_DATAFILE flag.For more information, 
        /// see LoadLibraryEx.
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is a handle to the module.
        /// If the function fails, the return value is NULL. To get extended error 
        /// information, call GetLastError.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("Kernel32", EntryPoint = "GetModuleHandleW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        internal static extern unsafe global::Windows.Win32.Foundation.HINSTANCE GetModuleHandle(global::Windows.Win32.Foundation.PCWSTR lpModuleName);

        /// <summary>
        /// Wraps the module handle in a FreeLibrarySafeHandle that does not own it, because
        /// GetModuleHandle takes no reference to free. A null name pins to a null pointer, which
        /// asks for the handle of the process executable.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        internal static unsafe FreeLibrarySafeHandle GetModuleHandle(string lpModuleName)
        {
            // Pinning keeps the string from moving while the native function reads it as a
            // null-terminated UTF-16 pointer.
            fixed (char* lpModuleName2 = lpModuleName)
            {
                return new FreeLibrarySafeHandle((IntPtr)GetModuleHandle((PCWSTR)lpModuleName2), ownsHandle: false);
            }
        }

        /// <summary>
        /// Closes an open object handle.
        /// </summary>
        /// <param name="hObject">A valid handle to an open object.</param>
        /// <returns>
        /// <para>If the function succeeds, the return value is nonzero.</para>
        /// <para>If the function fails, the return value is zero. To get extended error information, call GetLastError.</para>
        /// <para>If the application is running under a debugger, the function will throw an exception if it receives either a handle value that is not valid or a pseudo-handle value. This can happen if you close a handle twice, or if you call CloseHandle on a handle returned by the FindFirstFile function instead of calling the FindClose function.</para>
        /// </returns>
        /// <remarks>
        /// <para>If the application is running under a debugger, the function will throw an exception if it receives either a handle value that is not valid or a pseudo-handle value. This can happen if you close a handle twice, or if you call CloseHandle on a handle returned by the FindFirstFile function instead of calling the FindClose function.</para>
        /// </remarks>
        [global::System.Runtime.InteropServices.DllImport("Kernel32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Foundation.BOOL CloseHandle(global::Windows.Win32.Foundation.HANDLE hObject);

        /// <summary>
        /// Frees a GDI object; the handle must not be used afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Gdi32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Foundation.BOOL DeleteObject(global::Windows.Win32.Graphics.Gdi.HGDIOBJ ho);

        /// <summary>
        /// Resolved through an API set name instead of a plain DLL name, so the loader maps it to
        /// whichever system DLL implements it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("api-ms-win-shcore-scaling-l1-1-1", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.1")]
        internal static extern unsafe global::Windows.Win32.Foundation.HRESULT GetDpiForMonitor(global::Windows.Win32.Graphics.Gdi.HMONITOR hmonitor, global::Windows.Win32.UI.HiDpi.MONITOR_DPI_TYPE dpiType, uint* dpiX, uint* dpiY);

        /// <summary>
        /// Pins both out parameters so the native function can write the X and Y DPI directly into
        /// them. The values are only meaningful when the returned HRESULT indicates success.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.1")]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetDpiForMonitor(global::Windows.Win32.Graphics.Gdi.HMONITOR hmonitor, global::Windows.Win32.UI.HiDpi.MONITOR_DPI_TYPE dpiType, out uint dpiX, out uint dpiY)
        {
            fixed (uint* dpiY2 = &dpiY)
            {
                fixed (uint* dpiX2 = &dpiX)
                {
                    return GetDpiForMonitor(hmonitor, dpiType, dpiX2, dpiY2);
                }
            }
        }

        /// <summary>
        /// <para>The <c>SetWindowSubclass</c> function installs a new subclass callback into the specified window 
        /// and sets default data for that subclass.</para>
        /// <para>To remove this subclass callback, call <see href="https://docs.microsoft.com/windows/desktop/api/commctrl/nf-commctrl-removewindowsubclass">
        /// RemoveWindowSubclass</see>.</para>
        /// </summary>
        /// <param name="hWnd">The handle of the target window.</param>
        /// <param name="pfnSubclass">A pointer to a callback function that will be called during message processing.</param>
        /// <param name="uIdSubclass">An ID by which the subclass callback is known; this ID must be unique for the window.</param>
        /// <param name="dwRefData">The reference data for the callback.</param>
        /// <returns>
        /// If the operation succeeds, the return value is <c>TRUE</c>; otherwise, it is <c>FALSE</c>.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("ComCtl32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        internal static extern bool SetWindowSubclass(global::Windows.Win32.Foundation.HWND hWnd, SUBCLASSPROC pfnSubclass, nuint uIdSubclass, nuint dwRefData);

        /// <summary>
        /// <para>The <c>RemoveWindowSubclass</c> function removes a subclass callback from a window.</para>
        /// </summary>
        /// <param name="hWnd">The handle of the window being unsubclassed.</param>
        /// <param name="pfnSubclass">A pointer to the subclass callback to remove.</param>
        /// <param name="uIdSubclass">The ID of the subclass callback to remove.</param>
        /// <returns>
        /// If the operation succeeds, the return value is <c>TRUE</c>; otherwise, it is <c>FALSE</c>.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("ComCtl32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        internal static extern bool RemoveWindowSubclass(global::Windows.Win32.Foundation.HWND hWnd, SUBCLASSPROC pfnSubclass, nuint uIdSubclass);

        /// <summary>
        /// <para>The <c>DefSubclassProc</c> function calls the next handler in a window's subclass chain.</para>
        /// </summary>
        /// <param name="hWnd">Handle to the subclassed window that received the message.</param>
        /// <param name="uMsg">The message.</param>
        /// <param name="wParam">Specifies additional message-specific information. The contents of this parameter depend on the value of the <paramref name="uMsg"/> parameter.</param>
        /// <param name="lParam">Specifies additional message-specific information. The contents of this parameter depend on the value of the <paramref name="uMsg"/> parameter.</param>
        /// <returns>
        /// <para>The value returned by this function is the result of processing the message in the next
        /// handler in the window's subcclass chain and the value with which the next handler in the chain calls
        /// the <c>DefSubclassProc</c> function, the value returned by the next handler in the chain is both the return value of <c>DefSubclassProc</c> 
        /// and the return value of this callback function.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("ComCtl32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        internal static extern LRESULT DefSubclassProc(global::Windows.Win32.Foundation.HWND hWnd, uint uMsg, global::Windows.Win32.Foundation.WPARAM wParam, global::Windows.Win32.Foundation.LPARAM lParam);

        /// <summary>
        /// Raw form: the caller supplies the feature-level pointer and count, and both may be null
        /// and zero.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("D3D11", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static unsafe extern global::Windows.Win32.Foundation.HRESULT D3D11CreateDevice(global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter pAdapter, global::Windows.Win32.Graphics.Direct3D11.D3D_DRIVER_TYPE DriverType, global::Windows.Win32.Foundation.HINSTANCE Software, global::Windows.Win32.Graphics.Direct3D11.D3D11_CREATE_DEVICE_FLAG Flags, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct3D11.D3D_FEATURE_LEVEL* pFeatureLevels, uint FeatureLevels, uint SDKVersion, out global::Windows.Win32.Graphics.Direct3D11.ID3D11Device ppDevice, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct3D11.D3D_FEATURE_LEVEL* pFeatureLevel, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext ppImmediateContext);

        /// <summary>
        /// Convenience overload that pins the feature-level span and borrows the raw module handle
        /// from a SafeHandle for the duration of the call. Software may be null; pFeatureLevel is
        /// passed through unchanged and may also be null.
        /// </summary>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT D3D11CreateDevice(global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter pAdapter, global::Windows.Win32.Graphics.Direct3D11.D3D_DRIVER_TYPE DriverType, global::System.Runtime.InteropServices.SafeHandle Software, global::Windows.Win32.Graphics.Direct3D11.D3D11_CREATE_DEVICE_FLAG Flags, global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct3D11.D3D_FEATURE_LEVEL> pFeatureLevels, uint SDKVersion, out global::Windows.Win32.Graphics.Direct3D11.ID3D11Device ppDevice, global::Windows.Win32.Graphics.Direct3D11.D3D_FEATURE_LEVEL* pFeatureLevel, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext ppImmediateContext)
        {
            // Records whether DangerousAddRef succeeded, so the finally block releases the handle
            // only when a reference was actually taken; releasing without a matching add would
            // drop a reference held by someone else.
            bool addRef = false;
            try
            {
                // An empty span pins to a null pointer and passes a count of zero, so an empty
                // feature-level list reaches the native call as a null array with length 0 rather
                // than as a dangling pointer.
                fixed (global::Windows.Win32.Graphics.Direct3D11.D3D_FEATURE_LEVEL* pFeatureLevels2 = &pFeatureLevels.GetPinnableReference())
                {
                    global::Windows.Win32.Foundation.HINSTANCE software;
                    // A null SafeHandle means "no software module" and is passed as a zero
                    // HINSTANCE; only a non-null handle is reference-counted.
                    if (Software != null)
                    {
                        // Taking a reference keeps the SafeHandle from being closed on another
                        // thread while its raw value is in use by the native call; the reference
                        // is held until the finally block runs.
                        Software!.DangerousAddRef(ref addRef);
                        software = (global::Windows.Win32.Foundation.HINSTANCE)Software!.DangerousGetHandle();
                    }
                    else
                    {
                        software = default;
                    }
                    // The array length comes from the span itself, so the count and the pointer
                    // always describe the same buffer.
                    return D3D11CreateDevice(pAdapter, DriverType, software, Flags, pFeatureLevels2, (uint)pFeatureLevels.Length, SDKVersion, out ppDevice, pFeatureLevel, out ppImmediateContext);
                }
            }
            finally
            {
                // Runs even if the native call throws, so the reference taken above is never
                // leaked.
                if (addRef)
                {
                    Software!.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Wraps a DXGI surface as a WinRT object; the output is valid only when the HRESULT
        /// indicates success.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("D3D11", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern global::Windows.Win32.Foundation.HRESULT CreateDirect3D11SurfaceFromDXGISurface(global::Windows.Win32.Graphics.Dxgi.IDXGISurface dgxiSurface, out global::Windows.Win32.System.WinRT.IInspectable graphicsSurface);

        /// <summary>
        /// Destroys a previously created string.
        /// </summary>
        /// <param name="string">A handle to the string to be destroyed. If the handle references something other than a string, the behavior is undefined. This handle can be <see langword="null"/>.</param>
        /// <returns>If this function succeeds, it returns <c>S_OK</c>. Otherwise, it returns an <c>HRESULT</c> error code.</returns>
        [global::System.Runtime.InteropServices.DllImport("api-ms-win-core-winrt-string-l1-1-0", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        internal static extern global::Windows.Win32.Foundation.HRESULT WindowsDeleteString(global::Windows.Win32.System.WinRT.HSTRING @string);

        /// <summary>
        /// <para>Retrieves a handle to the top-level window whose class name and window name match the specified strings. 
        /// This function does not search child windows. 
        /// This function does not perform a case-sensitive search.</para>
        /// <para>To search child windows, beginning with a specified child window, use the FindWindowEx function.</para>
        /// </summary>
        /// <param name="lpClassName">
        /// <para>The class name or a class atom created by a previous call to the RegisterClass or RegisterClassEx function.</para>
        /// <para>The atom must be placed in the low-order word of lpClassName; the high-order word must be zero.</para>
        /// <para>If lpClassName points to a string, it specifies the window class name.
        /// The class name can be any name registered with RegisterClass or RegisterClassEx, or any of the predefined control-class names.</para>
        /// <para>If <paramref name="lpClassName"/> is <c>NULL</c>, it finds any window whose title matches the <paramref name="lpWindowName"/> parameter.</para>
        /// </param>
        /// <param name="lpWindowName">
        /// The window name (the window's title). If this parameter is NULL, all window names match.
        /// </param>
        /// <returns>
        /// <para>If the function succeeds, the return value is the handle to the window that has the specified class name and window name.</para>
        /// <para>If the function fails, the return value is NULL. To get extended error information, call GetLastError.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "FindWindowW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe global::Windows.Win32.Foundation.HWND FindWindow(global::Windows.Win32.Foundation.PCWSTR lpClassName, global::Windows.Win32.Foundation.PCWSTR lpWindowName);

        /// <summary>
        /// Both names are pinned; either may be null, in which case NULL is passed for it, as the
        /// native function allows.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe global::Windows.Win32.Foundation.HWND FindWindow(string lpClassName, string lpWindowName)
        {
            fixed (char* lpWindowName2 = lpWindowName)
            {
                fixed (char* lpClassName2 = lpClassName)
                {
                    return FindWindow((PCWSTR)lpClassName2, (PCWSTR)lpWindowName2);
                }
            }
        }

        /// <summary>
        /// Retrieves or sets the value of one of the system-wide parameters.
        /// </summary>
        /// <param name="uiAction">
        /// <para>The system-wide parameter to be retrieved or set.</para>
        /// </param>
        /// <param name="uiParam">
        /// <para>A parameter whose usage and format depends on the system parameter being queried or set. For more information about system-wide parameters, see the uiAction parameter. If not otherwise indicated, you must specify zero for this parameter.</para>
        /// </param>
        /// <param name="pvParam">
        /// <para>A parameter whose usage and format depends on the system parameter being queried or set.</para>
        /// <para>For more information about system-wide parameters, see the uiAction parameter. If not otherwise indicated, you must specify <c>NULL</c> for this parameter.</para>
        /// <para>SPI_GETNONCLIENTMETRICS: A pointer to a NONCLIENTMETRICS structure that receives the metrics of nonclient areas. The caller must set the cbSize member of the NONCLIENTMETRICS structure to the size, in bytes, of the structure. The uiParam value specifies this size.</para>
        /// </param>
        /// <param name="fWinIni">
        /// <para>If a system parameter is being set, specifies whether the user profile is to be updated, and if so, whether the WM_SETTINGCHANGE message is to be broadcast to all top-level windows to notify them of the change.</para>
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero. To get extended error information, call GetLastError.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "SystemParametersInfoW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe bool SystemParametersInfo(global::Windows.Win32.UI.WindowsAndMessaging.SYSTEM_PARAMETERS_INFO_ACTION uiAction, uint uiParam, [global::System.Runtime.InteropServices.Optional] void* pvParam, global::Windows.Win32.UI.WindowsAndMessaging.SYSTEM_PARAMETERS_INFO_UPDATE_FLAGS fWinIni);

        /// <summary>
        /// The caller must set cbSize in the structure and pass the same size as uiParam before
        /// calling, because the structure is passed by reference and read in place.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe bool SystemParametersInfo(global::Windows.Win32.UI.WindowsAndMessaging.SYSTEM_PARAMETERS_INFO_ACTION uiAction, uint uiParam, ref global::Windows.Win32.UI.WindowsAndMessaging.NONCLIENTMETRICS pvParam, global::Windows.Win32.UI.WindowsAndMessaging.SYSTEM_PARAMETERS_INFO_UPDATE_FLAGS fWinIni)
        {
            fixed (NONCLIENTMETRICS* pvParam2 = &pvParam)
            {
                return SystemParametersInfo(uiAction, uiParam, pvParam2, fWinIni);
            }
        }

        /// <summary>
        /// Destroys a menu and frees any memory that the menu occupies.
        /// </summary>
        /// <param name="hMenu">A handle to the menu to be destroyed.</param>
        /// <returns></returns>
        /// <remarks>
        /// <para class="note">
        /// When a window is destroyed, Windows automatically destroys the window menu, if one exists, and unlinks from the window any submenus associated with the menu. If the application destroys a menu (using <c>DestroyMenu</c>) after Windows has destroyed a window, it must be sure to unlink the menu first, using the <c>SetMenu</c> function.
        /// To unlink a submenu from a window menu, use the <c>RemoveMenu</c> function, not the <c>DeleteMenu</c> function.
        /// </para>
        /// </remarks>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Foundation.BOOL DestroyMenu(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu);

        /// <summary>
        /// <para>Creates an overlapped, pop-up, or child window with an extended window style; otherwise, this function is identical to the CreateWindow function. For more information about creating a window and for full descriptions of the other parameters of CreateWindowEx, see CreateWindow.</para>
        /// </summary>
        /// <param name="dwExStyle">
        /// <para>The extended window style of the window being created</para>
        /// <para>For a list of possible values, see Extended Window Styles.</para>
        /// </param>
        /// <param name="lpClassName">
        /// <para>A null-terminated string or a class atom created by a previous call to the RegisterClass or RegisterClassEx function. The atom must be in the low-order word of lpClassName; the high-order word must be zero.</para>
        /// <para>If lpClassName is a string, it specifies the window class name. The class name can be any name registered with RegisterClass or RegisterClassEx, or any of the predefined control-class names.</para>
        /// </param>
        /// <param name="lpWindowName">The window name. If the window style specifies a title bar, the window title pointed to by lpWindowName is displayed in the title bar. When using CreateWindow to create controls, such as buttons, check boxes, and static controls, use lpWindowName to specify the text of the control. When creating a static control with the SS_ICON style, use lpWindowName to specify the icon name or identifier. To specify an identifier, use the syntax "#num".</param>
        /// <param name="dwStyle">
        /// The style of the window being created. This parameter can be a combination of the window style values, plus the control styles indicated in the Remarks section.
        /// </param>
        /// <param name="X">
        /// <para>The initial horizontal position of the window. For an overlapped or pop-up window, the x parameter is the initial x-coordinate of the window's upper-left corner, in screen coordinates. For a child window, x is the x-coordinate of the upper-left corner of the window relative to the upper-left corner of the parent window's client area. If x is set to <c>CW_USEDEFAULT</c>, the system selects the default position for the window's upper-left corner and ignores the y parameter. <c>CW_USEDEFAULT</c> is valid only for overlapped windows; if it is specified for a pop-up or child window, the x and y parameters are set to zero.</para>
        /// </param>
        /// <param name="Y">
        /// <para>The initial vertical position of the window. For an overlapped or pop-up window, the y parameter is the initial y-coordinate of the window's upper-left corner, in screen coordinates. For a child window, y is the initial y-coordinate of the upper-left corner of the child window relative to the upper-left corner of the parent window's client area. For a list box y is the initial y-coordinate of the upper-left corner of the list box's client area relative to the upper-left corner of the parent window's client area.</para>
        /// <para>If an overlapped window is created with the WS_VISIBLE style bit set and the x parameter is set to <c>CW_USEDEFAULT</c>, then the y parameter determines how the window is shown. If the y parameter is <c>CW_USEDEFAULT</c>, then the window manager calls ShowWindow with the SW_SHOW flag after the window has been created. If the y parameter is some other value, then the window manager calls ShowWindow with that value as the nCmdShow parameter.</para>
        /// </param>
        /// <param name="nWidth">
        /// <para>The width, in device units, of the window. For overlapped windows, nWidth is the window's width, in screen coordinates, or <c>CW_USEDEFAULT</c>. If <c>CW_USEDEFAULT</c> is specified, the system selects a default width and height for the window; the default width extends from the initial x-coordinates to the right edge of the screen; the default height extends from the initial y-coordinate to the top of the icon area. <c>CW_USEDEFAULT</c> is valid only for overlapped windows; if <c>CW_USEDEFAULT</c> is specified for a pop-up or child window, the <paramref name="nWidth"/> and <paramref name="nHeight"/> parameter are set to zero.</para>
        /// </param>
        /// <param name="nHeight">
        /// <para>The height, in device units, of the window. For overlapped windows, <paramref name="nHeight"/> is the window's height, in screen coordinates. If the <paramref name="nWidth"/> parameter is set to <c>CW_USEDEFAULT</c>, the system ignores <paramref name="nHeight"/>.</para>
        /// </param>
        /// <param name="hWndParent">
        /// <para>A handle to the parent or owner window of the window being created. To create a child window or an owned window, supply a valid window handle. This parameter is optional for pop-up windows.</para>
        /// </param>
        /// <param name="hMenu">
        /// A handle to a menu to be used with the window. Set to <see cref="HMENU.Null"/> if this window doesn't have a menu.
        /// </param>
        /// <param name="hInstance">
        /// A handle to the instance of the module to be associated with the window.
        /// </param>
        /// <param name="lpParam">
        /// A pointer to a value to be passed to the window through the CREATESTRUCT structure.
        /// </param>
        /// <returns></returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "CreateWindowExW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe global::Windows.Win32.Foundation.HWND CreateWindowEx(global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_EX_STYLE dwExStyle, global::Windows.Win32.Foundation.PCWSTR lpClassName, global::Windows.Win32.Foundation.PCWSTR lpWindowName, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, int X, int Y, int nWidth, int nHeight, global::Windows.Win32.Foundation.HWND hWndParent, global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, global::Windows.Win32.Foundation.HINSTANCE hInstance, [global::System.Runtime.InteropServices.Optional] void* lpParam);

        /// <summary>
        /// String-and-SafeHandle overload. Both strings are pinned for the duration of the call; a
        /// null string pins to a null pointer, so a null class or window name is passed to the
        /// native function as NULL. hMenu and hInstance are each optional and are reference-counted
        /// independently.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe global::Windows.Win32.Foundation.HWND CreateWindowEx(global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_EX_STYLE dwExStyle, string lpClassName, string lpWindowName, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, int X, int Y, int nWidth, int nHeight, global::Windows.Win32.Foundation.HWND hWndParent, SafeHandle hMenu, SafeHandle hInstance, void* lpParam)
        {
            // One flag per SafeHandle, because either handle may be null and each release must
            // match only its own successful add.
            bool addRef = false;
            bool addRef2 = false;
            try
            {
                fixed (char* lpWindowName2 = lpWindowName)
                {
                    fixed (char* lpClassName2 = lpClassName)
                    {
                        // Resolved inside the fixed blocks so that both string pointers and both
                        // borrowed handles stay valid together for the single native call.
                        global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu2;
                        if (hMenu != null)
                        {
                            hMenu!.DangerousAddRef(ref addRef);
                            hMenu2 = (global::Windows.Win32.UI.WindowsAndMessaging.HMENU)hMenu!.DangerousGetHandle();
                        }
                        else
                        {
                            hMenu2 = default;
                        }
                        global::Windows.Win32.Foundation.HINSTANCE hInstance2;
                        if (hInstance != null)
                        {
                            hInstance!.DangerousAddRef(ref addRef2);
                            hInstance2 = (global::Windows.Win32.Foundation.HINSTANCE)hInstance!.DangerousGetHandle();
                        }
                        else
                        {
                            hInstance2 = default;
                        }
                        return CreateWindowEx(dwExStyle, (PCWSTR)lpClassName2, (PCWSTR)lpWindowName2, dwStyle, X, Y, nWidth, nHeight, hWndParent, hMenu2, hInstance2, lpParam);
                    }
                }
            }
            finally
            {
                // Released in the reverse order from which they were added; each is skipped if its
                // add never happened, including when an exception interrupted the try block part
                // way.
                if (addRef)
                {
                    hMenu!.DangerousRelease();
                }
                if (addRef2)
                {
                    hInstance!.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// <para>Calls the default window procedure to provide default processing for any window messages that an application does not process. This function ensures that every message is processed. DefWindowProc is called with the same parameters received by the window procedure.</para>
        /// </summary>
        /// <param name="hWnd">A handle to the window procedure that received the message.</param>
        /// <param name="Msg">The message.</param>
        /// <param name="wParam">
        /// <para>Additional message information. The content of this parameter depends on the value of the <paramref name="Msg"/> parameter.</para>
        /// </param>
        /// <param name="lParam">
        /// <para>Additional message information. The content of this parameter depends on the value of the <paramref name="Msg"/> parameter.</para>
        /// </param>
        /// <returns></returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "DefWindowProcW", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern LRESULT DefWindowProc(global::Windows.Win32.Foundation.HWND hWnd, uint Msg, global::Windows.Win32.Foundation.WPARAM wParam, global::Windows.Win32.Foundation.LPARAM lParam);

        /// <summary>
        /// <para>Destroys an icon and frees any memory the icon occupied.</para>
        /// <para>Do not destroy cursors created with the <c>LoadCursor</c> function. Use the <c>DestroyCursor</c> function only for cursors created with the <c>CreateCursor</c> function or cursors copied from other applications.</para>
        /// <para>Do not use this function to destroy a shared icon. A shared icon is valid as long as the module from which it was loaded remains in memory. The following functions obtain a <c>Copy</c> of an existing icon or cursor. Therefore, even if the icon is loaded as shared, a copy returned from these functions is not shared and must be destroyed by calling the <c>DestroyIcon</c> function.</para>
        /// </summary>
        /// <param name="hIcon">
        /// <para>A handle to the icon to be destroyed.</para>
        /// </param>
        /// <returns>
        /// <para>If the function succeeds, the return value is nonzero.</para>
        /// <para>If the function fails, the return value is zero.To get extended error information, call GetLastError.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Foundation.BOOL DestroyIcon(global::Windows.Win32.UI.WindowsAndMessaging.HICON hIcon);

        /// <summary>
        /// <para>Destroys a cursor and frees any memory the cursor occupied.</para>
        /// <para>Do not use this function to destroy a shared cursor. A shared cursor is valid as long as the module from which it was loaded remains in memory. The following functions obtain a cursor that is a copy of an existing cursor: <c>CopyCursor</c>, <c>CopyImage</c>. The <c>CopyImage</c> function obtains a cursor handle that must be destroyed using the <c>DestroyCursor</c> function.</para>
        /// </summary>
        /// <param name="hCursor">
        /// <para>A handle to the cursor to be destroyed.</para>
        /// </param>
        /// <returns>
        /// <para>If the function succeeds, the return value is a nonzero value.</para>
        /// <para>If the function fails, the return value is zero. To get extended error information, call GetLastError.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Foundation.BOOL DestroyCursor(global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR hCursor);

        /// <summary>
        /// <para>Registers a window class for subsequent use in calls to the CreateWindow or CreateWindowEx function.</para>
        /// </summary>
        /// <param name="lpWndClass">
        /// A pointer to a <see cref="WNDCLASSW"/> structure. You must fill the structure with the appropriate class attributes before passing it to the function.
        /// </param>
        /// <returns></returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "RegisterClassW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern ushort RegisterClass(in global::Windows.Win32.UI.WindowsAndMessaging.WNDCLASSW lpWndClass);

        /// <summary>
        /// Defines a new window message that is guaranteed to be unique throughout the system. The message value can be used when sending or posting messages.
        /// </summary>
        /// <param name="lpString">The message to be registered.</param>
        /// <returns>
        /// <para>If the message is successfully registered, the return value is a message identifier in the range 0xC000 through
        /// 0xFFFF.</para>
        /// <para>If the function fails, the return value is zero.To get extended error information, 
        /// call GetLastError.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "RegisterWindowMessageW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe uint RegisterWindowMessage(global::Windows.Win32.Foundation.PCWSTR lpString);

        /// <summary>
        /// The registered identifier is zero on failure, and the same string always maps to the
        /// same identifier within a session.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe uint RegisterWindowMessage(string lpString)
        {
            fixed (char* lpString2 = lpString)
            {
                return RegisterWindowMessage((PCWSTR)lpString2);
            }
        }

        /// <summary>
        /// Destroys the specified window. The function sends WM_DESTROY and WM_NCDESTROY messages to the window to deactivate it and remove the keyboard focus from it. 
        /// The function also destroys the window's menu, flushes the thread message queue, destroys timers, removes clipboard ownership, and breaks the clipboard viewer chain (if the window is at the top of the viewer chain).
        /// If the specified window is a parent or owner window, DestroyWindow automatically destroys the associated child or owned windows when it destroys the parent or owner window. 
        /// The function first destroys child or owned windows, and then it destroys the parent or owner window.
        /// DestroyWindow also destroys modeless dialog boxes created by the CreateDialog function.
        /// </summary>
        /// <param name="hWnd">A handle to the window to be destroyed.</param>
        /// <returns>
        /// If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero. To get extended error information, call GetLastError.
        /// </returns>
        /// <remarks>
        /// A thread cannot use DestroyWindow to destroy a window created by a different thread.
        /// If the window being destroyed is a child window that does not have the WS_EX_NOPARENTNOTIFY style, a WM_PARENTNOTIFY message is sent to the parent.
        /// </remarks>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern bool DestroyWindow(global::Windows.Win32.Foundation.HWND hWnd);

        /// <summary>
        /// Brings the thread that created the specified window into the foreground and activates the window. 
        /// Keyboard input is directed to the window, and various visual cues are changed for the user.The system assigns a slightly higher priority to the thread that created the foreground window than it does to other threads.
        /// </summary>
        /// <param name="hWnd">A handle to the window that should be activated and brought to the foreground.</param>
        /// <returns>
        /// If the window was brought to the foreground, the return value is nonzero.
        /// If the window was not brought to the foreground, the return value is zero.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern bool SetForegroundWindow(global::Windows.Win32.Foundation.HWND hWnd);

        /// <summary>
        /// <para>Returns the current double-click time for the mouse.A double-click is a series of two 
        /// clicks of the mouse button, the second occurring within a specified time after the first.The 
        /// double-click time is the maximum number of milliseconds that may occur between the first and 
        /// second click of a double-click.</para>
        /// </summary>
        /// <returns>
        /// If the function succeeds, the return value is the current double-click time, in milliseconds.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern uint GetDoubleClickTime();

        /// <summary>
        /// Retrieves the position of the mouse cursor, in physical coordinates. 
        /// </summary>
        /// <param name="lpPoint">A pointer to a POINT structure that receives the screen coordinates of the cursor.</param>
        /// <returns>
        /// If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero. To get extended error information, call GetLastError.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        internal static extern unsafe bool GetPhysicalCursorPos(global::Windows.Win32.Foundation.POINT* lpPoint);

        /// <summary>
        /// Pinning the out parameter lets the native function write the cursor position straight
        /// into the caller's variable. The value is undefined if the call returns false.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        internal static unsafe bool GetPhysicalCursorPos(out global::Windows.Win32.Foundation.POINT lpPoint)
        {
            fixed (POINT* lpPoint2 = &lpPoint)
            {
                return GetPhysicalCursorPos(lpPoint2);
            }
        }

        /// <summary>
        /// Retrieves the position of the mouse cursor, in screen coordinates.
        /// </summary>
        /// <param name="lpPoint">A pointer to a POINT structure that receives the screen coordinates of the cursor.</param>
        /// <returns></returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe bool GetCursorPos(global::Windows.Win32.Foundation.POINT* lpPoint);

        /// <summary>
        /// Same pattern as the physical variant; the point is in screen coordinates, not physical
        /// ones.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe bool GetCursorPos(out global::Windows.Win32.Foundation.POINT lpPoint)
        {
            fixed (POINT* lpPoint2 = &lpPoint)
            {
                return GetCursorPos(lpPoint2);
            }
        }

        /// <summary>
        /// <para>Retrieves the window handle to the active window attached to the calling thread's message queue.</para>
        /// </summary>
        /// <returns>
        /// <para>The return value is the handle to the active window attached to the calling thread's message queue. Otherwise, the return value is <see cref="HWND.Null"/>.</para>
        /// </returns>
        /// <remarks>
        /// <para>To get the handle to the foreground window, you can use the GetForegroundWindow.</para>
        /// </remarks>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Foundation.HWND GetActiveWindow();

        /// <summary>
        /// Returns the dots per inch (dpi) value for the associated window.
        /// </summary>
        /// <param name="hwnd">Handle of the window you want to get information about.</param>
        /// <returns>
        /// If the function succeeds, the return value is the current dpi for the window, which is based on the dpi_awareness of the window.
        /// A value of 0 indicates that an error occurred.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows10.0.14393")]
        internal static extern uint GetDpiForWindow(global::Windows.Win32.Foundation.HWND hwnd);

        /// <summary>
        /// <para>Changes the size, position, and Z order of a child, pop-up, or top-level window. 
        /// These windows are ordered according to their appearance on the screen. The topmost window receives the highest rank and is the first window in the Z order. </para>
        /// </summary>
        /// <param name="hWnd">A handle to the window.</param>
        /// <param name="hWndInsertAfter">
        /// <para>A handle to the window to precede the positioned window in the <c>Z</c> order.</para>
        /// <para>This parameter is ignored if the <c>SWP_NOZORDER</c> flag is set.</para>
        /// </param>
        /// <param name="X">
        /// The new position of the left side of the window, in client coordinates.
        /// </param>
        /// <param name="Y">
        /// <para>The new position of the top of the window, in client coordinates.</para>
        /// </param>
        /// <param name="cx">
        /// The new width of the window, in pixels.
        /// </param>
        /// <param name="cy">
        /// <para>The new height of the window, in pixels.</para>
        /// </param>
        /// <param name="uFlags">
        /// <para>The window sizing and positioning flags appear in the following list. </para>
        /// </param>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern bool SetWindowPos(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.HWND hWndInsertAfter, int X, int Y, int cx, int cy, global::Windows.Win32.UI.WindowsAndMessaging.SET_WINDOW_POS_FLAGS uFlags);

        /// <summary>
        /// Retrieves a handle to the display monitor that has the largest area of intersection with the bounding rectangle of a specified window.
        /// </summary>
        /// <param name="hwnd">A handle to the window of interest.</param>
        /// <param name="dwFlags">The value that determines the function's return value if the window does not intersect any display monitor.</param>
        /// <returns>
        /// <para>If the window intersects one or more display monitor rectangles, the return value is an HMONITOR handle to the display monitor
        /// that has the largest area of intersection with the window.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Graphics.Gdi.HMONITOR MonitorFromWindow(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.Graphics.Gdi.MONITOR_FROM_FLAGS dwFlags);

        /// <summary>
        /// Retrieves the dimensions of the bounding rectangle of the specified window. The dimensions are given in screen coordinates that are relative to the upper-left corner of the screen.
        /// </summary>
        /// <param name="hWnd">A handle to the window.</param>
        /// <param name="lpRect">A pointer to a RECT structure that receives the screen coordinates of the upper-left and lower-right corners of the window.</param>
        /// <returns>
        /// If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero. To get extended error information, call GetLastError.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe bool GetWindowRect(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.RECT* lpRect);

        /// <summary>
        /// The rectangle is written in place; on a false return its contents must not be used.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe bool GetWindowRect(global::Windows.Win32.Foundation.HWND hWnd, out global::Windows.Win32.Foundation.RECT lpRect)
        {
            fixed (RECT* lpRect2 = &lpRect)
            {
                return GetWindowRect(hWnd, lpRect2);
            }
        }

        /// <summary>
        /// <para>Retrieves information about a display monitor.</para>
        /// <para>If you have enabled the new per-monitor DPI user inteface (UI) mode, the <c>GetMonitorInfo</c> function returns per-monitor data that is not virtualized.</para>
        /// </summary>
        /// <param name="hMonitor">A handle to the display monitor of interest.</param>
        /// <param name="lpmi">
        /// A pointer to a <see cref="MONITORINFO"/> or <see cref="MONITORINFOEX"/> structure that receives information about the specified display monitor.
        /// You must set the cbSize member of the structure to sizeof(MONITORINFO) or sizeof(MONITORINFOEX) before calling  the <c>GetMonitorInfo</c> function. Doing so lets the function determine the type of structure you are passing to it.
        /// </param>
        /// <returns>
        /// It returns <c>TRUE</c> if the function succeeds, <c>FALSE</c> otherwise.
        /// To get extended error information, call GetLastError.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "GetMonitorInfoW", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe bool GetMonitorInfo(global::Windows.Win32.Graphics.Gdi.HMONITOR hMonitor, global::Windows.Win32.Graphics.Gdi.MONITORINFO* lpmi);

        /// <summary>
        /// Pass the structure by reference with cbSize already set; the native function uses that
        /// size to decide which structure layout it is writing.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe bool GetMonitorInfo(global::Windows.Win32.Graphics.Gdi.HMONITOR hMonitor, ref global::Windows.Win32.Graphics.Gdi.MONITORINFO lpmi)
        {
            fixed (MONITORINFO* lpmi2 = &lpmi)
            {
                return GetMonitorInfo(hMonitor, lpmi2);
            }
        }

        /// <summary>
        /// Creates an icon that has the specified size, colors, and bit patterns.
        /// </summary>
        /// <param name="hInstance">A handle to an instance of the module creating the icon.</param>
        /// <param name="nWidth">The width, in pixels, of the icon.</param>
        /// <param name="nHeight">The height, in pixels, of the icon.</param>
        /// <param name="cPlanes">
        /// <para>The number of planes in the XOR bitmask of the icon.</para>
        /// </param>
        /// <param name="cBitsPixel">The number of bits-per-pixel in the XOR bitmask of the device icon.</param>
        /// <param name="lpbANDbits">
        /// <para>An array of bytes that contains the bit values for the AND bit mask of the icon. This array must be word-aligned.</para>
        /// </param>
        /// <param name="lpbXORbits">An array of bytes that contains the bits for the XOR bitmask of the icon. This array must be word-aligned.</param>
        /// <returns></returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HICON CreateIcon(global::Windows.Win32.Foundation.HINSTANCE hInstance, int nWidth, int nHeight, byte cPlanes, byte cBitsPixel, byte* lpbANDbits, byte* lpbXORbits);

        /// <summary>
        /// Borrows the module handle only for the native call and wraps the returned icon in a
        /// handle that destroys it when released. A null hInstance is passed as zero. The bit
        /// arrays are raw pointers, so the caller must keep them pinned and sized for nWidth and
        /// nHeight.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe DestroyIconSafeHandle CreateIcon(SafeHandle hInstance, int nWidth, int nHeight, byte cPlanes, byte cBitsPixel, byte* lpbANDbits, byte* lpbXORbits)
        {
            // Tracks whether a reference was taken so that the finally block stays balanced when
            // hInstance is null.
            bool addRef = false;
            try
            {
                global::Windows.Win32.Foundation.HINSTANCE hInstance2;
                if (hInstance != null)
                {
                    hInstance!.DangerousAddRef(ref addRef);
                    hInstance2 = (global::Windows.Win32.Foundation.HINSTANCE)hInstance!.DangerousGetHandle();
                }
                else
                {
                    hInstance2 = default;
                }
                // The icon handle is wrapped even when it is zero; callers check IsInvalid on the
                // result to detect failure.
                return new DestroyIconSafeHandle((IntPtr)CreateIcon(hInstance2, nWidth, nHeight, cPlanes, cBitsPixel, lpbANDbits, lpbXORbits), ownsHandle: true);
            }
            finally
            {
                if (addRef)
                {
                    hInstance!.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Returns the handle to the desktop window.
        /// The desktop window is the area on top of which other windows are painted.
        /// </summary>
        /// <returns>The return value is the handle of the desktop window.</returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Foundation.HWND GetDesktopWindow();

        /// <summary>
        /// Retrieves the coordinates of a window's client area. The client coordinates specify the upper-left and lower-right corners of the client area. 
        /// Because client coordinates are relative to the upper-left corner of a window's client area, the coordinates of the upper-left corner are (0,0).
        /// </summary>
        /// <param name="hWnd">A handle to the window.</param>
        /// <param name="lpRect">A pointer to a RECT structure that receives the client coordinates.</param>
        /// <returns>
        /// If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero. To get extended error information, call GetLastError.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe bool GetClientRect(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.RECT* lpRect);

        /// <summary>
        /// Client coordinates always start at (0,0), so right and bottom are the client width and
        /// height.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe bool GetClientRect(global::Windows.Win32.Foundation.HWND hWnd, out global::Windows.Win32.Foundation.RECT lpRect)
        {
            fixed (RECT* lpRect2 = &lpRect)
            {
                return GetClientRect(hWnd, lpRect2);
            }
        }

        /// <summary>
        /// <para>Loads the specified icon resource from the executable (.exe) file associated with an application instance.</para>
        /// <para>This function has been superseded by the <c>LoadImage</c> function.</para>
        /// </summary>
        /// <param name="hInstance">
        /// A handle to an instance of the module whose executable file contains the icon to be loaded. This parameter must be NULL when a standard icon is being loaded.
        /// </param>
        /// <param name="lpIconName">
        /// <para>The name of the icon resource to be loaded. Alternatively, this parameter can contain the resource identifier in the low-order word and zero in the high-order word. Use the MAKEINTRESOURCE macro to create this value.</para>
        /// <para>To load one of the predefined icons, specify the icon identification number, and set the <paramref name="hInstance"/> parameter to <c>NULL</c>. For a list of predefined icons and their identification numbers, see Icons.</para>
        /// </param>
        /// <returns>
        /// <para>If the function succeeds, the return value is the handle of the newly loaded icon.</para>
        /// <para>If the function fails, the return value is <c>NULL</c>. To get extended error information, call GetLastError.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "LoadIconW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HICON LoadIcon(global::Windows.Win32.Foundation.HINSTANCE hInstance, global::Windows.Win32.Foundation.PCWSTR lpIconName);

        /// <summary>
        /// Pins the icon name and borrows the module handle for the duration of the call. A null
        /// name pins to a null pointer. The result is wrapped in a handle that owns the icon.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe DestroyIconSafeHandle LoadIcon(SafeHandle hInstance, string lpIconName)
        {
            bool addRef = false;
            try
            {
                fixed (char* lpIconName2 = lpIconName)
                {
                    global::Windows.Win32.Foundation.HINSTANCE hInstance2;
                    if (hInstance != null)
                    {
                        hInstance!.DangerousAddRef(ref addRef);
                        hInstance2 = (global::Windows.Win32.Foundation.HINSTANCE)hInstance!.DangerousGetHandle();
                    }
                    else
                    {
                        hInstance2 = default;
                    }
                    // A failed load yields a zero handle inside the wrapper; check IsInvalid
                    // before use.
                    return new DestroyIconSafeHandle((IntPtr)LoadIcon(hInstance2, (PCWSTR)lpIconName2), ownsHandle: true);
                }
            }
            finally
            {
                if (addRef)
                {
                    hInstance!.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Releases a device context (DC), freeing it for use by other applications. 
        /// The effect of the ReleaseDC function depends on the type of DC. 
        /// It frees only common and window DCs. It has no effect on class or private DCs.
        /// </summary>
        /// <param name="hWnd">A handle to the window whose DC is to be released.</param>
        /// <param name="hDC">A handle to the DC to be released.</param>
        /// <returns>
        /// <para>The return value indicates whether the DC was released. If the DC was released, the return value is 1.</para>
        /// <para>If the DC was not released, the return value is zero.</para>
        /// </returns>
        /// <remarks>
        /// <para class="note">
        /// The application must call the <c>ReleaseDC</c> function for each call to the <c>GetWindowDC</c> function and for each call to the <c>GetDC</c> function that retrieves a common DC.
        /// </para>
        /// <para>An application cannot use the <c>ReleaseDC</c> function to release a DC that was created by calling the <c>CreateDC</c> function; instead, it must use the <c>DeleteDC</c> function. <c>ReleaseDC</c> must be called from the same thread that called <c>GetDC</c> or <c>GetWindowDC</c> and cannot be used by another process.</para>
        /// </remarks>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern int ReleaseDC(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Graphics.Gdi.HDC hDC);

        /// <summary>
        /// Updates the position, size, shape, content, and translucency of a layered window.
        /// </summary>
        /// <param name="hWnd">A handle to a layered window.</param>
        /// <param name="hdcDst">A handle to the DC for the screen.</param>
        /// <param name="pptDst">A pointer to a POINT structure that specifies the new screen position of the layered window.</param>
        /// <param name="psize">A pointer to a SIZE structure that specifies the new size of the layered window. If the hdcSrc parameter is NULL, psize must be NULL.</param>
        /// <param name="hdcSrc">A handle to the DC that defines the layered window.</param>
        /// <param name="pptSrc">A pointer to a POINT structure that specifies the location of the layer in the device context. If hdcSrc is NULL, pptSrc should be ignored.</param>
        /// <param name="crKey">A COLORREF value that specifies the color key to be used when composing the layered window.</param>
        /// <param name="pblend">A pointer to a BLENDFUNCTION structure that specifies the alpha value used for the entire source bitmap of a layered window. If the hdcSrc parameter is NULL, pblend must be NULL.</param>
        /// <param name="dwFlags">
        /// This parameter can be one or more of the <see cref="UPDATE_LAYERED_WINDOW_FLAGS"/>.
        /// </param>
        /// <returns>
        /// <para>If the function succeeds, the return value is nonzero.</para>
        /// <para>If the function fails, the return value is zero. To get extended error information, call GetLastError.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe bool UpdateLayeredWindow(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Graphics.Gdi.HDC hdcDst, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Foundation.POINT* pptDst, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Foundation.SIZE* psize, global::Windows.Win32.Graphics.Gdi.HDC hdcSrc, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Foundation.POINT* pptSrc, uint crKey, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Gdi.BLENDFUNCTION* pblend, global::Windows.Win32.UI.WindowsAndMessaging.UPDATE_LAYERED_WINDOW_FLAGS dwFlags);

        /// <summary>
        /// <para>Sets the specified window's show state.</para>
        /// </summary>
        /// <param name="hWnd">A handle to the window.</param>
        /// <param name="nCmdShow">
        /// <para>Controls how the window is to be shown. This parameter is ignored the first time an application calls ShowWindow, if the program that launched the application provides a STARTUPINFO structure. Otherwise, the first time ShowWindow is called, the value should be the value obtained by the WinMain function in its nCmdShow parameter. In subsequent calls, this parameter can be one of the following values.</para>
        /// <para>This parameter can be one of the following values.</para>
        /// </param>
        /// <returns>
        /// <para>If the window was previously visible, the return value is nonzero.</para>
        /// <para>If the window was previously hidden, the return value is zero.</para>
        /// </returns>
        /// <remarks>
        /// <para>To perform certain special effects when showing or hiding a window, use AnimateWindow.</para>
        /// <para>The first time an application calls ShowWindow, it should use the WinMain function's nCmdShow parameter as its nCmdShow parameter. Subsequent calls to ShowWindow must use one of the values in the given list, instead of the one specified by the WinMain function's nCmdShow parameter.</para>
        /// </remarks>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern bool ShowWindow(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.SHOW_WINDOW_CMD nCmdShow);

        /// <summary>
        /// <para>Loads an icon, cursor, animated cursor, or bitmap.</para>
        /// </summary>
        /// <param name="hInst">
        /// <para>A handle to the module of either a DLL or executable (.exe) that contains the image to be loaded.</para>
        /// <para>To create a stand-alone cursor, icon, or bitmap from a file, specify LR_LOADFROMFILE and set hinst to NULL.</para>
        /// <para>To load an OEM image, set hinst to NULL.</para>
        /// </param>
        /// <param name="name">
        /// <para>The name of the image to load.</para>
        /// <para>If the hinst parameter is non-NULL and the fuLoad parameter omits LR_LOADFROMFILE, lpszName specifies the image resource in the hinst module. If the image resource is to be loaded by name, the lpszName parameter is a pointer to a null-terminated string that contains the name of the image resource. If the image resource is to be loaded by ordinal, use the MAKEINTRESOURCE macro to convert the ordinal value into a form that can be passed to the LoadImage function.</para>
        /// <para>If the hinst parameter is NULL and the fuLoad parameter omits the LR_LOADFROMFILE value, the lpszName specifies the OEM image to load. The OEM image identifiers are defined in Winuser.h. To pass these definitions to the LoadImage function, use the MAKEINTRESOURCE macro. For example, to load the OIC_WINLOGO OEM icon, specify MAKEINTRESOURCE(OIC_WINLOGO).</para>
        /// </param>
        /// <param name="type">
        /// <para>The type of image to be loaded.</para>
        /// </param>
        /// <param name="cx">
        /// <para>The desired width, in pixels, of the icon or cursor. If this parameter is zero and the fuLoad parameter is LR_DEFAULTSIZE, the function uses the SM_CXICON or SM_CXCURSOR system metric value to set the width. If this parameter is zero and LR_DEFAULTSIZE is not used, the function uses the actual resource width.</para>
        /// </param>
        /// <param name="cy">
        /// <para>The desired height, in pixels, of the icon or cursor. If this parameter is zero and the fuLoad parameter is LR_DEFAULTSIZE, the function uses the SM_CYICON or SM_CYCURSOR system metric value to set the height. If this parameter is zero and LR_DEFAULTSIZE is not used, the function uses the actual resource height.</para>
        /// </param>
        /// <param name="fuLoad">
        /// <para>This parameter can be one or more of the const UI.WindowsAndMessaging.LOAD_IMAGE_FLAGS values.</para>
        /// </param>
        /// <returns>
        /// <para>If the function succeeds, the return value is the handle of the newly loaded image.</para>
        /// <para>If the function fails, the return value is NULL. To get extended error information, call GetLastError.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "LoadImageW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe global::Windows.Win32.Foundation.HANDLE LoadImage(global::Windows.Win32.Foundation.HINSTANCE hInst, global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.UI.WindowsAndMessaging.GDI_IMAGE_TYPE type, int cx, int cy, global::Windows.Win32.UI.Controls.IMAGE_FLAGS fuLoad);

        /// <summary>
        /// Pins the image name and borrows the module handle only for the duration of the native
        /// call. A null hInst is passed as zero, which is the form used for loading from a file or
        /// loading an OEM image.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe DestroyImageSafeHandle LoadImage(SafeHandle hInst, string name, global::Windows.Win32.UI.WindowsAndMessaging.GDI_IMAGE_TYPE type, int cx, int cy, global::Windows.Win32.UI.Controls.IMAGE_FLAGS fuLoad)
        {
            bool addRef = false;
            try
            {
                fixed (char* name2 = name)
                {
                    global::Windows.Win32.Foundation.HINSTANCE hInst2;
                    if (hInst != null)
                    {
                        hInst!.DangerousAddRef(ref addRef);
                        hInst2 = (global::Windows.Win32.Foundation.HINSTANCE)hInst!.DangerousGetHandle();
                    }
                    else
                    {
                        hInst2 = default;
                    }
                    // The returned image is wrapped with ownership unless it is shared, which the
                    // system frees; a zero result marks failure and leaves the wrapper invalid.
                    return new DestroyImageSafeHandle((IntPtr)LoadImage(hInst2, (PCWSTR)name2, type, cx, cy, fuLoad), type,
                        ownsHandle: (fuLoad & global::Windows.Win32.UI.Controls.IMAGE_FLAGS.LR_SHARED) == 0);
                }
            }
            finally
            {
                if (addRef)
                {
                    hInst!.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Sends the specified message to a window or windows. The SendMessage function calls the window procedure for the specified window and does not return until the window procedure has processed the message.
        /// </summary>
        /// <param name="hWnd">A handle to the window whose window procedure will receive the message. If this parameter is HWND_BROADCAST ((HWND)0xffff), the message is sent to all top-level windows in the system, including disabled or invisible unowned windows, overlapped windows, and pop-up windows; but the message is not sent to child windows.
        /// Message sending is subject to UIPI. The thread of a process can send messages only to message queues of threads in processes of lesser or equal integrity level.
        /// </param>
        /// <param name="Msg">The message to be sent.
        /// For lists of the system-provided messages, see System-Defined Messages.</param>
        /// <param name="wParam">Additional message-specific information.</param>
        /// <param name="lParam">Additional message-specific information.</param>
        /// <returns>The return value specifies the result of the message processing; it depends on the message sent.</returns>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "SendMessageW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Foundation.LRESULT SendMessage(global::Windows.Win32.Foundation.HWND hWnd, uint Msg, global::Windows.Win32.Foundation.WPARAM wParam, global::Windows.Win32.Foundation.LPARAM lParam);

        /// <summary>
        /// <para>Changes an attribute of the specified window. The function also sets the 32-bit (long) value at the specified offset into the extra window memory.</para>
        /// </summary>
        /// <param name="hWnd">The window to be changed.</param>
        /// <param name="nIndex">The zero-based offset to the value to be set. Valid values are in the range zero through the number of bytes of extra window memory, minus the size of an integer. To set any other value, specify one of the following values.</param>
        /// <param name="dwNewLong">The replacement value.</param>
        /// <returns>
        /// <para>If the function succeeds, the return value is the previous value of the specified 32-bit integer.</para>
        /// <para>If the function fails, the return value is zero. To get extended error information, call GetLastError.</para>
        /// <para>If the previous value of the specified 32-bit integer is zero and the function succeeds, the return value is zero, but the function does not clear the last error information. This makes it difficult to determine success or failure. To deal with this, you should clear the last error information by calling SetLastError with 0 before calling SetWindowLong. Then, function failure can be indicated by a return value of zero and a GetLastError result that is nonzero.</para>
        /// </returns>
        /// <remarks>
        /// <para class="note">
        /// Reserve extra window memory for a window in the <c>WNDCLASSEX</c> structure before calling the <c>CreateWindow</c> or <c>CreateWindowEx</c> function to create the window.
        /// To write code that is compatible with both 32-bit and 64-bit versions of Windows, use SetWindowLongPtr. When compiling for 32-bit Windows, SetWindowLongPtr is defined as a call to the SetWindowLong function.
        /// </para>
        /// </remarks>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "SetWindowLongW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern int SetWindowLong(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_LONG_PTR_INDEX nIndex, int dwNewLong);

        /// <summary>
        /// Retrieves information about the specified window. The function also retrieves the 32-bit (long) value at the specified offset into the extra window memory.
        /// </summary>
        /// <param name="hWnd">The handle to the window and, indirectly, the class to which the window belongs.</param>
        /// <param name="nIndex">The zero-based offset to the value to be retrieved. Valid values are in the range zero through the number of bytes of extra window memory, minus four; for example, if you specified 12 or more bytes of extra memory, a value of 8 would be an index to the third 32-bit integer. To retrieve any other value, specify one of the values listed below.</param>
        /// <returns>
        /// <para>If the function succeeds, the return value is the requested 32-bit value.</para>
        /// <para>If the function fails, the return value is zero. To get extended error information, call GetLastError.</para>
        /// </returns>
        /// <remarks>
        /// <para>To write code that is compatible with both 32-bit and 64-bit versions of Windows, use GetWindowLongPtr.</para>
        /// </remarks>
        [global::System.Runtime.InteropServices.DllImport("User32", EntryPoint = "GetWindowLongW", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern int GetWindowLong(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_LONG_PTR_INDEX nIndex);

        /// <summary>
        /// <para>Retrieves the specified system metric or system configuration setting. Note that all dimensions retrieved by <c>GetSystemMetrics</c> are in pixels.</para>
        /// </summary>
        /// <param name="nIndex">
        /// The system metric or configuration setting to be retrieved. This parameter can be one of Windows.Win32.WindowsAndMessaging.SYSTEM_METRICS_INDEX
        /// </param>
        /// <returns>
        /// <para>If the function succeeds, the return value is the requested system metric or configuration flag.</para>
        /// <para>If the function fails, the return value is 0. <c>GetLastError</c> does not provide extended error information.</para>
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern int GetSystemMetrics(global::Windows.Win32.UI.WindowsAndMessaging.SYSTEM_METRICS_INDEX nIndex);

        /// <summary>
        /// <para>Enumerates display monitors (including invisible pseudo-monitors associated with the mirroring drivers) that intersect a region formed by the intersection of a specified clipping rectangle and the visible region of a device context. EnumDisplayMonitors calls an application-defined MonitorEnumProc callback function once for each monitor that is enumerated. Note that GetSystemMetrics (SM_CMONITORS) counts only the display monitors.</para>
        /// </summary>
        /// <param name="hdc">
        /// <para>A handle to a display device context that defines the visible region of interest.</para>
        /// <para>If this parameter is NULL, the hdcMonitor parameter passed to the callback function will be NULL, and the visible region of interest is the virtual screen that encompasses all the displays on the desktop.</para>
        /// </param>
        /// <param name="lprcClip">
        /// A pointer to a RECT structure that specifies a clipping rectangle. The region of interest is the intersection of the clipping rectangle with the visible region specified by hdc.
        /// </param>
        /// <param name="lpfnEnum">A pointer to a MonitorEnumProc callback function to be called for each monitor enumerated.</param>
        /// <param name="dwData">Application-defined data that EnumDisplayMonitors passes directly to the enumeration function.</param>
        /// <returns>
        /// If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe bool EnumDisplayMonitors(global::Windows.Win32.Graphics.Gdi.HDC hdc, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Foundation.RECT* lprcClip, global::Windows.Win32.Graphics.Gdi.MONITORENUMPROC lpfnEnum, global::Windows.Win32.Foundation.LPARAM dwData);

        /// <summary>
        /// Retrieves the show state and the restored, minimized, and maximized positions of the specified window.
        /// </summary>
        /// <param name="hWnd">
        /// <para>A handle to the window.</para>
        /// </param>
        /// <param name="lpwndpl">
        /// <para>A pointer to the WINDOWPLACEMENT structure that receives the show state and position information.</para>
        /// <para>Before calling GetWindowPlacement, set the length member to sizeof(WINDOWPLACEMENT). GetWindowPlacement fails if lpwndpl-&gt;length is not set correctly.</para>
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero. To get extended error information, call GetLastError.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe bool GetWindowPlacement(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.WINDOWPLACEMENT* lpwndpl);

        /// <summary>
        /// Set the length member before the call or the native function fails; the structure is
        /// filled in place through the pinned reference.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe bool GetWindowPlacement(global::Windows.Win32.Foundation.HWND hWnd, ref global::Windows.Win32.UI.WindowsAndMessaging.WINDOWPLACEMENT lpwndpl)
        {
            fixed (WINDOWPLACEMENT* lpwndpl2 = &lpwndpl)
            {
                return GetWindowPlacement(hWnd, lpwndpl2);
            }
        }

        /// <summary>
        /// <para>Sets the show state and the restored, minimized, and maximized positions of the specified window.</para>
        /// </summary>
        /// <param name="hWnd">
        /// <para>A handle to the window.</para>
        /// </param>
        /// <param name="lpwndpl">
        /// <para>A pointer to a WINDOWPLACEMENT structure that specifies the new show state and window positions.</para>
        /// <para>Before calling SetWindowPlacement, set the length member of the WINDOWPLACEMENT structure to sizeof(WINDOWPLACEMENT). SetWindowPlacement fails if the length member is not set correctly.</para>
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero. To get extended error information, call GetLastError.
        /// </returns>
        [global::System.Runtime.InteropServices.DllImport("User32", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static extern unsafe bool SetWindowPlacement(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.WINDOWPLACEMENT* lpwndpl);

        /// <summary>
        /// Passed with in, so the structure is only read; its length member must still be set
        /// correctly.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe bool SetWindowPlacement(global::Windows.Win32.Foundation.HWND hWnd, in global::Windows.Win32.UI.WindowsAndMessaging.WINDOWPLACEMENT lpwndpl)
        {
            fixed (WINDOWPLACEMENT* lpwndpl2 = &lpwndpl)
            {
                return SetWindowPlacement(hWnd, lpwndpl2);
            }
        }
    }
}
