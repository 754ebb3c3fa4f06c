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
        var id = OperatingSystem.IsWindows()
            ? Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography", "MachineGuid", null) as string
            : File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : null;

        return id ?? Environment.MachineName;
    }
}
