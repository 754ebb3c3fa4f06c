/*
 * Registers the five authentication services as singletons, so every consumer shares one
 * AzureAdB2CService and, with it, one MSAL client and token cache. AccountManager and
 * AzureTokenAcquisitionService reach that same instance through their injected dependencies.
 */
using Evredor.AppToolkit.Platform.Contracts;
using Evredor.Platform.Authentication.Services;
using Evredor.Platform.Authentication.Services.Contracts;
using Evredor.Platform.Common.Contracts;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Evredor.Platform.Authentication;

public class PlatformAuthenticationModule : IModule
{
    public void ConfigureServices(IServiceCollection serviceCollection, IConfiguration configuration)
    {
        serviceCollection.AddSingleton<IAccountManager, AccountManager>();
        serviceCollection.AddSingleton<IAccountService, AccountService>();
        serviceCollection.AddSingleton<IAzureAdB2CService, AzureAdB2CService>();
        serviceCollection.AddSingleton<IAzureTokenAcquisitionService, AzureTokenAcquisitionService>();
        serviceCollection.AddSingleton<IAzureTokenService, AzureTokenService>();
    }
}
