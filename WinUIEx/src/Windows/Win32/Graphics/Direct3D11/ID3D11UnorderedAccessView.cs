/*
 * Declares a COM interface for a native unordered-access view. It follows the shared view layout:
 * device-child methods in slots 3–6, GetResource in slot 7 and GetDesc in slot 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("28ACF509-7F5C-48F6-8611-F316010A6380")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11UnorderedAccessView : ID3D11DeviceChild, ID3D11View
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// The new modifier hides the ID3D11View declaration, and the member is listed again so it
    /// appears in this interface's vtable.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetResource(out ID3D11Resource ppResource);

    /// <summary>
    /// Fills a caller-supplied D3D11_UNORDERED_ACCESS_VIEW_DESC. No error is returned or thrown,
    /// because of PreserveSig.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    unsafe void GetDesc(D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc);
}
