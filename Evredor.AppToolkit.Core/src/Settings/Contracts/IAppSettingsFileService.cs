namespace Evredor.AppToolkit.Core.Settings.Contracts;

/// <summary>
/// Reads and writes the app's settings files in its own folder.
/// </summary>
public interface IAppSettingsFileService
{
    string FolderPath { get; }

    Task CreateFileAsync(string name, string contents = "{}");

    Task<bool> DoesFileExistAsync(string name);

    Task<string> ReadTextAsync(string fileName);

    Task WriteTextAsync(string fileName, string contents);
}
