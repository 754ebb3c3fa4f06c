/*
 * Root DXGI interface. Its four methods occupy the slots right after IUnknown, which is why each
 * derived interface here redeclares them first.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;


namespace Windows.Win32.Graphics.Dxgi
{
    [ComImport]
    [Guid("AEC22FB8-76F3-4639-9BE0-28EB43A67A2E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDXGIObject
    {
        unsafe void SetPrivateData([In] Guid* Name, [In] uint DataSize, [In] void* pData);
        unsafe void SetPrivateDataInterface([In] Guid* Name, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        /// <summary>
        /// pDataSize is in and out: the buffer size goes in, and the stored size comes back.
        /// </summary>
        unsafe void GetPrivateData([In] Guid* Name, [In, Out] uint* pDataSize, [Out] void* pData);
        /// <summary>
        /// riid selects which parent interface is returned as an IUnknown-marshaled object.
        /// </summary>
        unsafe void GetParent([In] Guid* riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppParent);
    }
}
