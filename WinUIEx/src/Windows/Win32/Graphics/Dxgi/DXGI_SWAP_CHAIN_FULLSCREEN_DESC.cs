/*
 * Optional fullscreen settings for CreateSwapChainForHwnd, holding the mode details that
 * DXGI_SWAP_CHAIN_DESC1 leaves out.
 */
using Windows.Win32.Foundation;




namespace Windows.Win32.Graphics.Dxgi{
    internal struct DXGI_SWAP_CHAIN_FULLSCREEN_DESC
    {
        public DXGI_RATIONAL RefreshRate;
        public DXGI_MODE_SCANLINE_ORDER ScanlineOrdering;
        public DXGI_MODE_SCALING Scaling;
        public BOOL Windowed;
    }
}
