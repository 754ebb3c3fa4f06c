/*
 * Factory interface that enumerates adapters, ties DXGI to a window and creates swap chains from
 * DXGI_SWAP_CHAIN_DESC. Its slots follow IDXGIObject's four, in declared order.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Win32.Foundation;


namespace Windows.Win32.Graphics.Dxgi
{
    [ComImport]
    [Guid("7B7166EC-21C7-44AE-B21A-C9AE321AE369")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDXGIFactory : IDXGIObject
    {
        new unsafe void SetPrivateData(Guid* Name, uint DataSize, void* pData);
        new unsafe void SetPrivateDataInterface(Guid* Name, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        new unsafe void GetPrivateData(Guid* Name, uint* pDataSize, void* pData);
        new unsafe void GetParent(Guid* riid, [MarshalAs(UnmanagedType.IUnknown)][Out] out object ppParent);
        /// <summary>
        /// Adapters are numbered from zero. Asking for one past the last raises an exception,
        /// because the HRESULT is not preserved.
        /// </summary>
        void EnumAdapters(uint Adapter, out IDXGIAdapter ppAdapter);
        void MakeWindowAssociation(HWND WindowHandle, uint Flags);
        unsafe void GetWindowAssociation(HWND* pWindowHandle);
        /// <summary>
        /// The device is passed as IUnknown, so any COM device object can be supplied without a
        /// typed interface.
        /// </summary>
        unsafe void CreateSwapChain([MarshalAs(UnmanagedType.IUnknown)] object pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, out IDXGISwapChain ppSwapChain);
        void CreateSoftwareAdapter(HINSTANCE Module, out IDXGIAdapter ppAdapter);
    }
}
