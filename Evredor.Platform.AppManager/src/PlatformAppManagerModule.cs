/*
 * Registers the app manager's services with the dependency injection container when the host calls
 * ConfigureServices. The download service is built by a factory so it can receive a
 * DownloadConfiguration, while the other services are mapped from interface to implementation and
 * built by the container. The discover, downloader, key vault and download services are transient;
 * the rest are singletons.
 */
using Downloader;
using Evredor.Platform.AppManager.Services;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Common.Contracts;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Evredor.Platform.AppManager;

public class PlatformAppManagerModule : IModule
{
    public void ConfigureServices(IServiceCollection serviceCollection, IConfiguration configuration)
    {
        // Created once and captured by the factory, so every DownloadService instance shares this
        // configuration object; ChunkCount 1 downloads each file as a single chunk.
        var downloadConfig = new DownloadConfiguration { ChunkCount = 1 };
        serviceCollection.AddTransient<IDownloadService, DownloadService>((sp) =>
            {
                return new DownloadService(downloadConfig);
            });

        serviceCollection.AddSingleton<IPlatformAppUninstallService, PlatformAppUninstallService>();
        // Transient, so each resolution returns a new instance.
        serviceCollection.AddTransient<IPlatformAppDiscoverService, PlatformAppDiscoverService>();
        serviceCollection.AddTransient<IPlatformAppDownloader, PlatformAppDownloader>();
        serviceCollection.AddSingleton<IPlatformAppManager, PlatformAppManager>();
        serviceCollection.AddSingleton<IPlatformUpdateService, PlatformUpdateService>();
        serviceCollection.AddSingleton<IPlcFirmwareUpdateService, PlcFirmwareUpdateService>();
        serviceCollection.AddSingleton<IGeophoneFirmwareUpdateService, GeophoneFirmwareUpdateService>();
        serviceCollection.AddSingleton<IDynawareUpdateService, DynawareUpdateService>();
        serviceCollection.AddTransient<IAzureKeyVaultService, AzureKeyVaultService>();
    }
}
