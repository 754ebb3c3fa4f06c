/*
 * Declares a COM interface for a native predicate object that adds no methods of its own. It
 * restates the device-child and query members in the same order as ID3D11Query, so both interfaces
 * share one slot layout: GetDataSize in slot 7 and GetDesc in slot 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("9EB576DD-9F77-4D86-81AA-8BAB5FE490E2")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11Predicate : ID3D11DeviceChild, ID3D11Asynchronous, ID3D11Query
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// These last two members take new here because ID3D11Query also declares them. Without the
    /// redeclaration, they would be missing from this interface's vtable.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new uint GetDataSize();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    new unsafe void GetDesc(D3D11_QUERY_DESC* pDesc);
}
