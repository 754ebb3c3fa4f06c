/*
 * Declares the local storage operations that dependency injection hands out, backed by
 * AppLocalStorageService.
 */
namespace Evredor.Platform.Services.Services.Contracts;

public interface IAppLocalStorageService
{
    string[] GetAppFolders();
    string[] GetManualsFolders();
    string GetAppStoragePath(string? path = null);
    string GetManualsStoragePath(string? path = null);
    string GetResourcesStoragePath(string? path = null);
    /// <summary>
    /// These defaults apply only to calls made through the interface; the implementing class
    /// declares these four DirectoryInfo methods without defaults, so direct calls on it must pass
    /// path.
    /// </summary>
    DirectoryInfo GetResourcesStorageDirectory(string? path = null);
    DirectoryInfo GetAppStorageDirectory(string? path = null);
    DirectoryInfo GetManualsStorageDirectory(string? path = null);
    DirectoryInfo GetUserStorageDirectory(string? path = null);
    string GetAppStoragePathAndPrepareForDownload(string productId);
    string GetManualsStoragePathAndPrepareForDownload(string productId);
    string? GetAppDllPath(string productId);
}
