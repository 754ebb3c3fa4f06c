/*
 * Mirrors the DXGI output description with its fields in native order, so the struct can be filled
 * through a pointer; the fixed 32-character device name is held inline as numbered char fields and
 * read through a span.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Dxgi;

internal struct DXGI_OUTPUT_DESC
{
	/// <summary>
	/// Inline 32-char buffer rather than a string, so the struct keeps a fixed size.
	/// </summary>
	internal __char_32 DeviceName;
	internal RECT DesktopCoordinates;
	internal BOOL AttachedToDesktop;
	internal DXGI_MODE_ROTATION Rotation;
	internal global::Windows.Win32.Graphics.Gdi.HMONITOR Monitor;

	internal struct __char_32
	{
		internal char _0;
		internal char _1;
		internal char _2;
		internal char _3;
		internal char _4;
		internal char _5;
		internal char _6;
		internal char _7;
		internal char _8;
		internal char _9;
		internal char _10;
		internal char _11;
		internal char _12;
		internal char _13;
		internal char _14;
		internal char _15;
		internal char _16;
		internal char _17;
		internal char _18;
		internal char _19;
		internal char _20;
		internal char _21;
		internal char _22;
		internal char _23;
		internal char _24;
		internal char _25;
		internal char _26;
		internal char _27;
		internal char _28;
		internal char _29;
		internal char _30;
		internal char _31;

		internal readonly int Length => 32;

		internal ref char this[int index] => ref AsSpan()[index];

		/// <summary>
		/// Span of 32 chars starting at _0; indexes outside 0 to 31 throw.
		/// </summary>
		internal global::System.Span<char> AsSpan() => MemoryMarshal.CreateSpan(ref _0, 32);
	}
}
