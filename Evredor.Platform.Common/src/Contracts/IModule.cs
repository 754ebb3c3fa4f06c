/*
 * Contract for a unit that registers its own services, given the application configuration.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Evredor.Platform.Common.Contracts;

public interface IModule
{
    void ConfigureServices(IServiceCollection serviceCollection, IConfiguration configuration);
}
