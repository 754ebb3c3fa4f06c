/*
 * Pairs a row stride with a raw byte pointer to mapped surface memory.
 */
namespace Windows.Win32.Graphics.Dxgi{
    internal unsafe struct DXGI_MAPPED_RECT
    {
        public int Pitch;
        public byte* pBits;
    }
}
