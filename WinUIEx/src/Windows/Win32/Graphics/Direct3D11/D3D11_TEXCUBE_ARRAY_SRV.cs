/*
 * Views cubes stored inside a 2D array, with six slices per cube; NumCubes 2 starting from face 6
 * spans slices 6 to 17.
 */
using System.Runtime.InteropServices;


namespace Windows.Win32.Graphics.Direct3D11;


[StructLayout(LayoutKind.Sequential)]
internal partial struct D3D11_TEXCUBE_ARRAY_SRV
{
    internal uint MostDetailedMip;

    internal uint MipLevels;

    internal uint First2DArrayFace;

    internal uint NumCubes;
}
