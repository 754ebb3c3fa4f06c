using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

internal struct D3D11_BLEND_DESC
{
	internal BOOL AlphaToCoverageEnable;
	internal BOOL IndependentBlendEnable;
	internal __win32_Graphics_Direct3D11_D3D11_RENDER_TARGET_BLEND_DESC_8 RenderTarget;

	/// <summary>
	/// Eight render-target blend entries are stored inline as sequential fields, matching the
	/// native fixed array without a managed array.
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

		internal readonly int Length => 8;

		internal ref D3D11_RENDER_TARGET_BLEND_DESC this[int index] => ref AsSpan()[index];

		/// <summary>
		/// The span covers eight entries starting at _0, so _0 through _7 must stay contiguous and
		/// in order. Writes through it change this struct. An index outside 0 to 7 throws.
		/// </summary>
		internal global::System.Span<D3D11_RENDER_TARGET_BLEND_DESC> AsSpan() => MemoryMarshal.CreateSpan(ref _0, 8);
	}
}

internal struct D3D11_SAMPLER_DESC
{
	internal D3D11_FILTER Filter;
	internal D3D11_TEXTURE_ADDRESS_MODE AddressU;
	internal D3D11_TEXTURE_ADDRESS_MODE AddressV;
	internal D3D11_TEXTURE_ADDRESS_MODE AddressW;
	internal float MipLODBias;
	internal uint MaxAnisotropy;
	internal D3D11_COMPARISON_FUNC ComparisonFunc;
	internal __float_4 BorderColor;
	internal float MinLOD;
	internal float MaxLOD;

	internal struct __float_4
	{
		internal float _0;
		internal float _1;
		internal float _2;
		internal float _3;

		internal readonly int Length => 4;

		internal ref float this[int index] => ref AsSpan()[index];

		/// <summary>
		/// The span covers four floats starting at _0, so the four fields must stay contiguous and
		/// in order. An index outside 0 to 3 throws.
		/// </summary>
		internal global::System.Span<float> AsSpan() => MemoryMarshal.CreateSpan(ref _0, 4);
	}
}
