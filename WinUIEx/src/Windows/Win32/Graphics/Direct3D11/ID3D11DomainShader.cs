/*
 * Declares a COM interface for a native domain-shader object that exposes only the four
 * device-child methods. A C# cast to this type asks the native object for it through
 * QueryInterface with the Guid below. The inherited methods are redeclared with new because the
 * runtime lays out only this interface's own declared members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("F582C508-0F36-490C-9977-31EECE268CFA")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11DomainShader : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    /// <summary>
    /// Without PreserveSig, the runtime treats the native return as an HRESULT. It throws an
    /// exception for a failure code instead of returning it.
    /// </summary>
    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);
}
