namespace Windows.Win32.Graphics.Gdi;

/// <summary>
/// The native HDC handle: one pointer-sized value.
/// </summary>
internal readonly struct HDC
{
    internal readonly nint Value;

    internal HDC(nint value) => Value = value;

    internal static HDC Null => default;

    public static implicit operator nint(HDC value) => value.Value;

    public static explicit operator HDC(nint value) => new(value);
}

/// <summary>
/// The native HMONITOR handle: one pointer-sized value.
/// </summary>
internal readonly struct HMONITOR
{
    internal readonly nint Value;

    internal HMONITOR(nint value) => Value = value;

    internal static HMONITOR Null => default;

    public static implicit operator nint(HMONITOR value) => value.Value;

    public static explicit operator HMONITOR(nint value) => new(value);
}

/// <summary>
/// The native HGDIOBJ handle: one pointer-sized value.
/// </summary>
internal readonly struct HGDIOBJ
{
    internal readonly nint Value;

    internal HGDIOBJ(nint value) => Value = value;

    internal static HGDIOBJ Null => default;

    public static implicit operator nint(HGDIOBJ value) => value.Value;

    public static explicit operator HGDIOBJ(nint value) => new(value);
}

/// <summary>
/// The native HBRUSH handle: one pointer-sized value.
/// </summary>
internal readonly struct HBRUSH
{
    internal readonly nint Value;

    internal HBRUSH(nint value) => Value = value;

    internal static HBRUSH Null => default;

    public static implicit operator nint(HBRUSH value) => value.Value;

    public static explicit operator HBRUSH(nint value) => new(value);
}
