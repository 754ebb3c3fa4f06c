using Evredor.AppToolkit.Platform.Helpers;

// The program side: it runs only when the platform hub started it.
if (!LaunchValidator.Validate())
{
    Console.Error.WriteLine("Start this app from the platform hub.");
    return 1;
}

Console.WriteLine("The example platform app was started by the platform hub.");
return 0;
