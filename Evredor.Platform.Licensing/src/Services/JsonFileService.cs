/*
 * Reads and writes JSON-serialized objects under a fixed folder inside the machine-wide common
 * application data directory. The constructor creates that folder, and every method resolves its
 * relative path against it. Reads turn every failure into null. Writes create any missing
 * subfolders and overwrite an existing file.
 */
using Evredor.AppToolkit.Core.Helpers;
using Evredor.Platform.Licensing.Services.Contracts;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Evredor.Platform.Licensing.Services;

public class JsonFileService : IJsonFileService
{
    private readonly string _baseFolderPath;

    public JsonFileService()
    {
        var commonAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        _baseFolderPath = Path.Combine(commonAppDataPath, "Evredor\\DynaHub");

        if (!Directory.Exists(_baseFolderPath))
        {
            Directory.CreateDirectory(_baseFolderPath);
        }
    }

    public bool DoesFileExist(string filePath)
    {
        // Path.Combine drops the base folder when filePath is rooted, so only relative paths stay
        // inside it.
        var fullPath = Path.Combine(_baseFolderPath, filePath);
        return File.Exists(fullPath);
    }

    public async Task<T?> GetFromFileAsync<T>(string filePath) where T : class
    {
        try
        {
            var fullPath = Path.Combine(_baseFolderPath, filePath);
            var getObjectJson = await File.ReadAllTextAsync(fullPath);
            var deserializedObject = await JsonHelper.DeserializeAsync<T>(getObjectJson);
            return deserializedObject;
        }
        catch
        {
            // A missing file, a read error and invalid JSON all end here, so null does not tell
            // them apart.
            return null;
        }
    }

    public async Task SaveToFileAsync<T>(string filePath, T saveObject) where T : class
    {
        var fullPath = Path.Combine(_baseFolderPath, filePath);

        var directory = Path.GetDirectoryName(fullPath);

        // If no directory can be taken from the path, the method returns without writing anything
        // and without reporting it.
        if (string.IsNullOrEmpty(directory))
        {
            return;
        }

        if (!Directory.Exists(directory))
        {
            Directory.CreateDirectory(directory);
        }

        var saveObjectJson = await JsonHelper.SerializeAsync(saveObject);
        await File.WriteAllTextAsync(fullPath, saveObjectJson);
    }
}
