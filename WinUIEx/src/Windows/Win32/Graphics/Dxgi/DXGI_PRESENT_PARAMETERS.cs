/*
 * Present parameters made of a dirty-rectangle count and raw pointers. The caller must keep the
 * pointed-to rectangles and point alive through the native call.
 */
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Dxgi
{
    internal unsafe struct DXGI_PRESENT_PARAMETERS
    {
        public uint DirtyRectsCount;
        public RECT* pDirtyRects;
        public RECT* pScrollRect;
        public POINT* pScrollOffset;
    }
}
