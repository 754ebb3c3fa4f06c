/*
 * Declares the managed COM view of the Direct3D 11 device context, through which code binds
 * pipeline state, issues draws and compute dispatches, copies resources and maps them for CPU
 * access. The runtime reaches each member through the native vtable by position. The device-child
 * members are therefore redeclared first with new, and every later member must keep the native
 * slot order. Set methods bind state that the next Draw or Dispatch call consumes, and Get methods
 * read it back. PreserveSig members return the native result unchanged, while the others turn a
 * failing HRESULT into an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi;

namespace Windows.Win32.Graphics.Direct3D11
{
    /// <summary>
    /// InterfaceIsIUnknown means the vtable starts right after the three IUnknown slots, so the
    /// first declared member below maps to the first slot after them; the Guid must match the
    /// native interface ID or QueryInterface casts fail.
    /// </summary>
    [ComImport]
    [Guid("c0bfa96c-e089-44fb-8eaf-26f8796190da")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal interface ID3D11DeviceContext : ID3D11DeviceChild
    {
        /// <summary>
        /// These four members repeat the base interface's slots because .NET COM interop does not
        /// lay out inherited interface methods into the derived vtable; removing or reordering them
        /// shifts every later call onto the wrong native function.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void GetDevice(out ID3D11Device ppDevice);

        /// <summary>
        /// Without PreserveSig, a failing HRESULT is raised as an exception. Any success code
        /// returns normally, and *pDataSize carries the byte count in or out.
        /// </summary>
        new unsafe void GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

        new unsafe void SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

        new unsafe void SetPrivateDataInterface(Guid* guid, [MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// Binds NumBuffers entries of the array to consecutive slots starting at StartSlot, so
        /// StartSlot 2 with a three-element array fills slots 2, 3 and 4; NumBuffers should not
        /// exceed the array length because native code reads that many pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void VSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        /// <summary>
        /// NumClassInstances tells native code how many entries of ppClassInstances to read, so it
        /// should be zero when no class instances are used.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PSSetShader(ID3D11PixelShader pPixelShader, ID3D11ClassInstance[] ppClassInstances, uint NumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void VSSetShader(ID3D11VertexShader pVertexShader, ID3D11ClassInstance[] ppClassInstances, uint NumClassInstances);

        /// <summary>
        /// BaseVertexLocation is signed and is added to each fetched index before the vertex buffer
        /// is read, so index 5 with a base of -2 reads vertex 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawIndexed(uint IndexCount, uint StartIndexLocation, int BaseVertexLocation);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Draw(uint VertexCount, uint StartVertexLocation);

        /// <summary>
        /// On success pMappedResource receives a CPU pointer and row pitch. Row y of a texture
        /// starts at pData plus y times RowPitch, for example pData plus 3072 for row 3 with a
        /// pitch of 1024. Failure throws here, because this member lacks PreserveSig.
        /// </summary>
        unsafe void Map(ID3D11Resource pResource, uint Subresource, D3D11_MAP MapType, uint MapFlags, [Optional] D3D11_MAPPED_SUBRESOURCE* pMappedResource);

        /// <summary>
        /// Must be called with the same resource and subresource passed to Map before the GPU uses
        /// that resource again, and the mapped pointer is no longer valid afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Unmap(ID3D11Resource pResource, uint Subresource);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void IASetInputLayout(ID3D11InputLayout pInputLayout);

        /// <summary>
        /// pStrides and pOffsets each point to NumBuffers values, one per buffer, matched by
        /// position with ppVertexBuffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void IASetVertexBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppVertexBuffers, [Optional] uint* pStrides, [Optional] uint* pOffsets);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void IASetIndexBuffer(ID3D11Buffer pIndexBuffer, DXGI_FORMAT Format, uint Offset);

        /// <summary>
        /// The same index range is drawn InstanceCount times. Per-instance data starts at
        /// StartInstanceLocation, so 4 instances starting at 10 read instance elements 10 through
        /// 13.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawIndexedInstanced(uint IndexCountPerInstance, uint InstanceCount, uint StartIndexLocation, int BaseVertexLocation, uint StartInstanceLocation);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawInstanced(uint VertexCountPerInstance, uint InstanceCount, uint StartVertexLocation, uint StartInstanceLocation);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GSSetShader(ID3D11GeometryShader pShader, ID3D11ClassInstance[] ppClassInstances, uint NumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void IASetPrimitiveTopology(D3D_PRIMITIVE_TOPOLOGY Topology);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void VSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void VSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        /// <summary>
        /// A query is bracketed by Begin then End, and its result is polled afterwards with
        /// GetData; some query types use only End.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Begin(ID3D11Asynchronous pAsync);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void End(ID3D11Asynchronous pAsync);

        /// <summary>
        /// Because this member lacks PreserveSig, a not-yet-ready result reported as a success code
        /// returns normally just like a completed one, so only a failing HRESULT reaches the caller
        /// as an exception.
        /// </summary>
        unsafe void GetData(ID3D11Asynchronous pAsync, [Optional] void* pData, uint DataSize, uint GetDataFlags);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetPredication(ID3D11Predicate? pPredicate, BOOL PredicateValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        /// <summary>
        /// Binds the first NumViews render targets to slots starting at zero, and a null
        /// depth-stencil view leaves depth and stencil testing without a target.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void OMSetRenderTargets(uint NumViews, ID3D11RenderTargetView[] ppRenderTargetViews, ID3D11DepthStencilView? pDepthStencilView);

        /// <summary>
        /// Render targets occupy the low slots and UAVs start at UAVStartSlot, which must not fall
        /// below NumRTVs; pUAVInitialCounts, when given, supplies one counter value per UAV.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void OMSetRenderTargetsAndUnorderedAccessViews(uint NumRTVs, ID3D11RenderTargetView[] ppRenderTargetViews, ID3D11DepthStencilView? pDepthStencilView, uint UAVStartSlot, uint NumUAVs, ID3D11UnorderedAccessView[] ppUnorderedAccessViews, [Optional] uint* pUAVInitialCounts);

        /// <summary>
        /// BlendFactor points to four floats in RGBA order, and SampleMask selects which
        /// multisample coverage bits may be written.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void OMSetBlendState(ID3D11BlendState pBlendState, [Optional] float* BlendFactor, uint SampleMask);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void OMSetDepthStencilState(ID3D11DepthStencilState pDepthStencilState, uint StencilRef);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void SOSetTargets(uint NumBuffers, ID3D11Buffer[] ppSOTargets, [Optional] uint* pOffsets);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawAuto();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawIndexedInstancedIndirect(ID3D11Buffer pBufferForArgs, uint AlignedByteOffsetForArgs);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawInstancedIndirect(ID3D11Buffer pBufferForArgs, uint AlignedByteOffsetForArgs);

        /// <summary>
        /// Launches X times Y times Z thread groups, so 8, 8 and 1 run 64 groups of the bound
        /// compute shader.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Dispatch(uint ThreadGroupCountX, uint ThreadGroupCountY, uint ThreadGroupCountZ);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DispatchIndirect(ID3D11Buffer pBufferForArgs, uint AlignedByteOffsetForArgs);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void RSSetState(ID3D11RasterizerState? pRasterizerState);

        /// <summary>
        /// pViewports points to NumViewports consecutive viewport structs, and a call replaces all
        /// previously bound viewports.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void RSSetViewports(uint NumViewports, [Optional] D3D11_VIEWPORT* pViewports);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void RSSetScissorRects(uint NumRects, [Optional] RECT* pRects);

        /// <summary>
        /// Copies the region pSrcBox from the source subresource to position DstX, DstY, DstZ in
        /// the destination. A null pSrcBox copies the whole subresource, and a subresource index is
        /// mip plus array slice times mip count, so mip 1 of slice 2 with 4 mips is 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void CopySubresourceRegion(ID3D11Resource pDstResource, uint DstSubresource, uint DstX, uint DstY, uint DstZ, ID3D11Resource pSrcResource, uint SrcSubresource, [Optional] D3D11_BOX* pSrcBox);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CopyResource(ID3D11Resource pDstResource, ID3D11Resource pSrcResource);

        /// <summary>
        /// SrcRowPitch is the byte distance between source rows, so a 256-pixel-wide
        /// four-byte-per-pixel texture uses 1024. SrcDepthPitch separates depth slices, and a null
        /// pDstBox updates the whole subresource.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void UpdateSubresource(ID3D11Resource pDstResource, uint DstSubresource, [Optional] D3D11_BOX* pDstBox, void* pSrcData, uint SrcRowPitch, uint SrcDepthPitch);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CopyStructureCount(ID3D11Buffer pDstBuffer, uint DstAlignedByteOffset, ID3D11UnorderedAccessView pSrcView);

        /// <summary>
        /// ColorRGBA must point to four floats, read as red, green, blue and alpha.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void ClearRenderTargetView(ID3D11RenderTargetView pRenderTargetView, float* ColorRGBA);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void ClearUnorderedAccessViewUint(ID3D11UnorderedAccessView? pUnorderedAccessView, uint* Values);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void ClearUnorderedAccessViewFloat(ID3D11UnorderedAccessView? pUnorderedAccessView, float* Values);

        /// <summary>
        /// ClearFlags chooses whether depth, stencil or both are cleared, and Depth and Stencil are
        /// written only for the parts selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ClearDepthStencilView(ID3D11DepthStencilView? pDepthStencilView, uint ClearFlags, float Depth, byte Stencil);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GenerateMips(ID3D11ShaderResourceView? pShaderResourceView);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetResourceMinLOD(ID3D11Resource pResource, float MinLOD);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        float GetResourceMinLOD(ID3D11Resource pResource);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ResolveSubresource(ID3D11Resource pDstResource, uint DstSubresource, ID3D11Resource pSrcResource, uint SrcSubresource, DXGI_FORMAT Format);

        /// <summary>
        /// Replays a recorded command list on this context. RestoreContextState chooses whether
        /// this context's prior state is restored afterwards or cleared to defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ExecuteCommandList(ID3D11CommandList pCommandList, BOOL RestoreContextState);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void HSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void HSSetShader(ID3D11HullShader pHullShader, ID3D11ClassInstance[] ppClassInstances, uint NumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void HSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void HSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DSSetShader(ID3D11DomainShader pDomainShader, ID3D11ClassInstance[] ppClassInstances, uint NumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void CSSetUnorderedAccessViews(uint StartSlot, uint NumUAVs, ID3D11UnorderedAccessView[] ppUnorderedAccessViews, [Optional] uint* pUAVInitialCounts);

        /// <summary>
        /// ppClassInstances is nullable here, so a compute shader can be bound with null and
        /// NumClassInstances zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CSSetShader(ID3D11ComputeShader pComputeShader, ID3D11ClassInstance[]? ppClassInstances, uint NumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        /// <summary>
        /// The Get counterparts take the same slot range as the matching Set methods, and the array
        /// must hold at least NumBuffers elements for native code to write into.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void VSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        /// <summary>
        /// pNumClassInstances is read as the array capacity and written with the number of
        /// instances returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void PSGetShader(out ID3D11PixelShader ppPixelShader, ID3D11ClassInstance[]? ppClassInstances, [Optional] uint* pNumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void VSGetShader(out ID3D11VertexShader ppVertexShader, ID3D11ClassInstance[]? ppClassInstances, [Optional] uint* pNumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void IAGetInputLayout(out ID3D11InputLayout ppInputLayout);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void IAGetVertexBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppVertexBuffers, [Optional] uint* pStrides, [Optional] uint* pOffsets);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void IAGetIndexBuffer(out ID3D11Buffer pIndexBuffer, [Optional] DXGI_FORMAT* Format, [Optional] uint* Offset);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void GSGetShader(out ID3D11GeometryShader ppGeometryShader, ID3D11ClassInstance[]? ppClassInstances, [Optional] uint* pNumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void IAGetPrimitiveTopology(D3D_PRIMITIVE_TOPOLOGY* pTopology);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void VSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void VSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void GetPredication(out ID3D11Predicate? ppPredicate, [Optional] BOOL* pPredicateValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        /// <summary>
        /// Fills the first NumViews render-target entries and returns the depth-stencil view
        /// through the out parameter, which can be null when none is bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void OMGetRenderTargets(uint NumViews, ID3D11RenderTargetView[] ppRenderTargetViews, out ID3D11DepthStencilView ppDepthStencilView);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void OMGetRenderTargetsAndUnorderedAccessViews(uint NumRTVs, ID3D11RenderTargetView[] ppRenderTargetViews, out ID3D11DepthStencilView ppDepthStencilView, uint UAVStartSlot, uint NumUAVs, ID3D11UnorderedAccessView[] ppUnorderedAccessViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void OMGetBlendState(out ID3D11BlendState ppBlendState, [Optional] float* BlendFactor, [Optional] uint* pSampleMask);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void OMGetDepthStencilState(out ID3D11DepthStencilState ppDepthStencilState, [Optional] uint* pStencilRef);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SOGetTargets(uint NumBuffers, ID3D11Buffer[] ppSOTargets);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void RSGetState(out ID3D11RasterizerState ppRasterizerState);

        /// <summary>
        /// *pNumViewports is in and out: passing null for pViewports writes the bound count, so a
        /// caller can size a buffer first and then call again to fill it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void RSGetViewports(uint* pNumViewports, [Optional] D3D11_VIEWPORT* pViewports);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void RSGetScissorRects(uint* pNumRects, [Optional] RECT* pRects);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void HSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void HSGetShader(out ID3D11HullShader ppHullShader, ID3D11ClassInstance[]? ppClassInstances, [Optional] uint* pNumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void HSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void HSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void DSGetShader(out ID3D11DomainShader ppDomainShader, ID3D11ClassInstance[]? ppClassInstances, [Optional] uint* pNumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView[] ppShaderResourceViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CSGetUnorderedAccessViews(uint StartSlot, uint NumUAVs, ID3D11UnorderedAccessView[] ppUnorderedAccessViews);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void CSGetShader(out ID3D11ComputeShader ppComputeShader, ID3D11ClassInstance[]? ppClassInstances, [Optional] uint* pNumClassInstances);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState[] ppSamplers);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer[] ppConstantBuffers);

        /// <summary>
        /// Resets every binding on this context to its default, so state set before this call must
        /// be bound again before the next draw or dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ClearState();

        /// <summary>
        /// Sends queued commands to the GPU without waiting for them to finish.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Flush();

        /// <summary>
        /// The returned value distinguishes an immediate context from a deferred one, which decides
        /// whether FinishCommandList applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        D3D11_DEVICE_CONTEXT_TYPE GetType();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetContextFlags();

        /// <summary>
        /// Ends recording on a deferred context and hands back the recorded commands for
        /// ExecuteCommandList; a failing HRESULT throws because this member lacks PreserveSig.
        /// </summary>
        void FinishCommandList(BOOL RestoreDeferredContextState, out ID3D11CommandList ppCommandList);
    }
}
