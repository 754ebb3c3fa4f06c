using CommunityToolkit.Mvvm.Input;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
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

    public OfflineWelcomeViewModel(INetworkConnectivityService networkConnectivityService, INavigationService navigationService)
    {
        _networkConnectivityService = networkConnectivityService;
        _navigationService = navigationService;
    }

    [RelayCommand]
    private void Retry()
    {
        if (_networkConnectivityService.IsInternetAvailable())
        {
            _navigationService.NavigateTo(typeof(LoginViewModel), true);
        }
    }
}
