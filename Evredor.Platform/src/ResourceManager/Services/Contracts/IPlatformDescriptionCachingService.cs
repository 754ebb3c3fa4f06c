/*
 * Stores an app's description by language, product and file name and reads it back; the read may
 * return null.
 */
namespace Evredor.Platform.ResourceManager.Services.Contracts;

public interface IPlatformDescriptionCachingService
{
    Task CacheAppDescription(string languageCode, string description, string productId, string destinationFileName);
    Task<string?> ReadCachedDescription(string languageCode, string productId, string fileName);
}
