/*
 * Declares a COM interface for a native pixel-shader object carrying the four device-child
 * methods, redeclared with new in vtable order. Casting a wrapped native object to this type
 * triggers QueryInterface with the Guid below.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// InterfaceIsIUnknown means the vtable holds IUnknown's three slots followed directly by the
/// declared methods, with no IDispatch slots in between.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("EA82E40D-51DC-4F33-93D4-DB7C9125AE8C")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11PixelShader : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);
}
