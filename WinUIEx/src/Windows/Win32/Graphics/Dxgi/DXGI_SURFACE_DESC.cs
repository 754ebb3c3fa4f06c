/*
 * Surface size, format and multisampling. IDXGIDevice.CreateSurface takes it by pointer to
 * describe every surface it creates.
 */
using Windows.Win32.Foundation;


namespace Windows.Win32.Graphics.Dxgi{
    internal struct DXGI_SURFACE_DESC
    {
        public uint Width;
        public uint Height;
        public DXGI_FORMAT Format;
        public DXGI_SAMPLE_DESC SampleDesc;
    }
}
