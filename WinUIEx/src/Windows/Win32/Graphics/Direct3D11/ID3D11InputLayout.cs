/*
 * Declares a COM interface for a native input-layout object that offers only the device-child
 * methods. Each method is redeclared with new because the runtime does not carry inherited members
 * of ComImport interfaces into this interface's vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("E4819DDC-4CF0-4025-BD26-5DE82A3E07B7")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11InputLayout : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    /// <summary>
    /// MarshalAs IUnknown makes the runtime pass the managed object to native code as an IUnknown
    /// pointer, not an IDispatch pointer.
    /// </summary>
    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);
}
