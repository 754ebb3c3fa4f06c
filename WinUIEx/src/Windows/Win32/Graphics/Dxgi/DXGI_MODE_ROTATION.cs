/*
 * Output rotation values. Zero is unspecified, so a default-initialized field reads as unspecified
 * rather than identity.
 */
namespace Windows.Win32.Graphics.Dxgi{
    internal enum DXGI_MODE_ROTATION
    {
        DXGI_MODE_ROTATION_UNSPECIFIED = 0,
        DXGI_MODE_ROTATION_IDENTITY = 1,
        DXGI_MODE_ROTATION_ROTATE90 = 2,
        DXGI_MODE_ROTATION_ROTATE180 = 3,
        DXGI_MODE_ROTATION_ROTATE270 = 4
    }

}
