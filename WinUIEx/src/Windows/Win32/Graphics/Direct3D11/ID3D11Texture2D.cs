/*
 * Declares a COM interface for a native two-dimensional texture. It restates the device-child and
 * resource members with new and in the same order as ID3D11Resource, then adds a GetDesc of its
 * own. Its layout matches the 1D and 3D textures except for the description struct.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("6F15AAF2-D208-4E89-9AB4-489535D34F9C")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11Texture2D : ID3D11DeviceChild, ID3D11Resource
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// This is redeclared from ID3D11Resource and must keep slot 7. Reordering these members would
    /// route calls to the wrong native function.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new unsafe void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void SetEvictionPriority(uint EvictionPriority);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    new uint GetEvictionPriority();

    /// <summary>
    /// Call it like this: declare a local D3D11_TEXTURE2D_DESC desc, then call GetDesc(&amp;desc).
    /// The native code fills desc, and the call returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    unsafe void GetDesc(D3D11_TEXTURE2D_DESC* pDesc);
}
