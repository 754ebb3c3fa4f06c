using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Dxgi;

/// <summary>Identifies how the alpha channel of transparent textures should be handled.</summary>
internal enum DXGI_ALPHA_MODE : uint
{
    /// <summary>The transparency behavior is not specified.</summary>
    DXGI_ALPHA_MODE_UNSPECIFIED = 0,

    /// <summary>The alpha value is premultiplied.</summary>
    DXGI_ALPHA_MODE_PREMULTIPLIED = 1,

    /// <summary>The alpha value is straight.</summary>
    DXGI_ALPHA_MODE_STRAIGHT = 2,

    /// <summary>Ignore the alpha value and assume that the surface is opaque.</summary>
    DXGI_ALPHA_MODE_IGNORE = 3,

    /// <summary>Forces this enumeration to compile to 32 bits in size. Without this value, some compilers would allow this enumeration to compile to a size other than 32 bits. This value is not used.</summary>
    DXGI_ALPHA_MODE_FORCE_DWORD = 0xffffffff
}
