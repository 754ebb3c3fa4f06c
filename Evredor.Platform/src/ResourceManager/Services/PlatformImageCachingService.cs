/*
 * Downloads app images into a per-product folder, storing each response encrypted as JSON under a
 * file name whose extension follows the response's content type, and decodes such files back into
 * bitmaps. DownloadAppImage returns the path that ReadBitmapImage later takes, and falls back to
 * an earlier cached copy when the request cannot be made.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media.Imaging;
using Evredor.AppToolkit.Core.Helpers;
using Evredor.Platform.ResourceManager.Services.Contracts;
using Evredor.Platform.Services.Services.Contracts;

namespace Evredor.Platform.ResourceManager.Services;

public class PlatformImageCachingService : IPlatformImageCachingService
{
    private readonly HttpClient _httpClient;
    private readonly ILogger<PlatformImageCachingService> _logger;
    private readonly IAppLocalStorageService _appLocalStorageService;
    private readonly ICryptographyService _cryptographyService;

    public PlatformImageCachingService(ILogger<PlatformImageCachingService> logger, HttpClient httpClient,
        IAppLocalStorageService appLocalStorageService,
        ICryptographyService cryptographyService)
    {
        _logger = logger;
        _httpClient = httpClient;
        _appLocalStorageService = appLocalStorageService;
        _cryptographyService = cryptographyService;
    }

    /// <summary>
    /// Returns the new file's path, a cached file for destinationFileName with any extension, or
    /// null when the request fails and nothing is cached. Only the file with the current extension
    /// is deleted, so a copy saved earlier under another extension stays beside the new one.
    /// </summary>
    public async Task<string?> DownloadAppImage(string productId, string sourceUri, string destinationFileName)
    {
        var basePath = _appLocalStorageService.GetResourcesStoragePath(productId);

        HttpResponseMessage? response = null;
        try
        {
            response = await _httpClient.GetAsync(sourceUri);
        }
        catch (Exception e)
        {
            // The cached copy, if any, is kept and returned.
            _logger.LogError($"Failed to get a HttpResponseMessage from {sourceUri}: {e}");
            // The pattern matches any extension, and with several cached copies FirstOrDefault
            // picks whichever the file system lists first.
            return Directory.GetFiles(basePath, destinationFileName + ".*").FirstOrDefault();
        }

        // Without a Content-Type the extension falls back to "png"; "image/jpeg" gives "jpeg".
        var mediaType = GetMediaType(response) ?? "png";
        var filePath = Path.Combine(basePath, destinationFileName + "." + mediaType);
        // The old file is deleted before writing, so a failed encryption leaves no cached file at
        // all while its path is still returned.
        if (File.Exists(filePath))
        {
            File.Delete(filePath);
        }

        if (response is not null)
        {
            // The response is encrypted whatever its status code; when the service returns null,
            // nothing is written.
            var encryptedObject = await _cryptographyService.EncryptHttpResponseMessageAsync(response);
            if (encryptedObject is not null)
            {
                var jsonString = await JsonHelper.SerializeAsync(encryptedObject);
                await File.WriteAllTextAsync(filePath, jsonString);
            }
        }

        return filePath;
    }

    /// <summary>
    /// The argument is read as a file path, such as the one DownloadAppImage returns, and the work
    /// runs synchronously; null means no encrypted object could be read.
    /// </summary>
    public BitmapImage? ReadBitmapImage(string sourceUri)
    {
        var encryptedObject = _cryptographyService.GetEncryptedObjectFromPath(sourceUri);
        if (encryptedObject is null)
        {
            return null;
        }

        return _cryptographyService.DecryptToBitmapImage(encryptedObject);
    }

    private static string? GetMediaType(HttpResponseMessage? response)
    {
        var contentType = response?.Content.Headers.ContentType?.MediaType;
        if (contentType is null)
        {
            return null;
        }

        // Keeps the text after the last slash: "image/svg+xml" gives "svg+xml", and a type without
        // a slash is returned whole.
        var mediaType = contentType.Split('/').Last();
        return mediaType;
    }
}
