using Evredor.Platform.Common.Models;

namespace Evredor.Platform.ResourceManager.Services.Contracts;

public interface IPlatformResourceManager
{
    /// <summary>
    /// Returns the path of the app's cached logo, or null when there is none.
    /// </summary>
    Task<string?> DownloadLogo(PlatformAppInfo platformAppInfo);

    /// <summary>
    /// Returns the app's description, or null when there is none.
    /// </summary>
    Task<string?> DownloadDescription(PlatformAppInfo platformAppInfo);
}
