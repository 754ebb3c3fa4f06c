/*
 * Contract for turning an access token's claims into an Account.
 */
using Evredor.AppToolkit.Platform.Models;

namespace Evredor.Platform.Authentication.Services.Contracts;

public interface IAzureTokenService
{
    Account GetAccountFromAccessToken(string accessToken);
}
