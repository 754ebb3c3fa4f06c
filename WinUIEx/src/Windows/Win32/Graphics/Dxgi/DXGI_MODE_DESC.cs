/*
 * Display mode record holding size, refresh fraction, format, scanline order and scaling.
 * IDXGIOutput mode queries pass it by pointer.
 */
namespace Windows.Win32.Graphics.Dxgi
{
    internal struct DXGI_MODE_DESC
    {
        public uint Width;
        public uint Height;
        public DXGI_RATIONAL RefreshRate;
        public DXGI_FORMAT Format;
        public DXGI_MODE_SCANLINE_ORDER ScanlineOrdering;
        public DXGI_MODE_SCALING Scaling;
    }
}
