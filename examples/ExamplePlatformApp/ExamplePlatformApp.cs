using System.Diagnostics;
using Evredor.AppToolkit.Platform.Contracts;

namespace Evredor.Example.PlatformApp;

/// <summary>
/// The plug-in side: the hub finds this class in apps/Example/Evredor.Example.PlatformApp.dll
/// and launches the program beside it with its own process id.
/// </summary>
public class ExamplePlatformApp : IPlatformApp
{
    public string UniqueId => "Example";

    public bool IsExclusiveToEmployees => false;

    public Task LaunchAsync()
    {
        var program = Path.ChangeExtension(GetType().Assembly.Location, OperatingSystem.IsWindows() ? ".exe" : null);
        Process.Start(new ProcessStartInfo(program, $"{Environment.ProcessId}"));
        return Task.CompletedTask;
    }
}
