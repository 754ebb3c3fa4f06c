/*
 * Exposes only access-token acquisition, passing each call straight to the shared
 * IAzureAdB2CService. Callers therefore get its silent-only behaviour: an empty string instead of
 * an exception on failure, with CurrentAccount refreshed as a side effect.
 */
using System.Collections.Generic;
using Evredor.AppToolkit.Platform.Contracts;
using Evredor.Platform.Authentication.Services.Contracts;

namespace Evredor.Platform.Authentication.Services;

public class AzureTokenAcquisitionService : IAzureTokenAcquisitionService
{
    private readonly IAzureAdB2CService _azureAdB2CService;

    public AzureTokenAcquisitionService(IAzureAdB2CService azureAdB2CService)
    {
        _azureAdB2CService = azureAdB2CService;
    }

    public Task<string> AcquireAccessTokenAsync(IEnumerable<string> scopes)
    {
        return _azureAdB2CService.AcquireAccessTokenAsync(scopes);
    }
}
