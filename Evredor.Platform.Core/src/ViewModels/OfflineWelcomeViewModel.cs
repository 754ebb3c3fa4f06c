using CommunityToolkit.Mvvm.Input;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Evredor.Platform.Authentication.Services.Contracts;
using Evredor.Platform.Core.ViewModels.Base;

namespace Evredor.Platform.Core.ViewModels;

/// <summary>
/// Shown when the platform starts without an internet connection; retrying goes on to the login
/// once the connection is back.
/// </summary>
public partial class OfflineWelcomeViewModel : BaseViewModel
{
    private readonly INetworkConnectivityService _networkConnectivityService;
    private readonly INavigationService _navigationService;
    private readonly IAccountService _accountService;

    public OfflineWelcomeViewModel(INetworkConnectivityService networkConnectivityService, INavigationService navigationService,
        IAccountService accountService)
    {
        _networkConnectivityService = networkConnectivityService;
        _navigationService = navigationService;
        _accountService = accountService;
    }

    [RelayCommand]
    private async Task Retry()
    {
        if (_networkConnectivityService.IsInternetAvailable())
        {
            // The activation skipped the account while offline; its token cache is set up here.
            await _accountService.InitializeAsync();
            _navigationService.NavigateTo(typeof(LoginViewModel), true);
        }
    }
}
