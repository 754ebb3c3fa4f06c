/*
 * Declares managed mirrors of Direct3D 11 native structures and COM interfaces, so the program can
 * call the graphics runtime through .NET COM interop. The structures keep their fields in native
 * order so they can be passed by pointer, and each fixed-length native array is modeled as a
 * nested struct of numbered fields read through a span. Each interface is bound to its native
 * counterpart by its Guid and called through an IUnknown-based vtable, so member order, not member
 * names, decides which native slot a call reaches. ID3D11Device's Create methods hand back the
 * other interfaces through out parameters, and those objects lead back to their device through
 * GetDevice and describe themselves through GetDesc.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Windows.Win32.Graphics.Dxgi;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Blend-state description passed by pointer to ID3D11Device.CreateBlendState and filled by
/// ID3D11BlendState.GetDesc; its field order is the native layout, so fields must not be reordered
/// or inserted.
/// </summary>
internal struct D3D11_BLEND_DESC
{
	/// <summary>
	/// Uses the Win32 BOOL type rather than the managed bool so that the field matches the native
	/// field type.
	/// </summary>
	internal BOOL AlphaToCoverageEnable;
	internal BOOL IndependentBlendEnable;
	/// <summary>
	/// Eight render-target entries are stored inline rather than as a managed array reference, so
	/// the whole description stays one contiguous block that a single pointer can cover.
	/// </summary>
	internal __win32_Graphics_Direct3D11_D3D11_RENDER_TARGET_BLEND_DESC_8 RenderTarget;

	/// <summary>
	/// Inline fixed array: the fields _0 through _7 sit back to back in declaration order, which is
	/// what lets AsSpan treat them as one span of eight.
	/// </summary>
	internal struct __win32_Graphics_Direct3D11_D3D11_RENDER_TARGET_BLEND_DESC_8
	{
		internal D3D11_RENDER_TARGET_BLEND_DESC _0;
		internal D3D11_RENDER_TARGET_BLEND_DESC _1;
		internal D3D11_RENDER_TARGET_BLEND_DESC _2;
		internal D3D11_RENDER_TARGET_BLEND_DESC _3;
		internal D3D11_RENDER_TARGET_BLEND_DESC _4;
		internal D3D11_RENDER_TARGET_BLEND_DESC _5;
		internal D3D11_RENDER_TARGET_BLEND_DESC _6;
		internal D3D11_RENDER_TARGET_BLEND_DESC _7;

		/// <summary>
		/// Constant element count; it must stay equal both to the number of fields and to the count
		/// given to CreateSpan.
		/// </summary>
		internal readonly int Length => 8;

		/// <summary>
		/// Returns a reference into the struct's own storage, so an assignment through it changes
		/// that entry in place; bounds come from the span, so index 3 reaches _3, while 8 or -1
		/// throws IndexOutOfRangeException.
		/// </summary>
		internal ref D3D11_RENDER_TARGET_BLEND_DESC this[int index] => ref AsSpan()[index];

		/// <summary>
		/// Builds a span of 8 elements starting at _0, relying on the fields being contiguous; when
		/// this is called on a copy of the struct, the span and any writes through it refer to that
		/// copy.
		/// </summary>
		internal global::System.Span<D3D11_RENDER_TARGET_BLEND_DESC> AsSpan() => MemoryMarshal.CreateSpan(ref _0, 8);
	}
}

/// <summary>
/// Sampler description passed by pointer to ID3D11Device.CreateSamplerState; as with the blend
/// description, the declaration order is the native layout.
/// </summary>
internal struct D3D11_SAMPLER_DESC
{
	internal D3D11_FILTER Filter;
	internal D3D11_TEXTURE_ADDRESS_MODE AddressU;
	internal D3D11_TEXTURE_ADDRESS_MODE AddressV;
	internal D3D11_TEXTURE_ADDRESS_MODE AddressW;
	internal float MipLODBias;
	internal uint MaxAnisotropy;
	internal D3D11_COMPARISON_FUNC ComparisonFunc;
	/// <summary>
	/// Four floats held inline so that the color lives inside the struct itself; index 0 maps to
	/// _0, and so on up to index 3.
	/// </summary>
	internal __float_4 BorderColor;
	internal float MinLOD;
	internal float MaxLOD;

	/// <summary>
	/// Same inline-array pattern as the render-target entries, with four float fields and a span
	/// length of 4.
	/// </summary>
	internal struct __float_4
	{
		internal float _0;
		internal float _1;
		internal float _2;
		internal float _3;

		internal readonly int Length => 4;

		/// <summary>
		/// Indexes 0 through 3 are valid; any other index throws from the span's bounds check.
		/// </summary>
		internal ref float this[int index] => ref AsSpan()[index];

		/// <summary>
		/// Span over _0 to _3; the count 4 must stay in step with Length and with the field list.
		/// </summary>
		internal global::System.Span<float> AsSpan() => MemoryMarshal.CreateSpan(ref _0, 4);
	}
}


/// <summary>
/// Defines the <see cref="ID3D11Asynchronous" />.
/// </summary>
[ComImport]
[Guid("4B35D0CD-1E15-4258-9C98-1B1333F6DD3B")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11Asynchronous : ID3D11DeviceChild
{
    /// <summary>
    /// Members of an IUnknown-based interface map to vtable slots by declaration order after the
    /// three IUnknown methods. Inherited members are listed again here because .NET interop does
    /// not carry base-interface slots into a derived interface, so moving or removing one shifts
    /// every later call onto the wrong native method.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    /// <summary>
    /// Without PreserveSig, the runtime treats the native return as an HRESULT and throws on a
    /// failure code; the optional pData may be passed as null.
    /// </summary>
    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// PreserveSig makes the native return value, here the size, the managed return, instead of an
    /// HRESULT to be checked.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    uint GetDataSize();
}

/// <summary>
/// Defines the <see cref="ID3D11BlendState" />.
/// </summary>
[ComImport]
[Guid("75B68FAA-347D-4159-8F45-A0640F01CD9A")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11BlendState : ID3D11DeviceChild
{
    /// <summary>
    /// Slots run through ID3D11DeviceChild's four members first, then this interface's own GetDesc.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// Writes a full D3D11_BLEND_DESC, including all eight render-target entries, so the pointer
    /// must address writable storage for the whole struct.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDesc(D3D11_BLEND_DESC* pDesc);
}

/// <summary>
/// Defines the <see cref="ID3D11Buffer" />.
/// </summary>
[ComImport]
[Guid("48570B85-D1EE-4FCD-A250-EB350722B037")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11Buffer : ID3D11DeviceChild, ID3D11Resource
{
    /// <summary>
    /// The device-child members come first, then ID3D11Resource's GetType and eviction-priority
    /// pair, then this interface's GetDesc; this sequence is the vtable order.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// Named after the native method, this is a vtable slot that writes the resource dimension
    /// through the pointer, separate from object.GetType.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetEvictionPriority(uint EvictionPriority);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    uint GetEvictionPriority();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDesc(D3D11_BUFFER_DESC* pDesc);
}

/// <summary>
/// Defines the <see cref="ID3D11ClassInstance" />.
/// </summary>
[ComImport]
[Guid("A6CD7FAA-B0B7-4A2F-9436-8662A65797CB")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11ClassInstance : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetClassLinkage(out ID3D11ClassLinkage ppLinkage);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDesc(D3D11_CLASS_INSTANCE_DESC* pDesc);

    /// <summary>
    /// Because of PreserveSig and the void return, no failure from this call turns into an
    /// exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetInstanceName(PSTR pInstanceName, nuint* pBufferLength);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetTypeName(PSTR pTypeName, nuint* pBufferLength);
}

/// <summary>
/// Defines the <see cref="ID3D11ClassLinkage" />.
/// </summary>
[ComImport]
[Guid("DDF57CBA-9543-46E4-A12B-F207A0FE7FED")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11ClassLinkage : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// Without PreserveSig, a failing HRESULT becomes an exception, so ppInstance is only
    /// meaningful after the call returns normally.
    /// </summary>
    void GetClassInstance(PCSTR pClassInstanceName, uint InstanceIndex, out ID3D11ClassInstance ppInstance);

    void CreateClassInstance(PCSTR pClassTypeName, uint ConstantBufferOffset, uint ConstantVectorOffset, uint TextureOffset, uint SamplerOffset, out ID3D11ClassInstance ppInstance);
}

/// <summary>
/// Defines the <see cref="ID3D11CommandList" />.
/// </summary>
[ComImport]
[Guid("A24BC4D1-769E-43F7-8013-98FF566C18E2")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11CommandList : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// The flags come back directly as the return value because of PreserveSig.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    uint GetContextFlags();
}

/// <summary>
/// Defines the <see cref="ID3D11ComputeShader" />.
/// </summary>
[ComImport]
[Guid("4F5B196E-C2BD-495E-BD01-1FDED38E4969")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11ComputeShader : ID3D11DeviceChild
{
    /// <summary>
    /// Declares only the inherited device-child members; the interface is told apart from the
    /// others by its Guid alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);
}

/// <summary>
/// Defines the <see cref="ID3D11Counter" />.
/// </summary>
[ComImport]
[Guid("6E8C49FB-A371-4770-B440-29086022B741")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11Counter : ID3D11DeviceChild, ID3D11Asynchronous
{
    /// <summary>
    /// Slots run in this order: the device-child members, then GetDataSize from ID3D11Asynchronous,
    /// then this interface's GetDesc.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    uint GetDataSize();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDesc(D3D11_COUNTER_DESC* pDesc);
}

/// <summary>
/// Defines the <see cref="ID3D11DepthStencilState" />.
/// </summary>
[ComImport]
[Guid("03823EFB-8D8F-4E1C-9AA2-F64BB2CBFDF1")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11DepthStencilState : ID3D11DeviceChild
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDesc(D3D11_DEPTH_STENCIL_DESC* pDesc);
}

/// <summary>
/// Defines the <see cref="ID3D11DepthStencilView" />.
/// </summary>
[ComImport]
[Guid("9FDAC92A-1876-48C3-AFAD-25B94F84A9B6")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11DepthStencilView : ID3D11DeviceChild, ID3D11View
{
    /// <summary>
    /// GetResource, from ID3D11View, follows the four device-child slots and comes before this
    /// interface's GetDesc.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetResource(out ID3D11Resource ppResource);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDesc(D3D11_DEPTH_STENCIL_VIEW_DESC* pDesc);
}

/// <summary>
/// Defines the <see cref="ID3D11Device" />.
/// </summary>
[ComImport]
[Guid("DB6F6DDB-AC77-4E88-8253-819DF9BBF140")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11Device
{
    /// <summary>
    /// Each Create method takes a description by pointer and returns the new object through the out
    /// parameter, which maps to the native method's final pointer argument. Declaration order is
    /// the vtable layout, so new members can only go after GetExceptionMode. The optional
    /// pInitialData may be null.
    /// </summary>
    void CreateBuffer(D3D11_BUFFER_DESC* pDesc, [Optional] D3D11_SUBRESOURCE_DATA* pInitialData, out ID3D11Buffer ppBuffer);

    void CreateTexture1D(D3D11_TEXTURE1D_DESC* pDesc, [Optional] D3D11_SUBRESOURCE_DATA* pInitialData, out ID3D11Texture1D ppTexture1D);

    void CreateTexture2D(D3D11_TEXTURE2D_DESC* pDesc, [Optional] D3D11_SUBRESOURCE_DATA* pInitialData, out ID3D11Texture2D ppTexture2D);

    void CreateTexture3D(D3D11_TEXTURE3D_DESC* pDesc, [Optional] D3D11_SUBRESOURCE_DATA* pInitialData, out ID3D11Texture3D ppTexture3D);

    /// <summary>
    /// Each view wraps an existing resource; the description pointer is optional and may be null.
    /// </summary>
    void CreateShaderResourceView(ID3D11Resource pResource, [Optional] D3D11_SHADER_RESOURCE_VIEW_DESC* pDesc, out ID3D11ShaderResourceView ppSRView);

    void CreateUnorderedAccessView(ID3D11Resource pResource, [Optional] D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc, out ID3D11UnorderedAccessView ppUAView);

    void CreateRenderTargetView(ID3D11Resource pResource, [Optional] D3D11_RENDER_TARGET_VIEW_DESC* pDesc, out ID3D11RenderTargetView ppRTView);

    void CreateDepthStencilView(ID3D11Resource pResource, [Optional] D3D11_DEPTH_STENCIL_VIEW_DESC* pDesc, out ID3D11DepthStencilView ppDepthStencilView);

    /// <summary>
    /// Only the pointer crosses to native code, so BytecodeLength must describe the same block that
    /// pShaderBytecodeWithInputSignature points to.
    /// </summary>
    void CreateInputLayout(D3D11_INPUT_ELEMENT_DESC* pInputElementDescs, uint NumElements, void* pShaderBytecodeWithInputSignature, nuint BytecodeLength, out ID3D11InputLayout ppInputLayout);

    /// <summary>
    /// pClassLinkage is marshalled as a COM interface pointer, so passing null sends a null
    /// pointer.
    /// </summary>
    void CreateVertexShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage pClassLinkage, out ID3D11VertexShader ppVertexShader);

    void CreateGeometryShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage pClassLinkage, out ID3D11GeometryShader ppGeometryShader);

    /// <summary>
    /// Each optional pointer is paired with the count that follows it: pSODeclaration with
    /// NumEntries, and pBufferStrides with NumStrides.
    /// </summary>
    void CreateGeometryShaderWithStreamOutput(void* pShaderBytecode, nuint BytecodeLength, [Optional] D3D11_SO_DECLARATION_ENTRY* pSODeclaration, uint NumEntries, [Optional] uint* pBufferStrides, uint NumStrides, uint RasterizedStream, ID3D11ClassLinkage pClassLinkage, out ID3D11GeometryShader ppGeometryShader);

    void CreatePixelShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage pClassLinkage, out ID3D11PixelShader ppPixelShader);

    void CreateHullShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage pClassLinkage, out ID3D11HullShader ppHullShader);

    void CreateDomainShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage pClassLinkage, out ID3D11DomainShader ppDomainShader);

    void CreateComputeShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage pClassLinkage, out ID3D11ComputeShader ppComputeShader);

    void CreateClassLinkage(out ID3D11ClassLinkage ppLinkage);

    void CreateBlendState(D3D11_BLEND_DESC* pBlendStateDesc, out ID3D11BlendState ppBlendState);

    void CreateDepthStencilState(D3D11_DEPTH_STENCIL_DESC* pDepthStencilDesc, out ID3D11DepthStencilState ppDepthStencilState);

    void CreateRasterizerState(D3D11_RASTERIZER_DESC* pRasterizerDesc, out ID3D11RasterizerState ppRasterizerState);

    void CreateSamplerState(D3D11_SAMPLER_DESC* pSamplerDesc, out ID3D11SamplerState ppSamplerState);

    void CreateQuery(D3D11_QUERY_DESC* pQueryDesc, out ID3D11Query ppQuery);

    void CreatePredicate(D3D11_QUERY_DESC* pPredicateDesc, out ID3D11Predicate ppPredicate);

    void CreateCounter(D3D11_COUNTER_DESC* pCounterDesc, out ID3D11Counter ppCounter);

    void CreateDeferredContext(uint ContextFlags, out ID3D11DeviceContext ppDeferredContext);

    /// <summary>
    /// The returned pointer is marshalled as an IUnknown-backed object, which the caller casts to
    /// the interface named by ReturnedInterface.
    /// </summary>
    void OpenSharedResource(HANDLE hResource, Guid* ReturnedInterface, [MarshalAs(UnmanagedType.IUnknown)] out object ppResource);

    void CheckFormatSupport(DXGI_FORMAT Format, uint* pFormatSupport);

    void CheckMultisampleQualityLevels(DXGI_FORMAT Format, uint SampleCount, uint* pNumQualityLevels);

    /// <summary>
    /// The only Check method marked PreserveSig; with a void return, it reports no failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void CheckCounterInfo(D3D11_COUNTER_INFO* pCounterInfo);

    void CheckCounter(D3D11_COUNTER_DESC* pDesc, D3D11_COUNTER_TYPE* pType, uint* pActiveCounters, PSTR szName, [Optional] uint* pNameLength, PSTR szUnits, [Optional] uint* pUnitsLength, PSTR szDescription, [Optional] uint* pDescriptionLength);

    /// <summary>
    /// pFeatureSupportData must point to at least FeatureSupportDataSize bytes, laid out as the
    /// struct that matches Feature.
    /// </summary>
    void CheckFeatureSupport(D3D11_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

    /// <summary>
    /// Because of PreserveSig, the enum value is returned directly rather than through an HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    D3D_FEATURE_LEVEL GetFeatureLevel();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    uint GetCreationFlags();

    /// <summary>
    /// Declared void without PreserveSig, so a failure HRESULT from this call is thrown as an
    /// exception instead of being returned as a value.
    /// </summary>
    void GetDeviceRemovedReason();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetImmediateContext(out ID3D11DeviceContext ppImmediateContext);

    void SetExceptionMode(uint RaiseFlags);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    uint GetExceptionMode();
}

/// <summary>
/// Defines the <see cref="ID3D11DeviceChild" />.
/// </summary>
[ComImport]
[Guid("1841E5C8-16B0-489B-BCC8-44CFB0D5DEAE")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[SupportedOSPlatform("windows6.1")]
internal unsafe interface ID3D11DeviceChild
{
    /// <summary>
    /// Base of the device-child family: its four members, in this order, fill the first slots after
    /// IUnknown in every interface here that derives from it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetDevice(out ID3D11Device ppDevice);

    void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

    void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

    void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);
}
