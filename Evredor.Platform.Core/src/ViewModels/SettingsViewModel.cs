/*
 * Backs the settings page: the current account with password reset and logout, a grid built from
 * the leased licences and the product catalogue, and the offline map, run in Docker through the
 * offline map service. Every map command goes through RunMapActionAsync, which sets IsBusy, runs
 * the action, logs a failure and shows its message in DockerProgressText, then reads Docker's and
 * the map's state anew. The four Can properties are computed from IsBusy, ConnectedToDocker,
 * MapState and SelectedCountry, and OnPropertyChanged raises them whenever one of those changes.
 * Each navigation to the page reloads the account, the licences and the map state.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.AppToolkit.Platform.Models;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Evredor.Platform.Authentication.Services.Contracts;
using Evredor.Platform.Common.Messages;
using Evredor.Platform.Common.MessageValues;
using Evredor.Platform.Core.Messages;
using Evredor.Platform.Core.Models;
using Evredor.Platform.Core.ViewModels.Base;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Extensions;
using Evredor.Platform.Licensing.Services.Contracts;
using Evredor.Platform.ResourceManager.Models;
using Evredor.Platform.ResourceManager.Services.Contracts;
using Microsoft.Extensions.Logging;

namespace Evredor.Platform.Core.ViewModels;

/// <summary>
/// The settings page and its grids: the account, the user's licences and the offline map.
/// </summary>
public partial class SettingsViewModel : BaseViewModel, INavigationAware
{
    /// <summary>
    /// The properties the four Can values read; a new dependency must be added here too, or the
    /// buttons will not follow it.
    /// </summary>
    private static readonly string[] MapStateProperties =
        [nameof(IsBusy), nameof(ConnectedToDocker), nameof(MapState), nameof(SelectedCountry)];

    private readonly IAccountService _accountService;
    private readonly INavigationService _navigationService;
    private readonly ILicenseLeaseService _licenseLeaseService;
    private readonly IProductService _productService;
    private readonly IOfflineMapService _offlineMapService;
    private readonly IMessenger _messenger;
    private readonly ILogger<SettingsViewModel> _logger;

    [ObservableProperty] private Account? _account;
    [ObservableProperty] private ObservableCollection<LicenseGridItem> _productLicenseInformation = new();
    [ObservableProperty] private LicenseGridItem? _selectedProductLicense;
    [ObservableProperty] private bool _connectedToDocker;
    [ObservableProperty] private MapState? _mapState;
    [ObservableProperty] private string _dockerProgressText = string.Empty;
    [ObservableProperty] private CountryWrapper? _availableCountries;
    [ObservableProperty] private Country? _selectedCountry;

    public SettingsViewModel(IAccountService accountService, INavigationService navigationService,
        ILicenseLeaseService licenseLeaseService, IProductService productService, IOfflineMapService offlineMapService,
        IMessenger messenger, ILogger<SettingsViewModel> logger)
    {
        _accountService = accountService;
        _navigationService = navigationService;
        _licenseLeaseService = licenseLeaseService;
        _productService = productService;
        _offlineMapService = offlineMapService;
        _messenger = messenger;
        _logger = logger;
        // Also read here, so the binding has a value before the first OnNavigatedTo.
        Account = accountService.CurrentAccount;
        // Progress text from the map service is shown as sent; a failed map action overwrites it
        // with the exception's message.
        messenger.Register<SettingsViewModel, DockerProgressMessage>(this, static (r, m) => r.DockerProgressText = m.Value);
        // Started without awaiting, as a constructor cannot await; AvailableCountries stays null
        // until the service answers.
        _ = LoadCountriesAsync();
    }

    public bool CanDownloadMap => !IsBusy && ConnectedToDocker && SelectedCountry != null;
    public bool CanDeleteMap => !IsBusy && ConnectedToDocker && MapState?.MapVolumeExists == true;
    /// <summary>
    /// Start needs an existing volume and a stopped server; with MapState null, as when Docker is
    /// missing, the pattern fails and the value is false.
    /// </summary>
    public bool CanStartMap => !IsBusy && ConnectedToDocker && MapState is { MapVolumeExists: true, TileServerIsRunning: false };
    public bool CanStopMap => !IsBusy && ConnectedToDocker && MapState?.TileServerIsRunning == true;

    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);
        // PropertyName may be null or empty when all properties change; Contains then finds no
        // match and the Can values are not raised.
        if (MapStateProperties.Contains(e.PropertyName))
        {
            OnPropertyChanged(nameof(CanDownloadMap));
            OnPropertyChanged(nameof(CanDeleteMap));
            OnPropertyChanged(nameof(CanStartMap));
            OnPropertyChanged(nameof(CanStopMap));
        }
    }

    public void OnNavigatedTo(object parameter)
    {
        Account = _accountService.CurrentAccount;
        // Both loads are started without awaiting, so they run side by side and the page shows
        // before they finish.
        _ = LoadLicensesAsync();
        _ = UpdateMapStatusAsync();
    }

    public void OnNavigatedFrom()
    {
        SelectedProductLicense = null;
    }

    #region Account

    [RelayCommand]
    private async Task ResetPasswordClickedAsync()
    {
        var success = await _accountService.ResetPasswordAsync();
        // The outcome is shown as a notification, which the shell's view model adds to its list,
        // not on this page.
        _messenger.Send(new NotificationMessage(success
            ? new PasswordChangeSuccessMessageValue()
            : new PasswordChangeErrorMessageValue()));
    }

    [RelayCommand]
    private async Task LogOutClickedAsync()
    {
        await _accountService.LogOutAsync();
        // The account and the grid are cleared before leaving, so the previous user's data is not
        // shown again before the next OnNavigatedTo.
        Account = null;
        ProductLicenseInformation = new ObservableCollection<LicenseGridItem>();
        _navigationService.NavigateTo(typeof(LoginViewModel), true);
    }

    #endregion

    #region Licenses

    /// <summary>
    /// One item per leased product licence; its validity is the licence rule applied to the lease.
    /// </summary>
    private async Task LoadLicensesAsync()
    {
        // A null list of leases becomes empty, and the grid is then empty.
        var leasedLicenses = await _licenseLeaseService.GetAllLeasedLicensesAsync() ?? [];
        List<ProductDto> products;
        try
        {
            // The catalogue only supplies names; if it fails, each product and module is shown by
            // its unique id.
            products = await _productService.GetAllAsync() ?? [];
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "The product catalogue could not be read; licences are shown by id.");
            products = [];
        }

        ProductLicenseInformation = new ObservableCollection<LicenseGridItem>(leasedLicenses.Select(license =>
        {
            // Matched by unique id; with no match product is null, and the ids stand in for the
            // product and module names.
            var product = products.FirstOrDefault(p => p.UniqueId == license.ProductUniqueId);
            // Validity is passed the whole lease list and the product id, not only this lease. An
            // empty MaxVersion becomes null, and the expiry is turned to local time and formatted
            // as a short date in the current culture, staying null when the lease has none.
            return new LicenseGridItem
            {
                ProductName = product?.Name ?? license.ProductUniqueId,
                IsLicenseValid = leasedLicenses.IsProductLicenseValid(license.ProductUniqueId),
                MaxVersion = string.IsNullOrEmpty(license.MaxVersion) ? null : license.MaxVersion,
                ExpirationDate = license.ExpirationDateTimeUtc?.ToLocalTime().ToString("d"),
                SubItems = (license.ModuleLicenses ?? []).Select(module => new LicenseGridSubItem
                {
                    Name = product?.Modules?.FirstOrDefault(m => m.UniqueId == module.ModuleUniqueId)?.Name ?? module.ModuleUniqueId,
                    UniqueId = module.ModuleUniqueId
                }).ToList()
            };
        }));
    }

    #endregion

    #region Offline map

    private async Task LoadCountriesAsync()
    {
        AvailableCountries = await _offlineMapService.LoadCountryData();
    }

    /// <summary>
    /// Runs an empty action, so the command only rereads the state, with IsBusy set while it does.
    /// </summary>
    [RelayCommand]
    private Task UpdateMapStatus() => RunMapActionAsync(() => Task.CompletedTask);

    [RelayCommand]
    private Task ChangeOfflineMap() => RunMapActionAsync(async () =>
    {
        // With no country selected nothing is changed, but RunMapActionAsync still rereads the
        // state.
        if (SelectedCountry is not { } country)
            return;

        // The order matters: the image is fetched, the old tile server removed because it holds
        // the volume, the old volume deleted, and only then the new map downloaded and imported. A
        // throw at any step skips the steps after it.
        await _offlineMapService.DownloadTileServerImage();
        await RemoveTileServerAsync();
        await _offlineMapService.DeleteExistingVolume();
        await _offlineMapService.DownloadAndImportMap(country);
    });

    [RelayCommand]
    private Task DeleteCurrentMap() => RunMapActionAsync(async () =>
    {
        await RemoveTileServerAsync();
        await _offlineMapService.DeleteExistingVolume();
    });

    [RelayCommand]
    private Task StartMap() => RunMapActionAsync(async () =>
    {
        // An existing container is started again; only when none is found is a new tile server
        // container created.
        if (await _offlineMapService.GetTileServerContainerId() is { } containerId)
            await _offlineMapService.StartContainer(containerId);
        else
            await _offlineMapService.StartTileServerContainer();
    });

    [RelayCommand]
    private Task StopMap() => RunMapActionAsync(async () =>
    {
        // With no container there is nothing to stop, and the state is just read again.
        if (await _offlineMapService.GetTileServerContainerId() is { } containerId)
            await _offlineMapService.StopContainer(containerId);
    });

    /// <summary>
    /// The tile server holds the map volume, so it goes before the volume can.
    /// </summary>
    private async Task RemoveTileServerAsync()
    {
        // With no container found there is nothing to remove, and the caller goes on to the
        // volume.
        if (await _offlineMapService.GetTileServerContainerId() is not { } containerId)
            return;

        await _offlineMapService.StopContainer(containerId);
        await _offlineMapService.DeleteContainer(containerId);
    }

    /// <summary>
    /// Runs one action on the map while busy, then reads Docker's and the map's state anew.
    /// </summary>
    private async Task RunMapActionAsync(Func<Task> action)
    {
        IsBusy = true;
        try
        {
            await action();
        }
        catch (Exception ex)
        {
            // The error goes both to the log and to the progress text, so the user sees why the
            // action stopped.
            _logger.LogError(ex, "The offline map action failed.");
            DockerProgressText = ex.Message;
        }
        finally
        {
            // The state is reread in finally, so the buttons follow the real state after a failed
            // action too; IsBusy is cleared after it, keeping the Can values false until the read
            // is done.
            await UpdateMapStatusAsync();
            IsBusy = false;
        }
    }

    private async Task UpdateMapStatusAsync()
    {
        try
        {
            ConnectedToDocker = await _offlineMapService.IsDockerAvailable();
            // Volume and server are queried only when Docker answers; otherwise MapState is null.
            MapState = ConnectedToDocker
                ? new MapState(await _offlineMapService.MapVolumeExists(), await _offlineMapService.TileServerIsRunning())
                : null;
        }
        catch (Exception ex)
        {
            // A failed read counts as no Docker, so every map command is disabled instead of
            // acting on an old state.
            _logger.LogError(ex, "The offline map's state could not be read.");
            ConnectedToDocker = false;
            MapState = null;
        }
    }

    #endregion
}
