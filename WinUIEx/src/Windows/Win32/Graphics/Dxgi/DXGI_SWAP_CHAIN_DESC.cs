/*
 * Swap-chain description for IDXGIFactory.CreateSwapChain that combines a full display mode, the
 * target window and a windowed flag. It is passed by pointer, so field order must match the native
 * layout.
 */
using System;

using Windows.Win32.Foundation;



namespace Windows.Win32.Graphics.Dxgi
{
    internal struct DXGI_SWAP_CHAIN_DESC
    {
        public DXGI_MODE_DESC BufferDesc;
        public DXGI_SAMPLE_DESC SampleDesc;
        public uint BufferUsage;
        public uint BufferCount;
        public HWND OutputWindow;
        public BOOL Windowed;
        public DXGI_SWAP_EFFECT SwapEffect;
        public uint Flags;
    }
}
