/*
 * Kind of image to load: bitmap 0, icon 1, cursor 2.
 */
namespace Windows.Win32.UI.WindowsAndMessaging;

internal enum GDI_IMAGE_TYPE : uint
{
    IMAGE_BITMAP = 0u,
    IMAGE_CURSOR = 2u,
    IMAGE_ICON = 1u,
}
