namespace Windows.Win32.UI.WindowsAndMessaging;

/// <summary>
/// The native HICON handle: one pointer-sized value.
/// </summary>
internal readonly struct HICON
{
    internal readonly nint Value;

    internal HICON(nint value) => Value = value;

    internal static HICON Null => default;

    public static implicit operator nint(HICON value) => value.Value;

    public static explicit operator HICON(nint value) => new(value);
}

/// <summary>
/// The native HCURSOR handle: one pointer-sized value.
/// </summary>
internal readonly struct HCURSOR
{
    internal readonly nint Value;

    internal HCURSOR(nint value) => Value = value;

    internal static HCURSOR Null => default;

    public static implicit operator nint(HCURSOR value) => value.Value;

    public static explicit operator HCURSOR(nint value) => new(value);
}

/// <summary>
/// The native HMENU handle: one pointer-sized value.
/// </summary>
internal readonly struct HMENU
{
    internal readonly nint Value;

    internal HMENU(nint value) => Value = value;

    internal static HMENU Null => default;

    public static implicit operator nint(HMENU value) => value.Value;

    public static explicit operator HMENU(nint value) => new(value);
}
