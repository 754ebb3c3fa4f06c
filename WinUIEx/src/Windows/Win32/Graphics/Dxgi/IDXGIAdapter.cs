/*
 * Adapter interface bound by COM vtable order. The redeclared IDXGIObject methods fill the first
 * slots after IUnknown, and the adapter's own three methods follow.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;


namespace Windows.Win32.Graphics.Dxgi
{
    [ComImport]
    [Guid("2411E7E1-12AC-4CCF-BD14-9798E8534DC0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDXGIAdapter : IDXGIObject
    {
        new unsafe void SetPrivateData(Guid* Name, uint DataSize, void* pData);
        new unsafe void SetPrivateDataInterface(Guid* Name, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        new unsafe void GetPrivateData(Guid* Name, uint* pDataSize, void* pData);
        new unsafe void GetParent(Guid* riid, [MarshalAs(UnmanagedType.IUnknown)][Out] out object ppParent);
        /// <summary>
        /// Without PreserveSig, a failing HRESULT is thrown as an exception instead of returned; an
        /// index past the last output is one such failure.
        /// </summary>
        void EnumOutputs(uint Output, out IDXGIOutput ppOutput);
        unsafe void GetDesc(DXGI_ADAPTER_DESC* pDesc);
        unsafe void CheckInterfaceSupport(Guid* InterfaceName, long* pUMDVersion);
    }
}
