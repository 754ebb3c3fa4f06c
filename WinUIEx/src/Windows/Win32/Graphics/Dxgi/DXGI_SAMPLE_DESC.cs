/*
 * Multisample count and quality, embedded in surface and swap-chain descriptions.
 */
namespace Windows.Win32.Graphics.Dxgi{
    internal struct DXGI_SAMPLE_DESC
    {
        public uint Count;
        public uint Quality;
    }
}
