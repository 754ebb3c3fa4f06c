/*
 * Tracks the app-level login state on top of IAzureAdB2CService. It copies that service's
 * CurrentAccount after a successful startup check or interactive login and clears it on logout.
 * Every assignment to IsLoggedIn broadcasts a LoginStatusChangedMessage, so subscribers hear about
 * startup, login and logout. InitializeAsync is the call that registers the persistent token
 * cache, which IsLoggedInAsync and silent token calls then read.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.AppToolkit.Platform.Models;
using Evredor.Platform.Authentication.Configuration;
using Evredor.Platform.Authentication.Messages;
using Evredor.Platform.Authentication.Services.Contracts;
using Microsoft.Extensions.Logging;

namespace Evredor.Platform.Authentication.Services;

public class AccountService : IAccountService
{
    private readonly IAzureAdB2CService _azureAdB2CService;
    private bool _isLoggedIn;
    private readonly ILogger<AccountService> _logger;
    private readonly IMessenger _messenger;

    public AccountService(IAzureAdB2CService azureAdB2CService, ILogger<AccountService> logger,
        IMessenger messenger)
    {
        _azureAdB2CService = azureAdB2CService;
        _logger = logger;
        _messenger = messenger;
    }

    public Account? CurrentAccount { get; private set; }

    public bool IsLoggedIn
    {
        get => _isLoggedIn;
        // Sends a message on every assignment, even when the value is unchanged. As a result,
        // InitializeAsync always announces false first and only then, possibly, true.
        private set
        {
            _isLoggedIn = value;
            _messenger.Send(new LoginStatusChangedMessage(IsLoggedIn));
        }
    }

    public async Task InitializeAsync()
    {
        IsLoggedIn = false;
        var scopes = AzureConfiguration.Scopes.AllLicenseApiScopes;
        await _azureAdB2CService.InitializeAsync(scopes);

        var isLoggedIn = await _azureAdB2CService.IsLoggedInAsync();
        // With no cached account, nobody signed in earlier and the state stays false.
        if (!isLoggedIn) return;

        var accessToken = await _azureAdB2CService.AcquireAccessTokenAsync(scopes);
        // An empty token marks a failed silent acquisition, so the cached account is not treated
        // as logged in.
        if (string.IsNullOrEmpty(accessToken)) return;

        CurrentAccount = _azureAdB2CService.CurrentAccount;

        IsLoggedIn = true;
    }

    public async Task<bool> LogInAsync()
    {
        try
        {
            var logInSuccess = await _azureAdB2CService.LogInAsync();
            if (!logInSuccess) return false;
        }
        catch (Exception e)
        {
            _logger.LogInformation(e, "Failed to log in");
            return false;
        }

        CurrentAccount = _azureAdB2CService.CurrentAccount;
        IsLoggedIn = true;
        return true;
    }

    public async Task LogOutAsync()
    {
        await _azureAdB2CService.RemoveAllAccountsAsync();
        CurrentAccount = null;
        IsLoggedIn = false;
    }

    public async Task<bool> ResetPasswordAsync()
    {
        try
        {
            var success = await _azureAdB2CService.ResetPasswordAsync();
            if (!success) return false;
        }
        catch (Exception e)
        {
            _logger.LogInformation(e, "Failed to reset password.");
            return false;
        }

        return true;
    }

    public async Task<Account?> GetAccountAsync()
    {
        // Fills the account lazily when the token cache holds one. The copied value can still be
        // null if no token has been parsed yet.
        if (CurrentAccount == null && await _azureAdB2CService.IsLoggedInAsync())
        {
            CurrentAccount = _azureAdB2CService.CurrentAccount;
        }

        return CurrentAccount;
    }
}
