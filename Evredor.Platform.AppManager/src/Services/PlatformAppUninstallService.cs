/*
 * Removes installed platform apps and manuals, bracketing each removal with started and ended
 * messages tagged with the matching DownloadType. For an app, an unload request goes out first;
 * then the matching package for the current user and the app's local storage folder are removed.
 * For a manual, the folder above the manual file's directory is deleted, and errors there are only
 * logged.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Services.Services.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Windows.Management.Deployment;

namespace Evredor.Platform.AppManager.Services
{
    public class PlatformAppUninstallService : IPlatformAppUninstallService
    {
        private readonly IMessenger _messenger;
        private readonly IAppLocalStorageService _appLocalStorageService;
        private readonly ILogger<PlatformAppUninstallService> _logger;

        public PlatformAppUninstallService(IMessenger messenger, IAppLocalStorageService appLocalStorageService, ILogger<PlatformAppUninstallService> logger)
        {
            _messenger = messenger;
            _appLocalStorageService = appLocalStorageService;
            _logger = logger;
        }
        public async Task UninstallApp(PlatformAppInfo app)
        {
            //Ensure that the Platform has unloaded the app so that we don't have file references not being released on app folder deletion later.
            _messenger.Send(new AppUnloadRequestMessage(app.AppUniqueId!));

            _messenger.Send(new UninstallationStartedMessage(DownloadType.App));
            var packageManager = new PackageManager();
            // The package name is the app name with all whitespace stripped, so "Flow Meter"
            // becomes "FlowMeter" before the prefix is added. With no name, the method ends here
            // and removes nothing.
            var packageName = app.Name != null ? new string(app.Name.Where(s => !char.IsWhiteSpace(s)).ToArray()) : null;
            if (packageName is null)
            {
                _messenger.Send(new UninstallationEndedMessage(DownloadType.App));
                return;
            }

            // The publisher comes from the running package, so only packages from that same
            // publisher can match the prefixed name.
            packageName = $"Evredor.{packageName}";
            var publisherId = Windows.ApplicationModel.Package.Current.Id.Publisher;

            // An empty user security id limits the search to the current user; only the first
            // match is removed, and with no match the folder is still deleted.
            var installedPackage = packageManager
                .FindPackagesForUser(string.Empty, packageName, publisherId)
                    .FirstOrDefault();

            if (installedPackage != null)
            {
                await packageManager.RemovePackageAsync(installedPackage.Id.FullName);
            }

            //Delete the platform apps folder
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            // The folder is resolved from AppUniqueId; if this delete throws, the method exits
            // before the ended message is sent.
            _appLocalStorageService.GetAppStorageDirectory(app.AppUniqueId).Delete(recursive: true);

            _messenger.Send(new UninstallationEndedMessage(DownloadType.App));
        }
        public Task UninstallManual(PlatformAppInfo manual)
        {
            _messenger.Send(new UninstallationStartedMessage(DownloadType.Manual));

            // A missing LocalAppInfo or Path becomes an empty string, as does a null directory
            // name.
            var directoryToDelete = Path.GetDirectoryName(manual.LocalAppInfo?.Path ?? string.Empty) ?? string.Empty;

            //We need to remove the "bin" folder.
            var appDirInfo = _appLocalStorageService.GetAppStorageDirectory(directoryToDelete);
            // The parent of the resolved directory is deleted with all its contents; a failed
            // delete is logged, and the ended message is still sent.
            var parent = Directory.GetParent(appDirInfo.FullName);
            if(parent is not null)
            {
                if (parent.Exists)
                {
                    try
                    {
                        Directory.Delete(parent.FullName, true);
                    }
                    catch (Exception e)
                    {
                        _logger.LogError($"Failed to delete the directory: {e.Message}");
                    }
                }
            }
            _messenger.Send(new UninstallationEndedMessage(DownloadType.Manual));

            return Task.CompletedTask;
        }
    }
}
