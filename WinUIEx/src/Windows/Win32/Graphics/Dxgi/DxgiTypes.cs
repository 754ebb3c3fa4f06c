using Windows.Win32.Foundation;
using Windows.Win32.System.SystemServices;

namespace Windows.Win32.Graphics.Dxgi
{
    // Structures of dxgi.h that this library's interfaces take, with the native field order and sizes.

    internal unsafe struct DXGI_ADAPTER_DESC
    {
        internal fixed char Description[128];
        internal uint VendorId;
        internal uint DeviceId;
        internal uint SubSysId;
        internal uint Revision;
        internal nuint DedicatedVideoMemory;
        internal nuint DedicatedSystemMemory;
        internal nuint SharedSystemMemory;
        internal LUID AdapterLuid;
    }

    internal unsafe struct DXGI_ADAPTER_DESC1
    {
        internal fixed char Description[128];
        internal uint VendorId;
        internal uint DeviceId;
        internal uint SubSysId;
        internal uint Revision;
        internal nuint DedicatedVideoMemory;
        internal nuint DedicatedSystemMemory;
        internal nuint SharedSystemMemory;
        internal LUID AdapterLuid;
        internal uint Flags;
    }

    internal unsafe struct DXGI_GAMMA_CONTROL_CAPABILITIES
    {
        internal BOOL ScaleAndOffsetSupported;
        internal float MaxConvertedValue;
        internal float MinConvertedValue;
        internal uint NumGammaControlPoints;
        internal fixed float ControlPointPositions[1025];
    }

    /// <summary>
    /// The pixel format of a resource (dxgiformat.h); no member is referenced here.
    /// </summary>
    internal enum DXGI_FORMAT : uint { }
}
