/*
 * Load and copy options for images, combined with bitwise OR; LR_LOADFROMFILE | LR_DEFAULTSIZE
 * gives 16 + 64 = 80.
 */
namespace Windows.Win32.UI.Controls;

[global::System.Flags]
internal enum IMAGE_FLAGS : uint
{
    LR_CREATEDIBSECTION = 8192u,
    LR_DEFAULTCOLOR = 0u,
    LR_DEFAULTSIZE = 64u,
    LR_LOADFROMFILE = 16u,
    LR_LOADMAP3DCOLORS = 4096u,
    LR_LOADTRANSPARENT = 32u,
    LR_MONOCHROME = 1u,
    LR_SHARED = 32768u,
    LR_VGACOLOR = 128u,
    /// <summary>
    /// The LR_COPY values apply to image copying rather than loading.
    /// </summary>
    LR_COPYDELETEORG = 8u,
    LR_COPYFROMRESOURCE = 16384u,
    LR_COPYRETURNORG = 4u,
}
