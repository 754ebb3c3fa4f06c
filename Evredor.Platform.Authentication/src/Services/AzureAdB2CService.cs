/*
 * Wraps an MSAL public client configured for Azure AD B2C. InitializeAsync persists the client's
 * user token cache to a file and picks the first cached account. Silent and interactive token
 * calls then use that account, and each access token they obtain is turned into an Account by
 * IAzureTokenService. Failures in token, login and reset calls are logged at information level and
 * reported as an empty string or false rather than thrown. Logout removes every cached account and
 * clears both account fields.
 */
using System.Linq;
using Evredor.AppToolkit.Platform.Models;
using Evredor.Platform.Authentication.Configuration;
using Evredor.Platform.Authentication.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Desktop;
using Microsoft.Identity.Client.Extensions.Msal;

namespace Evredor.Platform.Authentication.Services;

public class AzureAdB2CService : IAzureAdB2CService
{
    private readonly IAzureTokenService _azureTokenService;
    private readonly ILogger<AzureAdB2CService> _logger;

    private readonly IPublicClientApplication
        _publicClientApplication; // Needs to be a single instance per app for token cache to work

    /// <summary>
    /// MSAL account used for silent token requests. It is set from the cache at startup or from an
    /// interactive result, and cleared on logout.
    /// </summary>
    private IAccount? _account;

    public AzureAdB2CService(IAzureTokenService azureTokenService, ILogger<AzureAdB2CService> logger)
    {
        _azureTokenService = azureTokenService;
        _logger = logger;
        _publicClientApplication = PublicClientApplicationBuilder
            .Create(AzureConfiguration.ClientId)
            .WithB2CAuthority(AzureConfiguration.AuthoritySignIn)
            .WithWindowsEmbeddedBrowserSupport()
            .WithRedirectUri(AzureConfiguration.RedirectUri)
            .Build();
    }

    public Account? CurrentAccount { get; private set; }

    public async Task<string> AcquireAccessTokenAsync(IEnumerable<string> scopes)
    {
        try
        {
            var authResult = await _publicClientApplication.AcquireTokenSilent(scopes, _account).ExecuteAsync();
            if (authResult == null) return string.Empty;

            // CurrentAccount is rebuilt from the claims of every newly acquired token.
            UpdateAccountData(authResult.AccessToken);
            return authResult.AccessToken;
        }
        catch (Exception e)
        {
            _logger.LogInformation(e, "Failed to acquire access token");
            return string.Empty;
        }
    }

    public async Task InitializeAsync(IEnumerable<string> scopes)
    {
        var storageProperties = new StorageCreationPropertiesBuilder(AzureConfiguration.MsalCacheFileName,
            MsalCacheHelper.UserRootDirectory).Build();
        // Until this registration runs, tokens live only in memory and are lost when the app
        // exits. Afterwards they are read from and written to the msal_cache file under the user
        // root directory.
        var cacheHelper = await MsalCacheHelper.CreateAsync(storageProperties);
        cacheHelper.RegisterCache(_publicClientApplication.UserTokenCache);

        var accounts = await _publicClientApplication.GetAccountsAsync();
        // When several accounts are cached, only the first one is used.
        _account = accounts.FirstOrDefault();

        if (_account != null)
        {
            await AcquireAccessTokenAsync(scopes);
        }
    }

    public async Task<bool> IsLoggedInAsync()
    {
        var accounts = await _publicClientApplication.GetAccountsAsync();
        return accounts.Any();
    }

    public async Task<bool> LogInAsync()
    {
        try
        {
            // Uses the sign-in authority the client was built with, together with the license API
            // scopes.
            var result = await Task.Run(async () =>
                await _publicClientApplication.AcquireTokenInteractive(
                        AzureConfiguration.Scopes.AllLicenseApiScopes)
                    .ExecuteAsync());

            if (result == null) return false;

            _account = result.Account;
            UpdateAccountData(result.AccessToken);
            return true;
        }
        catch (Exception e)
        {
            _logger.LogInformation(e, "Failed to log in");
            return false;
        }
    }

    public async Task RemoveAllAccountsAsync()
    {
        foreach (var account in await _publicClientApplication.GetAccountsAsync())
        {
            await _publicClientApplication.RemoveAsync(account);
        }

        _account = null;
        CurrentAccount = null;
    }

    public async Task<bool> ResetPasswordAsync()
    {
        try
        {
            // Overrides the authority for this request only. The returned account and token are
            // not stored, so the current login is left as it was.
            var result = await Task.Run(() => _publicClientApplication.AcquireTokenInteractive(
                    AzureConfiguration.Scopes.AllLicenseApiScopes)
                .WithB2CAuthority(AzureConfiguration.AuthorityPasswordReset)
                .ExecuteAsync());
            if (result == null) return false;
        }
        catch (Exception e)
        {
            _logger.LogInformation(e, "Failed to reset password");
            return false;
        }

        return true;
    }

    private void UpdateAccountData(string accessToken)
    {
        CurrentAccount = _azureTokenService.GetAccountFromAccessToken(accessToken);
    }
}
