/*
 * Declares a COM interface for a native shader-resource view, sharing the view slot layout. The
 * device-child methods take slots 3–6, GetResource takes slot 7, and GetDesc takes slot 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("B0E06FE0-8192-4E1A-B1CA-36D7414710B2")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11ShaderResourceView : ID3D11DeviceChild, ID3D11View
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// Redeclared because ID3D11View also defines it. The runtime wraps the returned native pointer
    /// in a managed ID3D11Resource object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetResource(out ID3D11Resource ppResource);

    /// <summary>
    /// The caller passes the address of a D3D11_SHADER_RESOURCE_VIEW_DESC, which the native code
    /// fills in.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    unsafe void GetDesc(D3D11_SHADER_RESOURCE_VIEW_DESC* pDesc);
}
