/*
 * Describes a launchable app whose default LaunchAsync starts UniqueId plus ".exe", passing this
 * process's ID as the sole argument.
 */
using System.Diagnostics;

namespace Evredor.AppToolkit.Platform.Contracts;

public interface IPlatformApp
{
    public string UniqueId { get; }
    bool IsExclusiveToEmployees { get; }

    public Task LaunchAsync()
    {
        var startInfo = new ProcessStartInfo
        {
            Arguments = $"{Environment.ProcessId}",
            FileName = UniqueId + ".exe"
        };
        Process.Start(startInfo);
        return Task.CompletedTask;
    }
}
