/*
 * Blittable wrappers for Win32 scalar and pointer types. Each holds one field so it has the native
 * size and crosses interop unchanged, and the conversion operators move values in and out. The
 * three plain structs at the end keep the native field order.
 */
using global::System.Runtime.InteropServices;

namespace Windows.Win32.Foundation;

/// <summary>
/// The Win32 BOOL: a 32-bit integer, nonzero for true.
/// </summary>
internal readonly struct BOOL
{
    internal readonly int Value;

    internal BOOL(int value) => Value = value;

    /// <summary>
    /// Any nonzero value reads as true, such as -1 or 2, while true is always written as 1.
    /// </summary>
    public static implicit operator bool(BOOL value) => value.Value != 0;

    public static implicit operator BOOL(bool value) => new(value ? 1 : 0);
}

/// <summary>
/// A COM or Win32 result code; negative values are failures.
/// </summary>
internal readonly struct HRESULT
{
    internal readonly int Value;

    internal HRESULT(int value) => Value = value;

    /// <summary>
    /// Only the sign decides: 0 and 1 both succeed, and any value with the top bit set is negative
    /// and fails.
    /// </summary>
    internal bool Succeeded => Value >= 0;

    internal bool Failed => Value < 0;

    internal HRESULT ThrowOnFailure()
    {
        // Marshal.ThrowExceptionForHR returns without throwing for success codes, so after a
        // successful call the value comes back for chaining.
        Marshal.ThrowExceptionForHR(Value);
        return this;
    }

    public static implicit operator int(HRESULT value) => value.Value;

    public static explicit operator HRESULT(int value) => new(value);
}

internal readonly struct WPARAM
{
    internal readonly nuint Value;

    internal WPARAM(nuint value) => Value = value;

    /// <summary>
    /// Unlike the handle structs, WPARAM and LPARAM convert implicitly in both directions, so plain
    /// numbers can be passed where they are expected.
    /// </summary>
    public static implicit operator nuint(WPARAM value) => value.Value;

    public static implicit operator WPARAM(nuint value) => new(value);
}

internal readonly struct LPARAM
{
    internal readonly nint Value;

    internal LPARAM(nint value) => Value = value;

    public static implicit operator nint(LPARAM value) => value.Value;

    public static implicit operator LPARAM(nint value) => new(value);
}

internal readonly struct LRESULT
{
    internal readonly nint Value;

    internal LRESULT(nint value) => Value = value;

    public static implicit operator nint(LRESULT value) => value.Value;

    public static explicit operator LRESULT(nint value) => new(value);
}

/// <summary>
/// A pointer to a constant null-terminated UTF-16 string.
/// </summary>
internal readonly unsafe struct PCWSTR
{
    /// <summary>
    /// Only the pointer is held: the string is neither copied nor freed here, so its memory must
    /// stay valid and fixed while the value is used.
    /// </summary>
    internal readonly char* Value;

    internal PCWSTR(char* value) => Value = value;

    public static implicit operator char*(PCWSTR value) => value.Value;

    public static implicit operator PCWSTR(char* value) => new(value);
}

/// <summary>
/// A pointer to a constant null-terminated 8-bit string.
/// </summary>
internal readonly unsafe struct PCSTR
{
    internal readonly byte* Value;

    internal PCSTR(byte* value) => Value = value;

    public static implicit operator byte*(PCSTR value) => value.Value;

    public static implicit operator PCSTR(byte* value) => new(value);
}

/// <summary>
/// A pointer to a null-terminated 8-bit string.
/// </summary>
internal readonly unsafe struct PSTR
{
    internal readonly byte* Value;

    internal PSTR(byte* value) => Value = value;

    public static implicit operator byte*(PSTR value) => value.Value;

    public static implicit operator PSTR(byte* value) => new(value);
}

internal struct RECT
{
    /// <summary>
    /// These are edges rather than width and height: width is right minus left.
    /// </summary>
    internal int left;
    internal int top;
    internal int right;
    internal int bottom;
}

internal struct POINT
{
    internal int x;
    internal int y;
}

internal struct SIZE
{
    internal int cx;
    internal int cy;
}
