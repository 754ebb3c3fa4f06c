/*
 * Declares a COM interface for a native geometry-shader object carrying the device-child methods.
 * The methods are redeclared in order, so the runtime maps them to the vtable slots that follow
 * IUnknown's three: GetDevice goes to slot 3 and SetPrivateDataInterface to slot 6.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("38325B96-EFFB-4022-BA02-2E795B70275C")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11GeometryShader : ID3D11DeviceChild
{
    /// <summary>
    /// PreserveSig passes the native void return straight through, with no HRESULT check. The out
    /// parameter arrives as an interface pointer that the runtime wraps in a managed object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);
}
