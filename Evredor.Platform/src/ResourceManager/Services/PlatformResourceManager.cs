/*
 * Fetches a product from the catalogue for the current user and takes its logo and description
 * from it, caching both. If the catalogue throws, GetProductAsync logs it and returns null, and
 * both methods fall back to the cached copies. Logos are cached under the name logo and
 * descriptions under description in English, so later reads find them by the same names.
 */
using Evredor.Platform.Common.Models;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Services.Contracts;
using Evredor.Platform.ResourceManager.Services.Contracts;
using Evredor.Platform.Services.Services.Contracts;
using Microsoft.Extensions.Logging;

namespace Evredor.Platform.ResourceManager.Services;

/// <summary>
/// Takes an app's logo and description from the product catalogue and caches them encrypted;
/// when the catalogue cannot be reached, the cached copies are returned.
/// </summary>
public class PlatformResourceManager : IPlatformResourceManager
{
    private const string LogoFileName = "logo";
    private const string DescriptionFileName = "description";
    private const string LanguageCode = "en";

    private readonly IProductService _productService;
    private readonly IPlatformImageCachingService _platformImageCachingService;
    private readonly IPlatformDescriptionCachingService _platformDescriptionCachingService;
    private readonly IAppLocalStorageService _appLocalStorageService;
    private readonly ILogger<PlatformResourceManager> _logger;

    public PlatformResourceManager(IProductService productService,
        IPlatformImageCachingService platformImageCachingService,
        IPlatformDescriptionCachingService platformDescriptionCachingService,
        IAppLocalStorageService appLocalStorageService, ILogger<PlatformResourceManager> logger)
    {
        _productService = productService;
        _platformImageCachingService = platformImageCachingService;
        _platformDescriptionCachingService = platformDescriptionCachingService;
        _appLocalStorageService = appLocalStorageService;
        _logger = logger;
    }

    public async Task<string?> DownloadLogo(PlatformAppInfo platformAppInfo)
    {
        var productId = platformAppInfo.AppUniqueId;
        var product = await GetProductAsync(productId);
        // A product without a logo URL falls back to the cache just like an unreachable catalogue.
        if (!string.IsNullOrEmpty(product?.LogoUrl))
        {
            return await _platformImageCachingService.DownloadAppImage(productId, product.LogoUrl, LogoFileName);
        }

        // The cached logo is found by its base name with any extension, such as logo.png; with no
        // match FirstOrDefault gives null. Directory.GetFiles throws if the resources folder does
        // not exist.
        return Directory.GetFiles(_appLocalStorageService.GetResourcesStoragePath(productId), LogoFileName + ".*")
            .FirstOrDefault();
    }

    public async Task<string?> DownloadDescription(PlatformAppInfo platformAppInfo)
    {
        var productId = platformAppInfo.AppUniqueId;
        var product = await GetProductAsync(productId);
        // Only a null description falls back to the cache; an empty one is cached and returned
        // like any other.
        if (product?.Description is { } description)
        {
            // Cached on each successful read, so the cached copy follows the catalogue.
            await _platformDescriptionCachingService.CacheAppDescription(LanguageCode, description, productId, DescriptionFileName);
            return description;
        }

        return await _platformDescriptionCachingService.ReadCachedDescription(LanguageCode, productId, DescriptionFileName);
    }

    private async Task<ProductDto?> GetProductAsync(string productId)
    {
        try
        {
            return await _productService.GetByProductUniqueIdForUserAsync(productId);
        }
        catch (Exception ex)
        {
            // Any exception becomes null, which both public methods take as the sign to use the
            // cache.
            _logger.LogInformation(ex, "The product catalogue could not be read for {productId}; using the cache.", productId);
            return null;
        }
    }
}
