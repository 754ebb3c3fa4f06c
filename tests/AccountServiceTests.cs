/*
 * Drives AccountService against the fake B2C service and records every LoginStatusChangedMessage
 * it sends. A successful log-in and a log-out each announce their state exactly once, and a failed
 * log-in changes nothing. A password reset reports false both when it is refused and when the
 * sign-in call throws.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.Authentication.Messages;
using Evredor.Platform.Authentication.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace PlatformHub.Tests;

public class AccountServiceTests
{
    private readonly FakeAzureAdB2CService _azureAdB2CService = new();
    private readonly List<bool> _loginStates = new();
    private readonly AccountService _accountService;

    public AccountServiceTests()
    {
        var messenger = new StrongReferenceMessenger();
        // Collects message values in arrival order, so the list also records how many
        // announcements were made.
        messenger.Register<AccountServiceTests, LoginStatusChangedMessage>(this, (r, m) => r._loginStates.Add(m.Value));
        _accountService = new AccountService(_azureAdB2CService, NullLogger<AccountService>.Instance, messenger);
    }

    [Fact]
    public async Task LogIn_TakesTheAccount_AndLogOut_ClearsIt_AnnouncingEachState()
    {
        Assert.True(await _accountService.LogInAsync());
        Assert.Equal("ada@example.com", _accountService.CurrentAccount!.Email);

        await _accountService.LogOutAsync();

        Assert.Null(_accountService.CurrentAccount);
        Assert.False(_accountService.IsLoggedIn);
        Assert.Equal(1, _azureAdB2CService.RemoveAllAccountsCalls);
        Assert.Equal([true, false], _loginStates);
    }

    [Fact]
    public async Task FailedLogIn_LeavesTheUserLoggedOut()
    {
        _azureAdB2CService.LogInSucceeds = false;

        Assert.False(await _accountService.LogInAsync());
        Assert.Null(_accountService.CurrentAccount);
        // No message at all: a refused log-in does not announce even a false state.
        Assert.Empty(_loginStates);
    }

    [Fact]
    public async Task PasswordReset_ReportsFailure_WhenRefusedOrThrowing()
    {
        Assert.True(await _accountService.ResetPasswordAsync());

        _azureAdB2CService.ResetPassword = () => false;
        Assert.False(await _accountService.ResetPasswordAsync());

        // The exception is swallowed and turned into false; if it escaped, this assertion would
        // never run.
        _azureAdB2CService.ResetPassword = () => throw new InvalidOperationException("no browser");
        Assert.False(await _accountService.ResetPasswordAsync());
    }
}
