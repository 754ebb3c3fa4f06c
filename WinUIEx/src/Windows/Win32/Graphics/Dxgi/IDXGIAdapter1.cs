/*
 * Extended adapter interface that repeats IDXGIAdapter's seven slots in the same order, then adds
 * GetDesc1. The listed bases only enable casts; the vtable comes from the members declared here.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;


namespace Windows.Win32.Graphics.Dxgi
{
    [ComImport]
    [Guid("29038F61-3839-4626-91FD-086879011A05")]
    [SupportedOSPlatform("windows6.1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDXGIAdapter1 : IDXGIObject, IDXGIAdapter
    {
        new unsafe void SetPrivateData(Guid* Name, uint DataSize, void* pData);
        new unsafe void SetPrivateDataInterface(Guid* Name, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        new unsafe void GetPrivateData(Guid* Name, uint* pDataSize, void* pData);
        new unsafe void GetParent(Guid* riid, [MarshalAs(UnmanagedType.IUnknown)][Out] out object ppParent);
        new void EnumOutputs(uint Output, out IDXGIOutput ppOutput);
        new unsafe void GetDesc(DXGI_ADAPTER_DESC* pDesc);
        new unsafe void CheckInterfaceSupport(Guid* InterfaceName, long* pUMDVersion);
        /// <summary>
        /// Declared last so its slot follows CheckInterfaceSupport; reordering any line above would
        /// call a different native method.
        /// </summary>
        unsafe void GetDesc1(DXGI_ADAPTER_DESC1* pDesc);
    }
}
