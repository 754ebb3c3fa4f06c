/*
 * Lists the texture addressing modes. They start at 1, so a zeroed value matches no member and
 * must be set explicitly.
 */
namespace Windows.Win32.Graphics.Direct3D11;


internal enum D3D11_TEXTURE_ADDRESS_MODE
{
    D3D11_TEXTURE_ADDRESS_WRAP = 1,
    D3D11_TEXTURE_ADDRESS_MIRROR = 2,
    D3D11_TEXTURE_ADDRESS_CLAMP = 3,
    D3D11_TEXTURE_ADDRESS_BORDER = 4,
    D3D11_TEXTURE_ADDRESS_MIRROR_ONCE = 5
}
