/*
 * Base for objects owned by a device. After the four IDXGIObject slots, GetDevice returns the
 * owning device as the interface that riid names.
 */
using System;
using System.Runtime.InteropServices;



namespace Windows.Win32.Graphics.Dxgi{
    [ComImport]
    [Guid("3D3E0379-F9DE-4D58-BB6C-18D62992F1A6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDXGIDeviceSubObject : IDXGIObject
    {
        new unsafe void SetPrivateData(Guid* Name, uint DataSize, void* pData);
        new unsafe void SetPrivateDataInterface(Guid* Name, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        new unsafe void GetPrivateData(Guid* Name, uint* pDataSize, void* pData);
        new unsafe void GetParent(Guid* riid, [MarshalAs(UnmanagedType.IUnknown)][Out] out object ppParent);
        /// <summary>
        /// riid must point to a valid Guid during the call, and the result arrives as an
        /// IUnknown-marshaled object that the caller casts.
        /// </summary>
        unsafe void GetDevice(Guid* riid, [MarshalAs(UnmanagedType.IUnknown)][Out] out object ppDevice);
    }
}
