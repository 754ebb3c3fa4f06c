/*
 * Declares a COM interface for a native three-dimensional texture. Every inherited device-child
 * and resource member is redeclared with new, keeping slots 3 through 9, and the texture-specific
 * description reader follows in slot 10.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("037E866E-F56D-4357-A8AF-9DABBE6E250E")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11Texture3D : ID3D11DeviceChild, ID3D11Resource
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    new unsafe void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void SetEvictionPriority(uint EvictionPriority);

    /// <summary>
    /// Under PreserveSig, the returned uint is the priority itself and not an HRESULT to be
    /// checked.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new uint GetEvictionPriority();

    /// <summary>
    /// The native method writes a D3D11_TEXTURE3D_DESC into caller memory. The pointer must
    /// reference storage that stays fixed for the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    unsafe void GetDesc(D3D11_TEXTURE3D_DESC* pDesc);
}
