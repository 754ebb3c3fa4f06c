/*
 * Declares the base COM interface for the view types. It restates the device-child methods and
 * adds GetResource in slot 7, which derived views redeclare to keep the same position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("839D1216-BB2E-412B-B7F4-A9DBEBE08ED1")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11View : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// PreserveSig means nothing is checked on return. The native resource pointer comes back
    /// through the out parameter, wrapped as a managed object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetResource(out ID3D11Resource ppResource);
}
