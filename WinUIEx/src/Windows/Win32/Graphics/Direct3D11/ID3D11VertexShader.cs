/*
 * Declares a COM interface for a native vertex-shader object that offers only the device-child
 * methods. They are redeclared with new in order, so calls reach vtable slots 3 through 6 right
 * after IUnknown's three.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("3B301D64-D678-4289-8897-22F8928B72F3")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11VertexShader : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    /// <summary>
    /// The Guid and the size travel as raw pointers, so the caller must supply addresses that stay
    /// fixed for the call, such as stack locals.
    /// </summary>
    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);
}
