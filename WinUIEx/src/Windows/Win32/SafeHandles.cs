using global::System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Microsoft.Win32.SafeHandles;

/// <summary>
/// Owns a module handle and frees the library when released.
/// </summary>
internal class FreeLibrarySafeHandle : SafeHandle
{
    internal FreeLibrarySafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(0, ownsHandle)
    {
        SetHandle(preexistingHandle);
    }

    public override bool IsInvalid => handle == 0;

    protected override bool ReleaseHandle() => PInvoke.FreeLibrary((HINSTANCE)handle);
}

/// <summary>
/// Owns an icon handle and destroys the icon when released.
/// </summary>
internal class DestroyIconSafeHandle : SafeHandle
{
    internal DestroyIconSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(0, ownsHandle)
    {
        SetHandle(preexistingHandle);
    }

    public override bool IsInvalid => handle == 0;

    protected override bool ReleaseHandle() => PInvoke.DestroyIcon((HICON)handle);
}

/// <summary>
/// Owns an image from LoadImage and frees it as its type asks: a bitmap with DeleteObject, an icon
/// with DestroyIcon, a cursor with DestroyCursor.
/// </summary>
internal class DestroyImageSafeHandle : SafeHandle
{
    private readonly GDI_IMAGE_TYPE _type;

    internal DestroyImageSafeHandle(nint preexistingHandle, GDI_IMAGE_TYPE type, bool ownsHandle = true) : base(0, ownsHandle)
    {
        _type = type;
        SetHandle(preexistingHandle);
    }

    public override bool IsInvalid => handle == 0;

    protected override bool ReleaseHandle() => _type switch
    {
        GDI_IMAGE_TYPE.IMAGE_BITMAP => PInvoke.DeleteObject((HGDIOBJ)handle),
        GDI_IMAGE_TYPE.IMAGE_CURSOR => PInvoke.DestroyCursor((HCURSOR)handle),
        _ => PInvoke.DestroyIcon((HICON)handle),
    };
}
