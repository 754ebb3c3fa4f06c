/*
 * Device interface whose vtable holds the four IDXGIObject methods, then the device's adapter,
 * surface, residency and GPU-priority calls, in that order.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;


namespace Windows.Win32.Graphics.Dxgi
{
    [ComImport]
    [Guid("54EC77FA-1377-44E6-8C32-88FD5F44C84C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDXGIDevice : IDXGIObject
    {
        new unsafe void SetPrivateData(Guid* Name, uint DataSize, void* pData);
        new unsafe void SetPrivateDataInterface(Guid* Name, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        new unsafe void GetPrivateData(Guid* Name, uint* pDataSize, void* pData);
        new unsafe void GetParent(Guid* riid, [MarshalAs(UnmanagedType.IUnknown)][Out] out object ppParent);
        void GetAdapter(out IDXGIAdapter pAdapter);
        /// <summary>
        /// Creates NumSurfaces surfaces from one description; pSharedResource may be null when no
        /// shared handle is involved.
        /// </summary>
        unsafe void CreateSurface(DXGI_SURFACE_DESC* pDesc, uint NumSurfaces, uint Usage, [Optional] DXGI_SHARED_RESOURCE* pSharedResource, out IDXGISurface ppSurface);
        /// <summary>
        /// The managed array is marshaled as IUnknown pointers. The status buffer needs at least
        /// NumResources entries, one written per resource.
        /// </summary>
        unsafe void QueryResourceResidency([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.IUnknown)] object[] ppResources, DXGI_RESIDENCY* pResidencyStatus, uint NumResources);
        void SetGPUThreadPriority(int Priority);
        unsafe void GetGPUThreadPriority(int* pPriority);
    }
}
