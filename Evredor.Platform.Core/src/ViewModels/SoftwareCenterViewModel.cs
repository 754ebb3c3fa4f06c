/*
 * Keeps the app manager's list of platform apps plus one selected app, and turns user actions on
 * that app into download or uninstall calls. The list is loaded at construction and reloaded
 * whenever an InfoUpdatedMessage of type App arrives, with the selection kept by AppUniqueId.
 * Downloads are passed to the base class's RunDownloadAsync together with the downloader's
 * Download method.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Core.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace Evredor.Platform.Core.ViewModels;

/// <summary>
/// Every platform app: install, update or uninstall the selected one.
/// </summary>
public partial class SoftwareCenterViewModel : DownloadViewModelBase
{
    private readonly IPlatformAppManager _platformAppManager;
    private readonly IPlatformAppDownloader _platformAppDownloader;
    private readonly IPlatformAppUninstallService _platformAppUninstallService;
    private readonly ILogger<SoftwareCenterViewModel> _logger;

    [ObservableProperty] private ObservableCollection<PlatformAppInfo> _platformApps = new();
    [ObservableProperty] private PlatformAppInfo? _selectedApp;

    public SoftwareCenterViewModel(IPlatformAppManager platformAppManager, IPlatformAppDownloader platformAppDownloader,
        IPlatformAppUninstallService platformAppUninstallService, IMessenger messenger, ILogger<SoftwareCenterViewModel> logger)
        : base(messenger, logger)
    {
        _platformAppManager = platformAppManager;
        _platformAppDownloader = platformAppDownloader;
        _platformAppUninstallService = platformAppUninstallService;
        _logger = logger;
        LoadApps();
        // The static lambda receives the recipient as r and captures nothing; messages for other
        // download types leave the list as it is.
        messenger.Register<SoftwareCenterViewModel, InfoUpdatedMessage>(this, static (r, m) =>
        {
            if (m.Type == DownloadType.App)
                r.LoadApps();
        });
    }

    /// <summary>
    /// Takes the manager's list anew and keeps the selection on the same app. The id is read
    /// first, because the list view clears its selection when its items are replaced.
    /// </summary>
    private void LoadApps()
    {
        var selectedId = SelectedApp?.AppUniqueId;
        // A null list from the manager gives an empty collection instead of an exception.
        PlatformApps = new ObservableCollection<PlatformAppInfo>(_platformAppManager.PlatformAppsInfo ?? []);
        // If the previously selected id is no longer in the new list, FirstOrDefault sets
        // SelectedApp to null.
        if (selectedId != null)
            SelectedApp = PlatformApps.FirstOrDefault(a => a.AppUniqueId == selectedId);
    }

    public void AppListClickedCommand(object clickedItem)
    {
        // Throws InvalidCastException if the clicked item is not a PlatformAppInfo.
        SelectedApp = (PlatformAppInfo)clickedItem;
    }

    /// <summary>
    /// Installs the selected app, or updates it to the newest version.
    /// </summary>
    [RelayCommand]
    private async Task DownloadAsync()
    {
        // Does nothing when nothing is selected or the selected app's licence is not valid.
        if (SelectedApp is { IsLicenseValid: true } app)
            await RunDownloadAsync(app, _platformAppDownloader.Download);
    }

    [RelayCommand]
    private async Task UninstallAsync()
    {
        // Returns without a call unless the selected app is installed.
        if (SelectedApp is not { IsInstalled: true } app)
            return;

        try
        {
            await _platformAppUninstallService.UninstallApp(app);
        }
        catch (Exception ex)
        {
            // The exception is logged and swallowed, so the command completes normally.
            _logger.LogError(ex, "Failed to uninstall {appId}.", app.AppUniqueId);
        }
    }

    [RelayCommand]
    private void CloseSelectedApp()
    {
        SelectedApp = null;
    }
}
