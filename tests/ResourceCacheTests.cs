/*
 * Checks the description cache and the resource manager against a temporary resources folder.
 * Descriptions are written encrypted per language and read back per language. A cache file that
 * cannot be read as an encrypted object is neither overwritten nor read. The resource manager
 * fetches the logo and the description over a stubbed HTTP handler and falls back to the cache
 * once that handler fails.
 */
using System.Net;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.Common.Configuration;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Licensing.Configuration;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Services;
using Evredor.Platform.ResourceManager.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace PlatformHub.Tests;

/// <summary>
/// Logos and descriptions of apps, cached encrypted in the resources folder.
/// </summary>
public class ResourceCacheTests
{
    private readonly TemporaryLocalStorageService _storage = new();
    private readonly PlatformDescriptionCachingService _descriptionCache;
    /// <summary>
    /// Read by the stub handler on every request, so setting it to false makes every later request
    /// throw.
    /// </summary>
    private bool _online = true;

    public ResourceCacheTests()
    {
        _descriptionCache = new PlatformDescriptionCachingService(NullLogger<PlatformDescriptionCachingService>.Instance,
            _storage, new CryptographyService(NullLogger<CryptographyService>.Instance));
    }

    [Fact]
    public async Task Descriptions_RoundTripEncrypted_PerLanguage()
    {
        await _descriptionCache.CacheAppDescription("en", "Backcalculation of pavements", "ELMOD7", "description");
        // Both languages are cached under the same app and key, and each read picks its own
        // language back out; a language never cached, such as fr, reads back as null.
        await _descriptionCache.CacheAppDescription("de", "Rückrechnung", "ELMOD7", "description");

        Assert.Equal("Backcalculation of pavements", await _descriptionCache.ReadCachedDescription("en", "ELMOD7", "description"));
        Assert.Equal("Rückrechnung", await _descriptionCache.ReadCachedDescription("de", "ELMOD7", "description"));
        Assert.Null(await _descriptionCache.ReadCachedDescription("fr", "ELMOD7", "description"));
        var file = await File.ReadAllTextAsync(Path.Combine(_storage.GetResourcesStoragePath("ELMOD7"), "description.json"));
        // The plain English text must not appear in the file on disk.
        Assert.DoesNotContain("pavements", file);

        // Decrypted in two reads, the first of which ends inside the first "€".
        var cryptographyService = new CryptographyService(NullLogger<CryptographyService>.Instance);
        // In UTF-8, "ß" takes two bytes and each "€" takes three, so the round trip has to keep
        // these multi-byte characters whole across read boundaries.
        var text = "Straße kostet €€€€€";
        Assert.Equal(text, await cryptographyService.DecryptTextAsync(await cryptographyService.EncryptTextAsync(text)));
    }

    [Fact]
    public async Task UnreadableCacheFile_IsLeftUntouched()
    {
        var file = Path.Combine(_storage.GetResourcesStoragePath("ELMOD7"), "description.json");
        await File.WriteAllTextAsync(file, "not an encrypted object");

        // The existing file cannot be read as an encrypted object, so caching leaves its contents
        // as they are and reading still finds nothing.
        await _descriptionCache.CacheAppDescription("en", "Backcalculation", "ELMOD7", "description");

        Assert.Equal("not an encrypted object", await File.ReadAllTextAsync(file));
        Assert.Null(await _descriptionCache.ReadCachedDescription("en", "ELMOD7", "description"));
    }

    [Fact]
    public async Task LogoAndDescription_ComeFromTheCatalogue_AndFromTheCacheWhenOffline()
    {
        // Sets the licence API URLs for the development environment before the product service is
        // created.
        DynaCloudLicenseApiUrlConfig.Initialize(new DevelopmentEnvironmentConfiguration());
        var product = new ProductDto(null, "ELMOD7", "ELMOD 7", null, "https://cdn.example/elmod7.png") { Description = "Backcalculation" };
        // One handler serves both HTTP clients: when offline it throws, requests to cdn.example
        // get four bytes typed image/png, and all other requests get the product as JSON.
        var handler = new StubHttpHandler(request => !_online
            ? throw new HttpRequestException("offline")
            : request.RequestUri!.Host == "cdn.example"
                ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent([137, 80, 78, 71]) { Headers = { ContentType = new("image/png") } } }
                : StubHttpHandler.Json(product));
        var cryptographyService = new CryptographyService(NullLogger<CryptographyService>.Instance);
        var resourceManager = new PlatformResourceManager(
            new ProductService(new FixedTokenAcquisitionService(), new HttpClient(handler), NullLoggerFactory.Instance, new WeakReferenceMessenger()),
            new PlatformImageCachingService(NullLogger<PlatformImageCachingService>.Instance, new HttpClient(handler), _storage, cryptographyService),
            _descriptionCache, _storage, NullLogger<PlatformResourceManager>.Instance);
        var app = new PlatformAppInfo("ELMOD7");

        var logo = await resourceManager.DownloadLogo(app);
        Assert.Equal(Path.Combine(_storage.GetResourcesStoragePath("ELMOD7"), "logo.png"), logo);
        // The logo is stored encrypted, so the cryptography service can read it back as an
        // encrypted object.
        Assert.NotNull(cryptographyService.GetEncryptedObjectFromPath(logo!));
        Assert.Equal("Backcalculation", await resourceManager.DownloadDescription(app));

        // From here on every HTTP call throws, so the same logo path and description can only come
        // from the cache.
        _online = false;

        Assert.Equal(logo, await resourceManager.DownloadLogo(app));
        Assert.Equal("Backcalculation", await resourceManager.DownloadDescription(app));
    }
}
