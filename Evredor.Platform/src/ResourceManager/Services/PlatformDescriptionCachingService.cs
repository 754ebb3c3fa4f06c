/*
 * Keeps per-product caches of app descriptions, one file per name holding every language's text as
 * a single encrypted dictionary. Writes read the whole dictionary, change one entry and write it
 * all back; reads decrypt the same file and pick one entry, with DecryptDictionaryAsync as the
 * shared decoding path.
 */
using Microsoft.Extensions.Logging;
using Evredor.AppToolkit.Core.Helpers;
using Evredor.Platform.ResourceManager.Services.Contracts;
using Evredor.Platform.Services.Services.Contracts;
using Evredor.Platform.ResourceManager.Objects;

namespace Evredor.Platform.ResourceManager.Services;

public class PlatformDescriptionCachingService : IPlatformDescriptionCachingService
{
    private readonly ILogger<PlatformDescriptionCachingService> _logger;
    private readonly IAppLocalStorageService _appLocalStorageService;
    private readonly ICryptographyService _cryptographyService;

    public PlatformDescriptionCachingService(ILogger<PlatformDescriptionCachingService> logger,
        IAppLocalStorageService appLocalStorageService,
        ICryptographyService cryptographyService)
    {
        _logger = logger;
        _appLocalStorageService = appLocalStorageService;
        _cryptographyService = cryptographyService;
    }

    /// <summary>
    /// Read-modify-write: with an existing file holding {"en":"A"}, caching "de" as "B" writes
    /// {"en":"A","de":"B"}, and caching "en" again replaces "A". Keys are case-sensitive, so "EN"
    /// would become a separate entry.
    /// </summary>
    public async Task CacheAppDescription(string languageCode, string description, string productId,
        string destinationFileName)
    {
        var basePath = _appLocalStorageService.GetResourcesStoragePath(productId);
        var filePath = Path.Combine(basePath, destinationFileName + ".json");

        var dictionary = new Dictionary<string, string>();
        if (File.Exists(filePath))
        {
            dictionary = await DecryptDictionaryAsync(filePath);
            // Returning here instead of starting from an empty dictionary keeps an unreadable file
            // from being overwritten, which would lose the other languages.
            if (dictionary is null)
            {
                _logger.LogWarning($"A file existed at {filePath} but it could not be read from.");
                return;
            }
        }

        dictionary[languageCode] = description;

        // The dictionary is serialized, encrypted, and the encrypted object serialized again, so
        // the file holds JSON of the encryption result; DecryptDictionaryAsync undoes these steps
        // in reverse order.
        var jsonString = await JsonHelper.SerializeAsync(dictionary);
        var encryptedObject = await _cryptographyService.EncryptTextAsync(jsonString);
        var encryptedObjectJsonString = await JsonHelper.SerializeAsync(encryptedObject);

        await File.WriteAllTextAsync(filePath, encryptedObjectJsonString);
    }

    /// <summary>
    /// Returns null when the file yields no encrypted object or the language has no entry.
    /// </summary>
    public async Task<string?> ReadCachedDescription(string languageCode, string productId, string fileName)
    {
        var basePath = _appLocalStorageService.GetResourcesStoragePath(productId);
        var filePath = Path.Combine(basePath, fileName + ".json");

        var dictionary = await DecryptDictionaryAsync(filePath);
        var description = dictionary?.GetValueOrDefault(languageCode);

        return description;
    }

    /// <summary>
    /// Decrypts an encrypted json string to a string dictionary.
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    private async Task<Dictionary<string, string>?> DecryptDictionaryAsync(string filePath)
    {
        // A null here is passed up unchanged, and both callers treat it as no readable cache.
        var encryptedObject = await _cryptographyService.GetEncryptedObjectFromPathAsync(filePath);
        if (encryptedObject is null)
        {
            return null;
        }

        var decryptedJsonString = await _cryptographyService.DecryptTextAsync(encryptedObject);
        return await JsonHelper.DeserializeAsync<Dictionary<string, string>>(decryptedJsonString);
    }
}
