/*
 * Swap-chain scaling used by DXGI_SWAP_CHAIN_DESC1. Unlike the mode scaling enum, zero here means
 * stretch.
 */
namespace Windows.Win32.Graphics.Dxgi
{
    internal enum DXGI_SCALING
    {
        DXGI_SCALING_STRETCH = 0,
        DXGI_SCALING_NONE = 1,
        DXGI_SCALING_ASPECT_RATIO_STRETCH = 2
    }

}
