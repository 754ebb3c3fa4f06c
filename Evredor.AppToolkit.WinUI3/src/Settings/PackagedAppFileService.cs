/*
 * Stores settings files as text in the packaged app's local data folder through the
 * Windows.Storage APIs, and each method looks up that folder again.
 */
using System.Threading.Tasks;
using Evredor.AppToolkit.Core.Settings.Contracts;

namespace Evredor.AppToolkit.WinUI3.Settings;

/// <summary>
/// Reads and writes app settings to and from files (in the Windows Packaged App context).
/// </summary>
public class PackagedAppFileService : IAppSettingsFileService
{
    /// <inheritdoc/>
    public string FolderPath => Windows.Storage.ApplicationData.Current.LocalFolder.Path;

    /// <inheritdoc/>
    public async Task CreateFileAsync(string name, string contents = "{}")
    {
        var folder = Windows.Storage.ApplicationData.Current.LocalFolder;

        // ReplaceExisting overwrites a file that is already there, so its text resets to the given
        // contents, or to an empty JSON object when none are passed.
        var file = await folder.CreateFileAsync(name, Windows.Storage.CreationCollisionOption.ReplaceExisting);

        await Windows.Storage.FileIO.WriteTextAsync(file, contents);
    }

    /// <inheritdoc/>
    public async Task<bool> DoesFileExistAsync(string name)
    {
        // if the file doesn't exist, TryGetItemAsync will return null

        var folder = Windows.Storage.ApplicationData.Current.LocalFolder;

        var item = await folder.TryGetItemAsync(name);

        return item is not null ;
    }

    /// <inheritdoc/>
    public async Task<string> ReadTextAsync(string fileName)
    {
        var folder = Windows.Storage.ApplicationData.Current.LocalFolder;

        // GetFileAsync throws if the file is absent, so callers check DoesFileExistAsync or call
        // CreateFileAsync first.
        var file = await folder.GetFileAsync(fileName);

        return await Windows.Storage.FileIO.ReadTextAsync(file);
    }

    /// <inheritdoc/>
    public async Task WriteTextAsync(string fileName, string contents)
    {
        var folder = Windows.Storage.ApplicationData.Current.LocalFolder;

        // Writing also needs an existing file: unlike CreateFileAsync, this method never creates
        // one.
        var file = await folder.GetFileAsync(fileName);

        await Windows.Storage.FileIO.WriteTextAsync(file, contents);

    }



}
