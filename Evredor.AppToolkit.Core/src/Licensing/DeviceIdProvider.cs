using Evredor.AppToolkit.Core.Licensing.Contracts;
using Microsoft.Win32;

namespace Evredor.AppToolkit.Core.Licensing;

/// <summary>
/// The operating system's id of this installation: MachineGuid on Windows, machine-id elsewhere.
/// </summary>
public class DeviceIdProvider : IDeviceIdProvider
{
    public string Get()
    {
        // The 64-bit view, where MachineGuid is, also from a 32-bit process.
        var id = OperatingSystem.IsWindows()
            ? RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography")?.GetValue("MachineGuid") as string
            : File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : null;

        return id ?? Environment.MachineName;
    }
}
