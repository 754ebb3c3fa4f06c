/*
 * Refresh rate as a fraction; for example, 60000 over 1001 gives about 59.94 Hz.
 */
namespace Windows.Win32.Graphics.Dxgi{
    internal struct DXGI_RATIONAL
    {
        public uint Numerator;
        public uint Denominator;
    }
}
