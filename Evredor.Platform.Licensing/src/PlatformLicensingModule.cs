/*
 * Registers the licensing services as transient, so every resolution builds a new instance. For
 * the JSON file service, that means its constructor checks for the data folder again, and may
 * create it, each time.
 */
using Evredor.Platform.Common.Contracts;
using Evredor.Platform.Licensing.Services;
using Evredor.Platform.Licensing.Services.Contracts;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Evredor.Platform.Licensing;

public class PlatformLicensingModule : IModule
{
    public void ConfigureServices(IServiceCollection serviceCollection, IConfiguration configuration)
    {
        serviceCollection.AddTransient<IJsonFileService, JsonFileService>();
        serviceCollection.AddTransient<ILicenseLeaseService, LicenseLeaseService>();
        serviceCollection.AddTransient<IProductLicenseService, ProductLicenseService>();
        serviceCollection.AddTransient<IProductService, ProductService>();
    }
}
