/*
 * Routes download and installation progress messages from the messenger into the DownloadStatus of
 * the item whose download is running. RunDownloadAsync marks the item active, awaits the supplied
 * delegate and clears the item afterwards. In between, each message handler passes its change
 * through Update, which drops it when no item is active.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.Common.Models;
using Microsoft.Extensions.Logging;

namespace Evredor.Platform.Core.ViewModels.Base;

/// <summary>
/// Shows the progress messages of the one download this view model started in the item's
/// DownloadStatus.
/// </summary>
public abstract class DownloadViewModelBase : BaseViewModel
{
    private readonly ILogger _logger;
    /// <summary>
    /// The item the handlers write to, null when idle; it also blocks a second RunDownloadAsync
    /// from starting.
    /// </summary>
    private PlatformAppInfo? _activeDownload;

    protected DownloadViewModelBase(IMessenger messenger, ILogger logger)
    {
        _logger = logger;
        // Static lambdas receive the recipient as r, so the handlers capture no instance state.
        messenger.Register<DownloadViewModelBase, AppDownloadStartedMessage>(this, static (r, m) => r.Update(s =>
        {
            s.IsDownloading = true;
            s.MegaBytesToDownload = m.Value;
        }));
        messenger.Register<DownloadViewModelBase, AppDownloadStatusMessage>(this, static (r, m) => r.Update(s =>
        {
            s.MegaBytesDownloaded = m.Value.DownloadedMegaBytes;
            s.DownloadPercentage = m.Value.DownloadedPercentage;
            s.DownloadSpeed = m.Value.DownloadSpeedMegaBytes;
        }));
        messenger.Register<DownloadViewModelBase, AppDownloadEndedMessage>(this, static (r, _) => r.Update(s => s.IsDownloading = false));
        messenger.Register<DownloadViewModelBase, InstallationStartedMessage>(this, static (r, _) => r.Update(s => s.IsInstalling = true));
        messenger.Register<DownloadViewModelBase, InstallationEndedMessage>(this, static (r, _) => r.Update(s => s.IsInstalling = false));
    }

    private void Update(Action<DownloadStatus> update)
    {
        if (_activeDownload != null)
            update(_activeDownload.DownloadStatus);
    }

    /// <summary>
    /// Runs the download and installation of the item; one at a time.
    /// </summary>
    protected async Task RunDownloadAsync(PlatformAppInfo item, Func<PlatformAppInfo, Task> download)
    {
        // A call while another download is active returns at once without running the delegate.
        if (_activeDownload != null)
            return;

        _activeDownload = item;
        try
        {
            await download(item);
        }
        catch (Exception ex)
        {
            // Failures are logged, not rethrown, so the awaiting caller sees a completed task
            // either way.
            _logger.LogError(ex, "Failed to download and install {appId}.", item.AppUniqueId);
        }
        finally
        {
            // Reset here even if the end messages never arrived, e.g. after an exception, so the
            // item does not stay shown as downloading or installing.
            item.DownloadStatus.IsDownloading = false;
            item.DownloadStatus.IsInstalling = false;
            _activeDownload = null;
        }
    }
}
