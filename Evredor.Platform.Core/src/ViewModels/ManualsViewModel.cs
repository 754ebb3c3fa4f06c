/*
 * Lists the manuals held by the app manager and acts on the selected one: download, uninstall or
 * open it through the shell. The list is built in the constructor and rebuilt when an
 * InfoUpdatedMessage for manuals arrives, keeping the selection by id. Each command first checks
 * the selected manual's flags and does nothing when no manual is selected or the flags do not
 * allow the action.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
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
/// The manuals: download (also to update), uninstall and open the selected one.
/// </summary>
public partial class ManualsViewModel : DownloadViewModelBase
{
    private readonly IPlatformAppManager _platformAppManager;
    private readonly IPlatformAppDownloader _platformAppDownloader;
    private readonly IPlatformAppUninstallService _platformAppUninstallService;
    private readonly ILogger<ManualsViewModel> _logger;

    [ObservableProperty] private ObservableCollection<PlatformAppInfo> _allManuals = new();
    [ObservableProperty] private PlatformAppInfo? _selectedManual;
    [ObservableProperty] private bool _isAnyManualSelected;

    public ManualsViewModel(IPlatformAppManager platformAppManager, IPlatformAppDownloader platformAppDownloader,
        IPlatformAppUninstallService platformAppUninstallService, IMessenger messenger, ILogger<ManualsViewModel> logger)
        : base(messenger, logger)
    {
        _platformAppManager = platformAppManager;
        _platformAppDownloader = platformAppDownloader;
        _platformAppUninstallService = platformAppUninstallService;
        _logger = logger;
        // Loaded before the registration, so the page has its list at once; later refreshes come
        // through the message.
        LoadManuals();
        // The handler is static and gets the recipient as r, so it captures nothing; messages
        // about the app list are ignored.
        messenger.Register<ManualsViewModel, InfoUpdatedMessage>(this, static (r, m) =>
        {
            if (m.Type == DownloadType.Manual)
                r.LoadManuals();
        });
    }

    /// <summary>
    /// Takes the manager's list anew and keeps the selection on the same manual. The id is read
    /// first, because the list view clears its selection when its items are replaced.
    /// </summary>
    private void LoadManuals()
    {
        var selectedId = SelectedManual?.AppUniqueId;
        // A null list from the manager becomes an empty collection instead of a null binding
        // source.
        AllManuals = new ObservableCollection<PlatformAppInfo>(_platformAppManager.PlatformManualsInfo ?? []);
        if (selectedId != null)
            SelectedManual = AllManuals.FirstOrDefault(m => m.AppUniqueId == selectedId);
        IsAnyManualSelected = SelectedManual != null;
    }

    public void ManualListClickedCommand(object clickedItem)
    {
        // The cast throws if the clicked item is not a PlatformAppInfo.
        SelectedManual = (PlatformAppInfo)clickedItem;
        IsAnyManualSelected = true;
    }

    [RelayCommand]
    private async Task DownloadAsync()
    {
        // Only a manual with a valid licence is downloaded; the base class runs the download with
        // the downloader's method as the delegate.
        if (SelectedManual is { IsLicenseValid: true } manual)
            await RunDownloadAsync(manual, _platformAppDownloader.DownloadManual);
    }

    [RelayCommand]
    private async Task UninstallAsync()
    {
        if (SelectedManual is { IsInstalled: true } manual)
            await _platformAppUninstallService.UninstallManual(manual);
    }

    [RelayCommand]
    private void OpenSelectedManual()
    {
        // Opening needs both an installed copy and a valid licence; otherwise the command returns
        // without a message.
        if (SelectedManual is not { IsInstalled: true, IsLicenseValid: true } manual)
            return;

        try
        {
            // With UseShellExecute the system opens the file with the program registered for its
            // type; a failure is logged only.
            Process.Start(new ProcessStartInfo(manual.LocalAppInfo.Path) { UseShellExecute = true });
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to open the manual at {path}.", manual.LocalAppInfo.Path);
        }
    }

    [RelayCommand]
    private void CloseSelectedManual()
    {
        SelectedManual = null;
        IsAnyManualSelected = false;
    }
}
