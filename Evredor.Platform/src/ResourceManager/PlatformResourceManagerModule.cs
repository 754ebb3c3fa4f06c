/*
 * Registers the resource-manager services with the dependency-injection container when
 * ConfigureServices runs. Image caching, description caching, the resource manager, cryptography
 * and the image repository are transient, so each resolution builds a new instance. The offline
 * map service is a singleton, so every consumer of the container shares one instance and its
 * state.
 */
using Evredor.Platform.Common.Contracts;
using Evredor.Platform.ResourceManager.Services;
using Evredor.Platform.ResourceManager.Services.Contracts;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Evredor.Platform.ResourceManager;

public class PlatformResourceManagerModule : IModule
{
    public void ConfigureServices(IServiceCollection serviceCollection, IConfiguration configuration)
    {
        serviceCollection.AddTransient<IPlatformImageCachingService, PlatformImageCachingService>();
        serviceCollection.AddTransient<IPlatformDescriptionCachingService, PlatformDescriptionCachingService>();
        serviceCollection.AddTransient<IPlatformResourceManager, PlatformResourceManager>();
        serviceCollection.AddTransient<ICryptographyService, CryptographyService>();
        serviceCollection.AddTransient<IImageRepositoryService, ImageRepositoryService>();
        serviceCollection.AddSingleton<IOfflineMapService, OfflineMapService>();
    }
}
