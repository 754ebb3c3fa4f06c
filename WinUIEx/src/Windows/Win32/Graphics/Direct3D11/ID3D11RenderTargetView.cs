/*
 * Declares a COM interface for a native render-target view. It restates the device-child methods
 * in slots 3–6, GetResource from ID3D11View in slot 7, and its own GetDesc in slot 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("DFDBA067-0B8D-4865-875B-D7B4516CC164")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11RenderTargetView : ID3D11DeviceChild, ID3D11View
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// The new modifier is needed because ID3D11View also declares GetResource. The redeclaration
    /// keeps the slot position the same across view interfaces.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetResource(out ID3D11Resource ppResource);

    /// <summary>
    /// Fills a caller-provided D3D11_RENDER_TARGET_VIEW_DESC through the pointer. PreserveSig means
    /// the native call returns nothing to check.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    unsafe void GetDesc(D3D11_RENDER_TARGET_VIEW_DESC* pDesc);
}
