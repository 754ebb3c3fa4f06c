/*
 * Swap-chain description used by the IDXGIFactory2 CreateSwapChainFor methods. It carries size and
 * format directly instead of a display mode, and the window and fullscreen details travel as
 * separate arguments.
 */
using System;
using Windows.Win32.Foundation;



namespace Windows.Win32.Graphics.Dxgi{
    internal struct DXGI_SWAP_CHAIN_DESC1
    {
        public uint Width;
        public uint Height;
        public DXGI_FORMAT Format;
        public BOOL Stereo;
        public DXGI_SAMPLE_DESC SampleDesc;
        public uint BufferUsage;
        public uint BufferCount;
        public DXGI_SCALING Scaling;
        public DXGI_SWAP_EFFECT SwapEffect;
        public DXGI_ALPHA_MODE AlphaMode;
        public uint Flags;
    }
}
