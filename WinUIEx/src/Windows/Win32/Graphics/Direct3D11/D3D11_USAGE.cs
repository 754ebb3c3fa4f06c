/*
 * Lists the usage kinds; DEFAULT is 0, so a zeroed descriptor gets default usage.
 */
namespace Windows.Win32.Graphics.Direct3D11;


internal enum D3D11_USAGE
{
    D3D11_USAGE_DEFAULT = 0,
    D3D11_USAGE_IMMUTABLE = 1,
    D3D11_USAGE_DYNAMIC = 2,
    D3D11_USAGE_STAGING = 3
}
