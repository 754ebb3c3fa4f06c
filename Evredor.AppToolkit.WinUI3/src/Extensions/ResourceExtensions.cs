using Microsoft.Windows.ApplicationModel.Resources;

namespace Evredor.AppToolkit.WinUI3.Extensions;

public static class ResourceExtensions
{
    private static readonly ResourceLoader ResourceLoader = new();

    /// <summary>
    /// The string resource of that name in the app's Strings/*/Resources.resw.
    /// </summary>
    public static string GetLocalized(this string resourceKey) => ResourceLoader.GetString(resourceKey);
}
