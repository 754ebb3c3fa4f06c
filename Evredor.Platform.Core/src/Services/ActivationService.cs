/*
 * Runs the app's startup sequence: ActivateAsync awaits InitializeAsync, then shows and maximizes
 * the main window, configures page mappings and awaits StartupAsync to pick the first page.
 * Initialization sets up navigation and the license API configuration. When the internet is
 * available, it also initializes the account, leases licenses for a logged-in user, refreshes app
 * and manual info, discovers firmware and software updates, and downloads each app's logo and
 * description. StartupAsync reads connectivity and login state again to choose the login, app
 * overview or offline welcome page.
 */
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Authentication.Services.Contracts;
using Evredor.Platform.Common.Configuration.Contracts;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Core.ViewModels;
using Evredor.Platform.Licensing.Configuration;
using Evredor.Platform.Licensing.Services.Contracts;
using Evredor.Platform.ResourceManager.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;

namespace Evredor.Platform.Core.Services;

public class ActivationService : Evredor.AppToolkit.WinUI3.Services.BaseActivationService
{
    private readonly IAccountService _accountService;
    private readonly IDialogService _dialogService;
    private readonly ILicenseLeaseService _licenseLeaseService;
    private readonly INavigationService _navigationService;
    private readonly INetworkConnectivityService _networkConnectivityService;
    private readonly ILogger<ActivationService> _logger;

    private readonly IPlatformAppManager _platformAppManager;
    private readonly IPlatformResourceManager _platformResourceManager;

    public ActivationService(
        IAccountService accountService,
        IDialogService dialogService,
        ILicenseLeaseService licenseLeaseService,
        INavigationService navigationService,
        INetworkConnectivityService networkConnectivityService,
        IPageService pageService,
        IPlatformAppManager platformAppManager,
        IPlatformResourceManager platformResourceManager,
        ILogger<ActivationService> logger) : base(pageService)
    {
        _accountService = accountService;
        _dialogService = dialogService;
        _licenseLeaseService = licenseLeaseService;
        _navigationService = navigationService;
        _networkConnectivityService = networkConnectivityService;
        _platformAppManager = platformAppManager;
        _platformResourceManager = platformResourceManager;
        _logger = logger;
    }

    /// <summary>
    /// The window is dereferenced with the null-forgiving operator, so callers must pass a non-null
    /// window. Its content is assigned only after all initialization downloads finish.
    /// </summary>
    public override async Task ActivateAsync(WinUIEx.WindowEx? mainWindow, UIElement? mainWindowContent)
    {
        await this.InitializeAsync();

        mainWindow!.Content = mainWindowContent;
        mainWindow.Activate();
        mainWindow.Maximize();

        this.PageService.ConfigureMappings();

        await this.StartupAsync();
    }

    protected override async Task InitializeAsync()
    {
        _navigationService.Initialize(typeof(SettingsViewModel));

        // Initialize license service configuration
        DynaCloudLicenseApiUrlConfig.Initialize(App.GetService<IEnvironmentConfiguration>());

        // Connectivity is checked once here, and every online step below is skipped when it
        // reports no internet.
        if (_networkConnectivityService.IsInternetAvailable())
        {
            await _accountService.InitializeAsync();

            if (_accountService.IsLoggedIn)
            {
                // IsLoggedIn is read after the account is initialized, so that call must come
                // first.
                await _licenseLeaseService.LeaseAllLicensesAsync();
            }

            // Exceptions from these two updates are not caught and propagate out of ActivateAsync,
            // unlike the steps below.
            await _platformAppManager.UpdateInfoAsync(DownloadType.App);
            await _platformAppManager.UpdateInfoAsync(DownloadType.Manual);

            // The newest firmware and equipment software, which the overview compares devices with.
            try
            {
                // The three discoveries share one try, so if the first throws, the other two are
                // not attempted.
                await App.GetService<IPlcFirmwareUpdateService>().DiscoverUpdateAsync();
                await App.GetService<IGeophoneFirmwareUpdateService>().DiscoverUpdateAsync();
                await App.GetService<IDynawareUpdateService>().DiscoverUpdateAsync();
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "Failed to discover firmware and software updates.");
            }

            // Each app has its own try, so a failing download is logged and the remaining apps
            // still get their logos and descriptions.
            foreach (var app in _platformAppManager.PlatformAppsInfo)
            {
                try
                {
                    app.LogoPath = await _platformResourceManager.DownloadLogo(app);
                    app.Description = await _platformResourceManager.DownloadDescription(app);
                }
                catch (Exception e)
                {
                    _logger.LogWarning(e, e.Message);
                }
            }
        }

        // A delegate is passed instead of the XamlRoot itself because window content is assigned
        // only after InitializeAsync returns. The root is looked up later, when a dialog is shown.
        _dialogService.Initialize(() => App.MainWindow!.Content!.XamlRoot!);
    }

    protected override Task StartupAsync()
    {
        Type pageType;

        // Connectivity is read again and may differ from the earlier check. For example, online
        // and logged in leads to AppOverviewViewModel, while online but logged out leads to
        // LoginViewModel.
        if (_networkConnectivityService.IsInternetAvailable())
        {
            pageType = _accountService.IsLoggedIn ?
                typeof(AppOverviewViewModel) : typeof(LoginViewModel);
        }
        else
        {
            pageType = typeof(OfflineWelcomeViewModel);
        }

        _navigationService.NavigateTo(pageType);

        // Navigation is synchronous, so an already completed task is returned.
        return Task.CompletedTask;
    }
}
