/*
 * Declares a COM interface for a native query object. The device-child methods sit in slots 3–6,
 * and the query's own members follow in slots 7 and 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("D6C00747-87B7-425E-B84D-44D108560AFD")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11Query : ID3D11DeviceChild, ID3D11Asynchronous
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// Under PreserveSig, the uint comes back as the native return value itself rather than being
    /// read as an HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    uint GetDataSize();

    /// <summary>
    /// The caller supplies memory for the struct, for example the address of a local
    /// D3D11_QUERY_DESC, and the native code fills it in.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    unsafe void GetDesc(D3D11_QUERY_DESC* pDesc);
}
