/*
 * Display mode scaling choices. Zero, the default value, means unspecified.
 */
namespace Windows.Win32.Graphics.Dxgi{
    internal enum DXGI_MODE_SCALING
    {
        DXGI_MODE_SCALING_UNSPECIFIED = 0,
        DXGI_MODE_SCALING_CENTERED = 1,
        DXGI_MODE_SCALING_STRETCHED = 2
    }

}
