/*
 * Async contract returning an access-token string for the requested scopes.
 */
namespace Evredor.AppToolkit.Platform.Contracts;

public interface IAzureTokenAcquisitionService
{
    Task<string> AcquireAccessTokenAsync(IEnumerable<string> scopes);
}
