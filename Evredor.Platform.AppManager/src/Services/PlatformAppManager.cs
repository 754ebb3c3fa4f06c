/*
 * Keeps cached lists of available apps and manuals, adds logos and descriptions, and refreshes
 * them when installs or uninstalls end. It extends PlatformAppLoader, so the same object also
 * loads and unloads apps. The install and uninstall handlers call UpdateInfoAsync, which fetches
 * the list, fills in each item's logo and description, stores the list and sends
 * InfoUpdatedMessage. The properties fetch a list on first read and block until discovery returns.
 * Each Get method replaces its cache.
 */
using System.Runtime.InteropServices;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Authentication.Services.Contracts;
using Evredor.Platform.Common;
using Evredor.Platform.Common.Configuration;
using Evredor.Platform.Common.Configuration.Contracts;
using Evredor.Platform.Common.Models;
using Evredor.Platform.ResourceManager.Services.Contracts;
using Evredor.Platform.Services.Services;
using Evredor.Platform.Services.Services.Contracts;
using IEnvironmentConfiguration = Evredor.Platform.Common.Configuration.Contracts.IEnvironmentConfiguration;
using Evredor.Platform.Common.Messages;
using Evredor.Platform.Common.MessageValues;
using Microsoft.Extensions.Logging;
using Windows.ApplicationModel;

namespace Evredor.Platform.AppManager.Services;

public class PlatformAppManager : PlatformAppLoader, IPlatformAppManager
{
    /// <summary>
    /// Null means not fetched yet; the lazy properties fetch again on every read while this is
    /// null.
    /// </summary>
    private List<PlatformAppInfo>? _platformAppsInfo;
    private List<PlatformAppInfo>? _platformManualsInfo;
    private readonly IPlatformAppDiscoverService _platformAppDiscoverService;
    private readonly IMessenger _messenger;
    private readonly ILogger<PlatformAppManager> _logger;
    private readonly IPlatformResourceManager _platformResourceManager;

    public PlatformAppManager(ILogger<PlatformAppManager> logger, IMessenger messenger, IPlatformAppDiscoverService platformAppDiscoverService, IPlatformResourceManager platformResourceManager, IAccountService accountService) : base(logger, messenger, accountService)
    {
        _platformAppDiscoverService = platformAppDiscoverService;
        _messenger = messenger;
        _logger = logger;
        _platformResourceManager = platformResourceManager;
        _messenger.Register<InstallationEndedMessage>(this, HandleInstallationEndedMessage);
        _messenger.Register<UninstallationEndedMessage>(this, HandleUninstallationEndedMessage);
    }

    /// <summary>
    /// Nothing awaits an async void handler, so each failure is caught and logged here.
    /// </summary>
    private async void HandleInstallationEndedMessage(object recipient, InstallationEndedMessage message)
    {
        try
        {
            await UpdateInfoAsync(message.Type);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Failed to refresh the {type} list after an installation.", message.Type);
        }
    }

    private async void HandleUninstallationEndedMessage(object recipient, UninstallationEndedMessage message)
    {
        try
        {
            await UpdateInfoAsync(message.Type);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Failed to refresh the {type} list after an uninstallation.", message.Type);
        }
    }

    public async Task UpdateInfoAsync(DownloadType type)
    {
        // The Get methods already store this list in the field, before logos and descriptions are
        // filled in.
        var platformInfoList = type switch
        {
            DownloadType.App => await GetPlatformAppsInfoAsync(),
            DownloadType.Manual => await GetPlatformManualsInfoAsync(),
            _ => throw new ArgumentOutOfRangeException()
        };
        
        foreach (var info in platformInfoList)
        {
            // A failure for one item is logged and the loop goes on; if only the description
            // fails, the logo path already set stays.
            try
            {
                info.LogoPath = await _platformResourceManager.DownloadLogo(info);
                info.Description = await _platformResourceManager.DownloadDescription(info);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.Message);
            }
        }

        // The field is set again and InfoUpdatedMessage is sent only after every item has been
        // processed.
        switch (type)
        {
            case DownloadType.App:
                _platformAppsInfo = platformInfoList;
                _messenger.Send(new InfoUpdatedMessage(DownloadType.App));
                break;
            case DownloadType.Manual:
                _platformManualsInfo = platformInfoList;
                _messenger.Send(new InfoUpdatedMessage(DownloadType.Manual));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Run on the thread pool, so a caller on the UI thread does not wait for a continuation that
    // needs that thread.
    public List<PlatformAppInfo>? PlatformAppsInfo => _platformAppsInfo ??= Task.Run(() => GetPlatformAppsInfoAsync()).Result;
    /// <summary>
    /// Task.Run(...).Result blocks the reading thread until discovery finishes, and a null result
    /// is fetched again on the next read.
    /// </summary>
    public List<PlatformAppInfo>? PlatformManualsInfo => _platformManualsInfo ??= Task.Run(() => GetPlatformManualsInfoAsync()).Result;
    /// <summary>
    /// Keeps only items that are installed and have a valid license, building a new list on each
    /// read.
    /// </summary>
    public List<PlatformAppInfo>? InstalledPlatformAppsInfo => PlatformAppsInfo!.Where(app => app.IsInstalled && app.IsLicenseValid).ToList();
    public List<PlatformAppInfo>? InstalledPlatformManualsInfo => PlatformManualsInfo!.Where(manual => manual.IsInstalled && manual.IsLicenseValid).ToList();

    public async Task<List<PlatformAppInfo>?> GetPlatformAppsInfoAsync()
    {
        // Each call replaces the cached list, so later property reads see the newest discovery
        // result.
        _platformAppsInfo = await _platformAppDiscoverService.GetPlatformInfoAsync(DownloadType.App);
        return _platformAppsInfo;
    }

    public async Task<List<PlatformAppInfo>?> GetPlatformManualsInfoAsync()
    {
        _platformManualsInfo = await _platformAppDiscoverService.GetPlatformInfoAsync(DownloadType.Manual);
        return _platformManualsInfo;
    }
}
