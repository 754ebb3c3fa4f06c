/*
 * Declares the DXGI swap chain's COM interface so presentation, buffer access, resizing and
 * full-screen control can be called from managed code. Calls go through vtable slots in
 * declaration order. The inherited base methods come first and are restated with `new`, followed
 * by the swap chain's own methods.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Dxgi
{
	[ComImport, Guid("310d36a0-d2e7-4c0a-aa04-6a9d23b8886a"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IDXGISwapChain : IDXGIObject, IDXGIDeviceSubObject
	{
        /// <summary>
        /// Restating inherited members is required for ComImport interfaces that derive from
        /// others; this list must keep the base order exactly.
        /// </summary>
        new unsafe void SetPrivateData([In] Guid* Name, [In] uint DataSize, [In, Optional] void* pData);
        new unsafe void SetPrivateDataInterface([In] Guid* Name, [MarshalAs(UnmanagedType.IUnknown), In, Optional] object? pUnknown);
        new unsafe void GetPrivateData([In] Guid* Name, [In, Out] uint* pDataSize, [Out, Optional] void* pData);
        new unsafe void GetParent([In] Guid* riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppParent);
        new unsafe void GetDevice([In] Guid* riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppDevice);
        void Present([In] uint SyncInterval, [In] uint Flags);
        /// <summary>
        /// The buffer comes back as an IUnknown-marshalled object; the caller casts it to the
        /// interface named by `riid`, such as IDXGISurface.
        /// </summary>
        unsafe void GetBuffer([In] uint Buffer, [In] Guid* riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppSurface);
        void SetFullscreenState([In] BOOL Fullscreen, [In, Optional] IDXGIOutput? pTarget);
        /// <summary>
        /// `ppTarget` is marshalled as a nullable managed interface, so a swap chain that is not
        /// full screen can return null there.
        /// </summary>
        unsafe void GetFullscreenState([Out, Optional] BOOL* pFullscreen, [Out] out IDXGIOutput? ppTarget);
        unsafe void GetDesc([Out] DXGI_SWAP_CHAIN_DESC* pDesc);
        void ResizeBuffers([In] uint BufferCount, [In] uint Width, [In] uint Height, [In] DXGI_FORMAT NewFormat, [In] uint SwapChainFlags);
        unsafe void ResizeTarget([In] DXGI_MODE_DESC* pNewTargetParameters);
        void GetContainingOutput([Out] out IDXGIOutput ppOutput);
        unsafe void GetFrameStatistics([Out] DXGI_FRAME_STATISTICS* pStats);
        unsafe void GetLastPresentCount([Out] uint* pLastPresentCount);
    }
}
