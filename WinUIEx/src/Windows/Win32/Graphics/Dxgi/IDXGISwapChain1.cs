/*
 * Declares the COM interface for the newer DXGI swap chain. It restates every base slot and then
 * adds members for descriptors, target handles, presentation with parameters, background color and
 * rotation. The new members follow the fifteen restated ones, so the vtable layout depends on
 * keeping that whole sequence in order. All members except one turn a failing HRESULT into an
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Dxgi
{
	/// <summary>
	/// The platform attribute makes the analyzer warn at call sites that are not guarded by a
	/// Windows 8 or later check.
	/// </summary>
	[ComImport, Guid("790a45f7-0d42-4876-983a-0a55cfe6f4aa"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
	internal unsafe interface IDXGISwapChain1 : IDXGIObject, IDXGIDeviceSubObject, IDXGISwapChain
	{
		/// <summary>
		/// This and the following fourteen lines must match IDXGISwapChain's declaration order, or
		/// every new slot below would shift.
		/// </summary>
		new void SetPrivateData([In] Guid* Name, [In] uint DataSize, [In, Optional] void* pData);
		new void SetPrivateDataInterface([In] Guid* Name, [MarshalAs(UnmanagedType.IUnknown), In, Optional] object? pUnknown);
		new void GetPrivateData([In] Guid* Name, [In, Out] uint* pDataSize, [Out, Optional] void* pData);
		new void GetParent([In] Guid* riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppParent);
		new void GetDevice([In] Guid* riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppDevice);
		new void Present([In] uint SyncInterval, [In] uint Flags);
		new void GetBuffer([In] uint Buffer, [In] Guid* riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppSurface);
		new void SetFullscreenState([In] BOOL Fullscreen, [In, Optional] IDXGIOutput? pTarget);
		new void GetFullscreenState([Out, Optional] BOOL* pFullscreen, [Out] out IDXGIOutput? ppTarget);
		new void GetDesc([Out] DXGI_SWAP_CHAIN_DESC* pDesc);
		new void ResizeBuffers([In] uint BufferCount, [In] uint Width, [In] uint Height, [In] DXGI_FORMAT NewFormat, [In] uint SwapChainFlags);
		new void ResizeTarget([In] DXGI_MODE_DESC* pNewTargetParameters);
		new void GetContainingOutput([Out] out IDXGIOutput ppOutput);
		new void GetFrameStatistics([Out] DXGI_FRAME_STATISTICS* pStats);
		new void GetLastPresentCount([Out] uint* pLastPresentCount);
		void GetDesc1([Out] DXGI_SWAP_CHAIN_DESC1* pDesc);
		void GetFullscreenDesc([Out] DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pDesc);
		/// <summary>
		/// Only a swap chain created for a window handle yields a meaningful HWND here; a
		/// core-window-based one does not.
		/// </summary>
		void GetHwnd([Out] HWND* pHwnd);
		void GetCoreWindow([In] Guid* refiid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);
		void Present1([In] uint SyncInterval, [In] uint PresentFlags, [In] DXGI_PRESENT_PARAMETERS* pPresentParameters);
		/// <summary>
		/// PreserveSig returns the native BOOL directly, so no exception is thrown and the caller
		/// tests it for nonzero.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		BOOL IsTemporaryMonoSupported();
		void GetRestrictToOutput([Out] out IDXGIOutput ppRestrictToOutput);
		void SetBackgroundColor([In] DXGI_RGBA* pColor);
		void GetBackgroundColor([Out] DXGI_RGBA* pColor);
		void SetRotation([In] DXGI_MODE_ROTATION Rotation);
		void GetRotation([Out] DXGI_MODE_ROTATION* pRotation);
	}
}
