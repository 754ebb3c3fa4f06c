/*
 * Declares the COM interface of a DXGI surface so managed code can call into its vtable. The first
 * five members restate the inherited base methods with `new`, so the declared order matches the
 * native slot order. `Map` gives CPU access to the surface's pixels and must be paired with a
 * later `Unmap`.
 */
using System;
using System.Runtime.InteropServices;

namespace Windows.Win32.Graphics.Dxgi;

[ComImport, Guid("CAFCB56C-6AC3-4889-BF47-9E23BBD260EC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
internal interface IDXGISurface : IDXGIObject, IDXGIDeviceSubObject
{
    /// <summary>
    /// Declaration order is the vtable order: reordering or dropping any of these lines would make
    /// later calls land on the wrong native slot. Without PreserveSig, a failing HRESULT is raised
    /// as an exception instead of returned.
    /// </summary>
    new unsafe void SetPrivateData([In] Guid* Name, [In] uint DataSize, [In, Optional] void* pData);
    new unsafe void SetPrivateDataInterface([In] Guid* Name, [MarshalAs(UnmanagedType.IUnknown), In, Optional] object? pUnknown);
    new unsafe void GetPrivateData([In] Guid* Name, [In, Out] uint* pDataSize, [Out, Optional] void* pData);
    new unsafe void GetParent([In] Guid* riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppParent);
    new unsafe void GetDevice([In] Guid* riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppDevice);
    unsafe void GetDesc([Out] DXGI_SURFACE_DESC* pDesc);
    unsafe void Map([Out] DXGI_MAPPED_RECT* pLockedRect, [In] uint MapFlags);
    void Unmap();
}
