namespace Windows.Win32.Foundation;

/// <summary>
/// The native HWND handle: one pointer-sized value.
/// </summary>
internal readonly struct HWND
{
    internal readonly nint Value;

    internal HWND(nint value) => Value = value;

    internal static HWND Null => default;

    public static implicit operator nint(HWND value) => value.Value;

    public static explicit operator HWND(nint value) => new(value);
}

/// <summary>
/// The native HINSTANCE handle: one pointer-sized value.
/// </summary>
internal readonly struct HINSTANCE
{
    internal readonly nint Value;

    internal HINSTANCE(nint value) => Value = value;

    internal static HINSTANCE Null => default;

    public static implicit operator nint(HINSTANCE value) => value.Value;

    public static explicit operator HINSTANCE(nint value) => new(value);
}

/// <summary>
/// The native HANDLE handle: one pointer-sized value.
/// </summary>
internal readonly struct HANDLE
{
    internal readonly nint Value;

    internal HANDLE(nint value) => Value = value;

    internal static HANDLE Null => default;

    public static implicit operator nint(HANDLE value) => value.Value;

    public static explicit operator HANDLE(nint value) => new(value);
}
