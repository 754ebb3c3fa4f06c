/*
 * Registers the local storage service with dependency injection; because it is transient, each
 * resolution of IAppLocalStorageService gets a new AppLocalStorageService, which holds no state of
 * its own.
 */
using Evredor.Platform.Common.Contracts;
using Evredor.Platform.Services.Services;
using Evredor.Platform.Services.Services.Contracts;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Evredor.Platform.Services;

public class PlatformServicesModule : IModule
{
    public void ConfigureServices(IServiceCollection serviceCollection, IConfiguration configuration)
    {
        serviceCollection.AddTransient<IAppLocalStorageService, AppLocalStorageService>();
    }
}
