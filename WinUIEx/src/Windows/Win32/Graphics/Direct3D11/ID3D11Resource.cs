/*
 * Declares the COM interface that the texture interfaces build on. After the device-child methods
 * come three resource members, in slots 7, 8 and 9.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("DC8E63F3-D12B-4952-B47B-5E45026A862D")]
[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal interface ID3D11Resource : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    new void GetDevice(out ID3D11Device ppDevice);

    new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// This GetType takes a pointer, so a parameterless GetType() call on the interface still
    /// resolves to object.GetType and not to this native slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    unsafe void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension);

    /// <summary>
    /// The uint goes straight to native code. Because of PreserveSig, any outcome is neither
    /// reported nor thrown.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetEvictionPriority(uint EvictionPriority);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    uint GetEvictionPriority();
}
