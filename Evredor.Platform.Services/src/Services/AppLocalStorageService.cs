/*
 * Maps app, manual, resource and user storage requests onto folders under AppConfiguration's
 * locations, creating each folder when it is first requested. Path getters go through the matching
 * DirectoryInfo getter, so even asking for a path creates the directory. Download preparation
 * deletes a product's old folder and hands back the parent folder to extract into.
 */
namespace Evredor.Platform.Services.Services;

using Evredor.Platform.Services.Configuration;
using Evredor.Platform.Services.Services.Contracts;

public class AppLocalStorageService : IAppLocalStorageService
{
    /// <summary>
    /// Returns the full paths of the immediate subfolders of the apps folder, creating the apps
    /// folder first if it is missing.
    /// </summary>
    public string[] GetAppFolders()
    {
        return Directory.GetDirectories(GetAppStoragePath());
    }

    public string GetAppStoragePath(string? path = null)
    {
        return GetAppStorageDirectory(path).FullName;
    }

    public string[] GetManualsFolders()
    {
        return Directory.GetDirectories(GetManualsStoragePath());
    }

    public string GetManualsStoragePath(string? path = null)
    {
        return GetManualsStorageDirectory(path).FullName;
    }

    public string GetResourcesStoragePath(string? path = null)
    {
        return GetResourcesStorageDirectory(path).FullName;
    }

    /// <summary>
    /// Expects the layout apps/{productId}/Evredor.{productId}.PlatformApp.dll; null means not
    /// installed or installed under another name.
    /// </summary>
    public string? GetAppDllPath(string productId)
    {
        var appPath = Path.Combine(GetAppStoragePath(), productId, $"Evredor.{productId}.PlatformApp.dll");

        if (!File.Exists(appPath))
        {
            return null;
        }
        return appPath;
    }

    /// <summary>
    /// Deletes apps/{productId} with all its contents and returns the apps folder itself, not the
    /// product folder; for productId "X" it removes .../apps/X and returns .../apps.
    /// </summary>
    public string GetAppStoragePathAndPrepareForDownload(string productId)
    {
        var path = GetAppStoragePath();

        var directoryInfo = new DirectoryInfo(Path.Combine(path, productId));

        if (directoryInfo.Exists)
        {
            // Remove old version
            directoryInfo.Delete(true);
        }

        return path;
    }

    public string GetManualsStoragePathAndPrepareForDownload(string productId)
    {
        var path = GetManualsStoragePath();

        var directoryInfo = new DirectoryInfo(Path.Combine(path, productId));

        if (directoryInfo.Exists)
        {
            // Remove old version
            directoryInfo.Delete(true);
        }

        return path;
    }

    public DirectoryInfo GetAppStorageDirectory(string? path)
    {
        // A null path becomes "", and combining with "" returns the base location unchanged; an
        // absolute path argument replaces the base entirely.
        path = Path.Combine(AppConfiguration.AppLocation, path ?? "");
        return GetStorageDirectoryCreateIfNotExists(path);
    }

    public DirectoryInfo GetManualsStorageDirectory(string? path)
    {
        path = Path.Combine(AppConfiguration.ManualLocation, path ?? "");
        return GetStorageDirectoryCreateIfNotExists(path);
    }

    public DirectoryInfo GetResourcesStorageDirectory(string? path)
    {
        path = Path.Combine(AppConfiguration.ResourceLocation, path ?? "");
        return GetStorageDirectoryCreateIfNotExists(path);
    }

    public DirectoryInfo GetUserStorageDirectory(string? path)
    {
        path = Path.Combine(AppConfiguration.UserLocation, path ?? "");
        return GetStorageDirectoryCreateIfNotExists(path);
    }

    /// <summary>
    /// Create also makes any missing parent folders, so a nested relative path such as "a/b" is set
    /// up in one call.
    /// </summary>
    private DirectoryInfo GetStorageDirectoryCreateIfNotExists(string path)
    {
        var directory = new DirectoryInfo(path);
        if (!directory.Exists)
        {
            directory.Create();
        }
        return directory;
    }
}
