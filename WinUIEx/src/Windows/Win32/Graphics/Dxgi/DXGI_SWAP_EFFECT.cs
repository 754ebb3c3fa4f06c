/*
 * Swap effects for both swap-chain descriptions. Values jump from one to three, so they follow the
 * native constants rather than member order.
 */
namespace Windows.Win32.Graphics.Dxgi
{
    internal enum DXGI_SWAP_EFFECT
    {
        DXGI_SWAP_EFFECT_DISCARD = 0,
        DXGI_SWAP_EFFECT_SEQUENTIAL = 1,
        DXGI_SWAP_EFFECT_FLIP_SEQUENTIAL = 3,
        DXGI_SWAP_EFFECT_FLIP_DISCARD = 4
    }

}
