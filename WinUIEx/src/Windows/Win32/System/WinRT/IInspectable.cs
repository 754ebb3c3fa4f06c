/*
 * Declares the base WinRT interface, which reports a runtime object's interface IDs, class name
 * and trust level through out pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using static System.Runtime.InteropServices.ComInterfaceType;
using static System.Runtime.InteropServices.UnmanagedType;

namespace Windows.Win32.System.WinRT;

[ComImport, Guid("AF86E2E0-B12D-4C6A-9C5A-D7AA65101E90"), global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0"), InterfaceType(InterfaceIsIUnknown)]
internal interface IInspectable
{
    /// <summary>
    /// The caller receives a count and an array of GUIDs; the array is COM-allocated and released
    /// with CoTaskMemFree.
    /// </summary>
    unsafe void GetIids(
        [Out] uint* iidCount,
        [Out, Optional] Guid** iids);

    unsafe void GetRuntimeClassName(
        [Out, Optional] HSTRING* className);

    unsafe void GetTrustLevel(
        [Out] TrustLevel* trustLevel);
}

/// <summary>
/// Implicit values are 0, 1 and 2 in declaration order, matching the native ordering.
/// </summary>
internal enum TrustLevel
{
    BaseTrust,
    PartialTrust,
    FullTrust
}
