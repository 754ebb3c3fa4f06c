/*
 * Factory interface that adds swap-chain creation from DXGI_SWAP_CHAIN_DESC1 for a window handle,
 * a core window or composition, plus stereo and occlusion status notifications. Its vtable repeats
 * the IDXGIObject, IDXGIFactory and IDXGIFactory1 members in their original order before its own,
 * so inserting or reordering a declaration shifts every later call to a different native slot.
 * Each Register method writes a cookie, and the matching Unregister call takes it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.SystemServices;
using WinRT;

using static Windows.Win32.PInvoke;


namespace Windows.Win32.Graphics.Dxgi
{
    [ComImport]
    [Guid("50C83A1C-E072-4C48-87B0-3630FA36A6D0")]
    [SupportedOSPlatform("windows8.0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDXGIFactory2 : IDXGIObject, IDXGIFactory, IDXGIFactory1
    {
        new unsafe void SetPrivateData(Guid* Name, uint DataSize, void* pData);
        new unsafe void SetPrivateDataInterface(Guid* Name, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        new unsafe void GetPrivateData(Guid* Name, uint* pDataSize, void* pData);
        new unsafe void GetParent(Guid* riid, [MarshalAs(UnmanagedType.IUnknown)][Out] out object ppParent);
        new void EnumAdapters(uint Adapter, out IDXGIAdapter ppAdapter);
        new void MakeWindowAssociation(HWND WindowHandle, uint Flags);
        new unsafe void GetWindowAssociation(HWND* pWindowHandle);
        new unsafe void CreateSwapChain([MarshalAs(UnmanagedType.IUnknown)] object pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, out IDXGISwapChain ppSwapChain);
        new void CreateSoftwareAdapter(HINSTANCE Module, out IDXGIAdapter ppAdapter);
        new void EnumAdapters1(uint Adapter, out IDXGIAdapter1 ppAdapter);

        /// <summary>
        /// Redeclared with the same PreserveSig attribute so the slot and raw BOOL return match
        /// IDXGIFactory1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new BOOL IsCurrent();

        /// <summary>
        /// Returns the raw BOOL without HRESULT translation, like IsCurrent.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        BOOL IsWindowedStereoEnabled();

        /// <summary>
        /// pFullscreenDesc may be null for a windowed chain, and pRestrictToOutput may be null to
        /// allow any output; failures still throw.
        /// </summary>
        unsafe void CreateSwapChainForHwnd([MarshalAs(UnmanagedType.IUnknown)] object pDevice, HWND hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1? ppSwapChain);

        /// <summary>
        /// The core window is passed as IUnknown, and this call takes no fullscreen description.
        /// </summary>
        unsafe void CreateSwapChainForCoreWindow([MarshalAs(UnmanagedType.IUnknown)] object pDevice, [MarshalAs(UnmanagedType.IUnknown)] object pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1? ppSwapChain);

        unsafe void GetSharedResourceAdapterLuid(HANDLE hResource, LUID* pLuid);

        /// <summary>
        /// The window receives wMsg when stereo status changes. The cookie written to pdwCookie is
        /// what UnregisterStereoStatus needs.
        /// </summary>
        unsafe void RegisterStereoStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie);

        /// <summary>
        /// Signals hEvent instead of posting a message; it shares the same cookie and unregister
        /// path.
        /// </summary>
        unsafe void RegisterStereoStatusEvent(HANDLE hEvent, uint* pdwCookie);

        /// <summary>
        /// PreserveSig on a void method means no HRESULT is checked for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void UnregisterStereoStatus(uint dwCookie);

        /// <summary>
        /// Same cookie pattern as the stereo registration, but it reports occlusion changes and
        /// pairs with UnregisterOcclusionStatus.
        /// </summary>
        unsafe void RegisterOcclusionStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie);

        unsafe void RegisterOcclusionStatusEvent(HANDLE hEvent, uint* pdwCookie);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void UnregisterOcclusionStatus(uint dwCookie);

        /// <summary>
        /// Takes neither a window handle nor a fullscreen description; unlike the other creators,
        /// its out parameter is not marked nullable.
        /// </summary>
        unsafe void CreateSwapChainForComposition([MarshalAs(UnmanagedType.IUnknown)] object pDevice, DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain);
    }
}
