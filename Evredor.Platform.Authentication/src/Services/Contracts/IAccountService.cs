/*
 * Contract for login state and account access; AccountService implements it and AccountManager
 * reads CurrentAccount through it.
 */
using System.Threading.Tasks;
using Evredor.AppToolkit.Platform.Models;

namespace Evredor.Platform.Authentication.Services.Contracts;

public interface IAccountService
{
    Account? CurrentAccount { get; }
    bool IsLoggedIn { get; }
    Task InitializeAsync();
    Task<bool> LogInAsync();
    Task LogOutAsync();
    Task<bool> ResetPasswordAsync();
    Task<Account?> GetAccountAsync();
}
