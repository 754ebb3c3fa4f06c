/*
 * Residency codes that IDXGIDevice.QueryResourceResidency writes, one per resource. Numbering
 * starts at one, so zero matches no member.
 */
namespace Windows.Win32.Graphics.Dxgi
{
    internal enum DXGI_RESIDENCY
    {
        DXGI_RESIDENCY_FULLY_RESIDENT = 1,
        DXGI_RESIDENCY_RESIDENT_IN_SHARED_MEMORY = 2,
        DXGI_RESIDENCY_EVICTED_TO_DISK = 3
    }

}
