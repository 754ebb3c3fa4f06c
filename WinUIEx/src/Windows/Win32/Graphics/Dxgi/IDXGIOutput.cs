/*
 * Monitor output interface covering description, display-mode listing and matching, vblank waits,
 * exclusive ownership, gamma ramps, scanout surfaces and frame statistics. After the four
 * IDXGIObject slots, its methods follow native order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using WinRT;


namespace Windows.Win32.Graphics.Dxgi
{
    [ComImport]
    [Guid("AE02EEDB-C735-4690-8D52-5A8DC20213AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDXGIOutput : IDXGIObject
    {
        new unsafe void SetPrivateData(Guid* Name, uint DataSize, void* pData);
        new unsafe void SetPrivateDataInterface(Guid* Name, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        new unsafe void GetPrivateData(Guid* Name, uint* pDataSize, void* pData);
        new unsafe void GetParent(Guid* riid, [MarshalAs(UnmanagedType.IUnknown)][Out] out object ppParent);
        unsafe void GetDesc(DXGI_OUTPUT_DESC* pDesc);
        /// <summary>
        /// Typically called twice: first with pDesc null to read the count into pNumModes, then
        /// with a buffer of that many DXGI_MODE_DESC entries.
        /// </summary>
        unsafe void GetDisplayModeList(DXGI_FORMAT EnumFormat, uint Flags, uint* pNumModes, [Optional] DXGI_MODE_DESC* pDesc);
        /// <summary>
        /// pConcernedDevice is passed as IUnknown; the closest mode is written into caller-owned
        /// memory.
        /// </summary>
        unsafe void FindClosestMatchingMode(DXGI_MODE_DESC* pModeToMatch, DXGI_MODE_DESC* pClosestMatch, [MarshalAs(UnmanagedType.IUnknown)]object pConcernedDevice);
        void WaitForVBlank();
        /// <summary>
        /// Ownership taken here is handed back through ReleaseOwnership.
        /// </summary>
        void TakeOwnership([MarshalAs(UnmanagedType.IUnknown)] object pDevice, BOOL Exclusive);

        /// <summary>
        /// PreserveSig on a void method means no HRESULT is checked, so a release failure never
        /// becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ReleaseOwnership();

        unsafe void GetGammaControlCapabilities(DXGI_GAMMA_CONTROL_CAPABILITIES* pGammaCaps);
        unsafe void SetGammaControl(DXGI_GAMMA_CONTROL* pArray);
        unsafe void GetGammaControl(DXGI_GAMMA_CONTROL* pArray);
        void SetDisplaySurface(IDXGISurface pScanoutSurface);
        void GetDisplaySurfaceData(IDXGISurface pDestination);
        /// <summary>
        /// Fills a DXGI_FRAME_STATISTICS that the caller owns and points to.
        /// </summary>
        unsafe void GetFrameStatistics(DXGI_FRAME_STATISTICS* pStats);
    }
}
