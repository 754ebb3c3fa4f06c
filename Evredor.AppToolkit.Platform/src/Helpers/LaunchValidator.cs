/*
 * Checks that the launching process's name contains "dynahub". Validate reads that process ID from
 * the first command-line argument, as LaunchAsync passes it, then looks the process up.
 */
using System.Diagnostics;

namespace Evredor.AppToolkit.Platform.Helpers;

public static class LaunchValidator
{
    public static bool ValidateParentProcess(int processId)
    {
        try
        {
            return Process.GetProcessById(processId)
                .ProcessName.Contains("dynahub", StringComparison.InvariantCultureIgnoreCase);
        }
        catch (Exception e) when (e is ArgumentException or InvalidOperationException)
        {
            // The process has exited.
            return false;
        }
    }

    public static int GetProcessId()
    {
        var invalidProcessId = -1;
        var args = Environment.GetCommandLineArgs();
        // Element 0 holds the program itself, so the ID sits at index 1.
        if (args.Length < 2)
            return invalidProcessId;

        if (!int.TryParse(args[1], out var processId))
            return invalidProcessId;

        return processId;
    }

    public static bool Validate()
    {
        var processId = GetProcessId();
        return processId != -1 && ValidateParentProcess(processId);
    }
}
