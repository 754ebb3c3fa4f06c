namespace Windows.Win32.System.WinRT;

/// <summary>
/// The native HSTRING handle: one pointer-sized value.
/// </summary>
internal readonly struct HSTRING
{
    internal readonly nint Value;

    internal HSTRING(nint value) => Value = value;

    internal static HSTRING Null => default;

    public static implicit operator nint(HSTRING value) => value.Value;

    public static explicit operator HSTRING(nint value) => new(value);
}
