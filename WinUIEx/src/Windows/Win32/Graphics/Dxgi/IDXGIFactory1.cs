/*
 * Extends the factory with EnumAdapters1 and IsCurrent. Every IDXGIFactory slot is restated first
 * because an imported interface's vtable holds only the members it declares itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using WinRT;


namespace Windows.Win32.Graphics.Dxgi
{
    [ComImport]
    [Guid("770AAE78-F26F-4DBA-A829-253C83D1B387")]
    [SupportedOSPlatform("windows6.1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDXGIFactory1 : IDXGIObject, IDXGIFactory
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
        /// <summary>
        /// Same zero-based enumeration as EnumAdapters, but it yields IDXGIAdapter1 so GetDesc1 is
        /// reachable.
        /// </summary>
        void EnumAdapters1(uint Adapter, out IDXGIAdapter1 ppAdapter);

        /// <summary>
        /// PreserveSig returns the native BOOL directly instead of treating it as an HRESULT. False
        /// means the factory no longer reflects the current adapters and should be recreated.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        BOOL IsCurrent();
    }
}
