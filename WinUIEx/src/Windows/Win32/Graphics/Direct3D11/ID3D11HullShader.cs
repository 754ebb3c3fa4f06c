/*
 * Declares a COM interface for a native hull-shader object. It redeclares only the device-child
 * methods so that each one lands in its own vtable slot after IUnknown's. Calls go straight to the
 * native object through those slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("8E5C6061-628A-4C8E-8264-BBE45CB3D5DD")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11HullShader : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    /// <summary>
    /// Because pData is marked Optional, a C# caller can leave it out. A null pointer is then
    /// passed in its place.
    /// </summary>
    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);
}
