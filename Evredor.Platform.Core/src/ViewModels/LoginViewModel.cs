/*
 * Drives the login button: it signs in through the account service and, only if that succeeds,
 * leases the licences, refreshes the app and then the manual information in the app manager, and
 * opens the app overview. IsBusy covers the whole sequence. DisplayLoginError shows both when the
 * sign-in returns false and when a later step throws; in the second case the exception is logged
 * and the page does not change.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Authentication.Services.Contracts;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Core.ViewModels.Base;
using Evredor.Platform.Licensing.Services.Contracts;
using Microsoft.Extensions.Logging;

namespace Evredor.Platform.Core.ViewModels;

/// <summary>
/// Signs the user in; on success the licences are leased, the app and manual lists refreshed and
/// the overview opened.
/// </summary>
public partial class LoginViewModel : BaseViewModel
{
    private readonly IAccountService _accountService;
    private readonly ILicenseLeaseService _licenseLeaseService;
    private readonly IPlatformAppManager _platformAppManager;
    private readonly INavigationService _navigationService;
    private readonly ILogger<LoginViewModel> _logger;

    [ObservableProperty] private bool _displayLoginError;

    public LoginViewModel(IAccountService accountService, ILicenseLeaseService licenseLeaseService,
        IPlatformAppManager platformAppManager, INavigationService navigationService, ILogger<LoginViewModel> logger)
    {
        _accountService = accountService;
        _licenseLeaseService = licenseLeaseService;
        _platformAppManager = platformAppManager;
        _navigationService = navigationService;
        _logger = logger;
    }

    [RelayCommand]
    private async Task LogInClickedAsync()
    {
        IsBusy = true;
        // Cleared at the start, so a retry after a failure hides the old message until the new
        // outcome is known.
        DisplayLoginError = false;
        try
        {
            if (!await _accountService.LogInAsync())
            {
                DisplayLoginError = true;
                return;
            }

            // From here on a throw is caught below, so the user stays on the login page with the
            // error shown even though the sign-in itself succeeded.
            await _licenseLeaseService.LeaseAllLicensesAsync();
            await _platformAppManager.UpdateInfoAsync(DownloadType.App);
            await _platformAppManager.UpdateInfoAsync(DownloadType.Manual);
            _navigationService.NavigateTo(typeof(AppOverviewViewModel), true);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to prepare the platform after logging in.");
            DisplayLoginError = true;
        }
        finally
        {
            // Reset in finally, so the busy state ends on success, on the early return after a
            // false sign-in and on an exception.
            IsBusy = false;
        }
    }
}
