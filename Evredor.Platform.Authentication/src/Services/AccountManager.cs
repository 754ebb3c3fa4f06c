/*
 * Read-only view of the signed-in account. It forwards CurrentAccount from the injected
 * IAccountService on each read, so it reflects the latest login or logout.
 */
using Evredor.AppToolkit.Platform.Contracts;
using Evredor.AppToolkit.Platform.Models;
using Evredor.Platform.Authentication.Services.Contracts;

namespace Evredor.Platform.Authentication.Services;

public class AccountManager : IAccountManager
{
    private readonly IAccountService _accountService;

    public AccountManager(IAccountService accountService)
    {
        _accountService = accountService;
    }

    public Account? CurrentAccount => _accountService.CurrentAccount;
}
