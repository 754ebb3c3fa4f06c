using global::System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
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
