using System.Collections.Generic;
using System.Threading.Tasks;
using Evredor.AppToolkit.Platform.Models;

namespace Evredor.Platform.Authentication.Services.Contracts;

/// <summary>
/// LogInAsync, ResetPasswordAsync and AcquireAccessTokenAsync report failure as false or an empty
/// token instead of throwing.
/// </summary>
public interface IAzureAdB2CService
{
    Account? CurrentAccount { get; }

    /// <returns>Access token. Can be empty if it fails.</returns>
    Task<string> AcquireAccessTokenAsync(IEnumerable<string> scopes);

    /// <summary>
    ///     Performs required setup steps to ready the service for use.
    ///     Registers the token cache, logs in silently if an account is already found.
    /// </summary>
    Task InitializeAsync(IEnumerable<string> scopes);

    Task<bool> IsLoggedInAsync();
    Task<bool> LogInAsync();
    Task<bool> ResetPasswordAsync();
    Task RemoveAllAccountsAsync();
}
