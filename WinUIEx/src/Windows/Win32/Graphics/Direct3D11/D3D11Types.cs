/*
 * Declares Direct3D 11 enumerations and structures as blittable types, so they pass to native
 * calls by pointer or value without marshalling. Sequential layout with native field types
 * reproduces each C layout, including padding, and unions are rebuilt with explicit field offsets.
 */
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi;

namespace Windows.Win32.Graphics.Direct3D11;

// Enumerations and structures of d3d11.h and d3dcommon.h that this library's interfaces take,
// with the native field order and sizes. Enumerations list no members: none is referenced here.

internal enum D3D_DRIVER_TYPE { }
/// <summary>
/// Though memberless, each enum has int's 4-byte size, so fields of these types keep the native
/// size and any native value can be cast in.
/// </summary>
internal enum D3D_FEATURE_LEVEL { }
internal enum D3D_PRIMITIVE_TOPOLOGY { }
internal enum D3D_SRV_DIMENSION { }
internal enum D3D11_BLEND { }
internal enum D3D11_BLEND_OP { }
internal enum D3D11_COMPARISON_FUNC { }
internal enum D3D11_COUNTER { }
internal enum D3D11_COUNTER_TYPE { }
internal enum D3D11_CULL_MODE { }
internal enum D3D11_DEPTH_WRITE_MASK { }
internal enum D3D11_DEVICE_CONTEXT_TYPE { }
internal enum D3D11_DSV_DIMENSION { }
internal enum D3D11_FEATURE { }
internal enum D3D11_FILL_MODE { }
internal enum D3D11_FILTER { }
internal enum D3D11_INPUT_CLASSIFICATION { }
internal enum D3D11_MAP { }
internal enum D3D11_QUERY { }
internal enum D3D11_RTV_DIMENSION { }
internal enum D3D11_STENCIL_OP { }
internal enum D3D11_UAV_DIMENSION { }

[global::System.Flags]
internal enum D3D11_BIND_FLAG : uint { }

[global::System.Flags]
internal enum D3D11_CPU_ACCESS_FLAG : uint { }

[global::System.Flags]
internal enum D3D11_CREATE_DEVICE_FLAG : uint { }

internal struct D3D11_BOX
{
    /// <summary>
    /// All three start coordinates come first, then the three ends, rather than a start and end per
    /// axis. The struct is 24 bytes.
    /// </summary>
    internal uint left;
    internal uint top;
    internal uint front;
    internal uint right;
    internal uint bottom;
    internal uint back;
}

internal struct D3D11_BUFFER_DESC
{
    internal uint ByteWidth;
    internal D3D11_USAGE Usage;
    internal D3D11_BIND_FLAG BindFlags;
    internal D3D11_CPU_ACCESS_FLAG CPUAccessFlags;
    internal D3D11_RESOURCE_MISC_FLAG MiscFlags;
    internal uint StructureByteStride;
}

/// <summary>
/// Two unions of two unsigned integers each.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
internal struct D3D11_BUFFER_RTV
{
    /// <summary>
    /// FirstElement and ElementOffset share bytes 0 to 3, and NumElements and ElementWidth share
    /// bytes 4 to 7. Setting ElementOffset to 16 therefore makes FirstElement read 16, and the
    /// struct is 8 bytes.
    /// </summary>
    [FieldOffset(0)] internal uint FirstElement;
    [FieldOffset(0)] internal uint ElementOffset;
    [FieldOffset(4)] internal uint NumElements;
    [FieldOffset(4)] internal uint ElementWidth;
}

[StructLayout(LayoutKind.Explicit)]
internal struct D3D11_BUFFER_SRV
{
    [FieldOffset(0)] internal uint FirstElement;
    [FieldOffset(0)] internal uint ElementOffset;
    [FieldOffset(4)] internal uint NumElements;
    [FieldOffset(4)] internal uint ElementWidth;
}

internal struct D3D11_BUFFEREX_SRV
{
    internal uint FirstElement;
    internal uint NumElements;
    internal uint Flags;
}

internal struct D3D11_BUFFER_UAV
{
    internal uint FirstElement;
    internal uint NumElements;
    internal uint Flags;
}

internal struct D3D11_CLASS_INSTANCE_DESC
{
    internal uint InstanceId;
    internal uint InstanceIndex;
    internal uint TypeId;
    internal uint ConstantBuffer;
    internal uint BaseConstantBufferOffset;
    internal uint BaseTexture;
    internal uint BaseSampler;
    /// <summary>
    /// BOOL keeps Created a 4-byte int, so the struct stays 32 bytes and blittable, which a .NET
    /// bool field would not.
    /// </summary>
    internal BOOL Created;
}

internal struct D3D11_COUNTER_DESC
{
    internal D3D11_COUNTER Counter;
    internal uint MiscFlags;
}

internal struct D3D11_COUNTER_INFO
{
    internal D3D11_COUNTER LastDeviceDependentCounter;
    internal uint NumSimultaneousCounters;
    /// <summary>
    /// Three bytes of padding follow the trailing byte, so the struct is 12 bytes.
    /// </summary>
    internal byte NumDetectableParallelUnits;
}

internal struct D3D11_DEPTH_STENCILOP_DESC
{
    internal D3D11_STENCIL_OP StencilFailOp;
    internal D3D11_STENCIL_OP StencilDepthFailOp;
    internal D3D11_STENCIL_OP StencilPassOp;
    internal D3D11_COMPARISON_FUNC StencilFunc;
}

internal struct D3D11_DEPTH_STENCIL_DESC
{
    internal BOOL DepthEnable;
    internal D3D11_DEPTH_WRITE_MASK DepthWriteMask;
    internal D3D11_COMPARISON_FUNC DepthFunc;
    internal BOOL StencilEnable;
    /// <summary>
    /// The two byte masks sit at offsets 16 and 17, then two padding bytes bring FrontFace to
    /// offset 20 and BackFace to 36, for 52 bytes in all.
    /// </summary>
    internal byte StencilReadMask;
    internal byte StencilWriteMask;
    internal D3D11_DEPTH_STENCILOP_DESC FrontFace;
    internal D3D11_DEPTH_STENCILOP_DESC BackFace;
}

internal struct D3D11_DEPTH_STENCIL_VIEW_DESC
{
    internal DXGI_FORMAT Format;
    internal D3D11_DSV_DIMENSION ViewDimension;
    internal uint Flags;
    internal _Anonymous_e__Union Anonymous;

    /// <summary>
    /// The view of the one dimension that ViewDimension names.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct _Anonymous_e__Union
    {
        /// <summary>
        /// Every member starts at offset 0, so writing one overwrites the others.
        /// </summary>
        [FieldOffset(0)] internal D3D11_TEX1D_DSV Texture1D;
        [FieldOffset(0)] internal D3D11_TEX1D_ARRAY_DSV Texture1DArray;
        [FieldOffset(0)] internal D3D11_TEX2D_DSV Texture2D;
        [FieldOffset(0)] internal D3D11_TEX2D_ARRAY_DSV Texture2DArray;
        [FieldOffset(0)] internal D3D11_TEX2DMS_DSV Texture2DMS;
        [FieldOffset(0)] internal D3D11_TEX2DMS_ARRAY_DSV Texture2DMSArray;
    }
}

internal struct D3D11_INPUT_ELEMENT_DESC
{
    /// <summary>
    /// This points to an 8-bit string that must stay valid while the description is in use. The
    /// struct is 32 bytes in 64-bit processes and 28 in 32-bit ones.
    /// </summary>
    internal PCSTR SemanticName;
    internal uint SemanticIndex;
    internal DXGI_FORMAT Format;
    internal uint InputSlot;
    internal uint AlignedByteOffset;
    internal D3D11_INPUT_CLASSIFICATION InputSlotClass;
    internal uint InstanceDataStepRate;
}

internal unsafe struct D3D11_MAPPED_SUBRESOURCE
{
    /// <summary>
    /// Row y of depth slice z starts at (byte*)pData + z * DepthPitch + y * RowPitch, so with a
    /// RowPitch of 1024, row 3 starts 3072 bytes in.
    /// </summary>
    internal void* pData;
    internal uint RowPitch;
    internal uint DepthPitch;
}
