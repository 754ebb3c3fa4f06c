/*
 * Holds bit flags for extra resource options, combined with bitwise OR. Each member is a distinct
 * power of two, so SHARED plus SHARED_KEYEDMUTEX gives 2 | 256 = 258, and each bit can be tested
 * on its own.
 */
using System;

namespace Windows.Win32.Graphics.Direct3D11;


/// <summary>
/// Because of Flags, ToString prints a combined value as its member names.
/// </summary>
[Flags]
internal enum D3D11_RESOURCE_MISC_FLAG : uint
{
    D3D11_RESOURCE_MISC_GENERATE_MIPS = 1,
    D3D11_RESOURCE_MISC_SHARED = 2,
    D3D11_RESOURCE_MISC_TEXTURECUBE = 4,
    D3D11_RESOURCE_MISC_DRAWINDIRECT_ARGS = 16,
    D3D11_RESOURCE_MISC_BUFFER_ALLOW_RAW_VIEWS = 32,
    D3D11_RESOURCE_MISC_BUFFER_STRUCTURED = 64,
    D3D11_RESOURCE_MISC_RESOURCE_CLAMP = 128,
    D3D11_RESOURCE_MISC_SHARED_KEYEDMUTEX = 256,
    D3D11_RESOURCE_MISC_GDI_COMPATIBLE = 512,
    D3D11_RESOURCE_MISC_SHARED_NTHANDLE = 2048,
    D3D11_RESOURCE_MISC_RESTRICTED_CONTENT = 4096,
    D3D11_RESOURCE_MISC_RESTRICT_SHARED_RESOURCE = 8192,
    D3D11_RESOURCE_MISC_RESTRICT_SHARED_RESOURCE_DRIVER = 16384,
    D3D11_RESOURCE_MISC_GUARDED = 32768,
    D3D11_RESOURCE_MISC_TILE_POOL = 131072,
    D3D11_RESOURCE_MISC_TILED = 262144,
    D3D11_RESOURCE_MISC_HW_PROTECTED = 524288
}
