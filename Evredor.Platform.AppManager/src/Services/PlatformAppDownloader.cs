/*
 * Downloads an app or manual package from Azure blob storage, then installs it and reports each
 * stage over the messenger. Download and DownloadManual both go through DownloadPackage, which
 * resolves the URL, the access token from Key Vault and the target folder for the type. When the
 * download completes, HandleSuccessfulDownload extracts the zip and either deploys an .msix,
 * starts an .exe, or saves manual metadata. Events from the shared download service are turned
 * into started, progress and ended messages, with sizes in whole megabytes.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using CommunityToolkit.Mvvm.Messaging;
using Downloader;
using Evredor.Platform.AppManager.Configuration;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.MessageValues;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Common;
using Evredor.Platform.Common.Configuration.Contracts;
using Evredor.Platform.Common.MessageValues;
using Evredor.Platform.Common.Messages;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Services.Services.Contracts;
using Microsoft.Extensions.Logging;
using Windows.Management.Deployment;
using File = System.IO.File;

namespace Evredor.Platform.AppManager.Services;
#pragma warning disable CA1416

public class PlatformAppDownloader : IPlatformAppDownloader
{
    private readonly IDownloadService _downloadService;
    private readonly ILogger<PlatformAppDownloader> _logger;
    private readonly IMessenger _messenger;
    private readonly IAppLocalStorageService _appLocalStorageService;
    private readonly IAzureKeyVaultService _azureKeyVaultService;
    private readonly IEnvironmentConfiguration _environmentConfiguration;
    /// <summary>
    /// Divisor for the megabyte figures; integer division truncates, so 1,572,864 bytes is reported
    /// as 1.
    /// </summary>
    private const int BytesPerMegaBytes = 1024 * 1024;

    public PlatformAppDownloader(ILogger<PlatformAppDownloader> logger, IMessenger messenger, IDownloadService downloadService, IAppLocalStorageService appLocalStorageService, IAzureKeyVaultService azureKeyVaultService, IEnvironmentConfiguration environmentConfiguration)
    {
        _logger = logger;
        _messenger = messenger;
        _downloadService = downloadService;
        _appLocalStorageService = appLocalStorageService;
        _azureKeyVaultService = azureKeyVaultService;
        _environmentConfiguration = environmentConfiguration;
        // Handlers are attached once per instance, so every download run through this download
        // service reports its progress over the messenger.
        ConfigureDownloader();
    }

    private void ConfigureDownloader()
    {
        _downloadService.DownloadStarted += OnDownloadStarted;
        _downloadService.DownloadProgressChanged += OnDownloadProgressChanged;
        _downloadService.DownloadFileCompleted += OnDownloadFileCompleted;
    }

    public Task Download(PlatformAppInfo appInfo)
    {
        return DownloadPackage(appInfo, DownloadType.App);
    }

    public Task DownloadManual(PlatformAppInfo appInfo)
    {
        return DownloadPackage(appInfo, DownloadType.Manual);
    }

    private async Task DownloadPackage(PlatformAppInfo info, DownloadType type)
    {
        var productId = info.AppUniqueId;

        // Only app downloads ask for an unload first; PlatformAppLoader handles this message by
        // removing and disposing the app's plugin loader. Manuals skip this step.
        if (type == DownloadType.App)
        {
            _messenger.Send(new AppUnloadRequestMessage(productId));
        }

        try
        {
            var (downloadUrl, accessToken, storageDirectory) = await GetDownloadParameters(productId, type);
            // The Key Vault value is appended as the whole query string, giving the installer
            // base, then productId.zip, then ? and the token; the file is saved into the directory
            // chosen for the type.
            await _downloadService.DownloadFileTaskAsync(downloadUrl + "?" + accessToken, storageDirectory);

            // Only Completed leads to installation and Failed is only logged; any other status
            // ends the call with nothing installed. Exceptions are logged and rethrown to the
            // caller.
            if (_downloadService.Status == Downloader.DownloadStatus.Completed)
            {
                await HandleSuccessfulDownload(info, type);
            }
            else if (_downloadService.Status == Downloader.DownloadStatus.Failed)
            {
                _logger.LogWarning("The download of {productId} failed.", productId);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"Failed to download {type} for {productId}");
            throw;
        }
    }

    private async Task<(string downloadUrl, string accessToken, DirectoryInfo storageDirectory)> GetDownloadParameters(string productId, DownloadType type)
    {
        // The type alone decides which secret, which blob container and which local directory are
        // used.
        var (keyVaultSecretName, containerName, storageDirectory) = GetTypeSpecificConfig(type);
        var accessToken = await _azureKeyVaultService.GetKeyVaultSecretValueAsync(keyVaultSecretName);

        var downloadUrl = GetInstallerUrl(containerName, productId);

        return (downloadUrl, accessToken, storageDirectory);
    }

    private (string keyVaultSecretName, string containerName, DirectoryInfo storageDirectory) GetTypeSpecificConfig(DownloadType type)
    {
        // An unknown enum value throws ArgumentException, which DownloadPackage logs and rethrows.
        return type switch
        {
            DownloadType.App => (_environmentConfiguration.PlatformAppsBlobStorageSasTokenSecretName, _environmentConfiguration.PlatformAppsBlobStorageContainerName, _appLocalStorageService.GetAppStorageDirectory()),
            DownloadType.Manual => (_environmentConfiguration.PlatformManualsBlobStorageConnectionStringSecretName, _environmentConfiguration.PlatformManualsBlobStorageContainerName, _appLocalStorageService.GetManualsStorageDirectory()),
            _ => throw new ArgumentException($"Unsupported download type: {type}")
        };
    }

    private async Task HandleSuccessfulDownload(PlatformAppInfo info, DownloadType type)
    {
        // Started and ended messages bracket the install step, and PlatformAppManager reloads the
        // list for this type on InstallationEndedMessage. If installation throws, neither the
        // ended message nor the notification is sent.
        var installationStartedMessage = new InstallationStartedMessage(type);
        _messenger.Send(installationStartedMessage);
        if (type == DownloadType.App)
        {
            await InstallAppPackage(info.AppUniqueId);
        }
        else
        {
            await InstallManualsPackage(info.AppUniqueId, info.CloudAppInfo);
        }

        var installationEndedMessage = new InstallationEndedMessage(type);
        _messenger.Send(installationEndedMessage);
        // An app with no name shows an empty string in the notification.
        _messenger.Send(new NotificationMessage(new InstallationEndedNotificationMessageValue(info.Name ?? string.Empty)));
    }

    private async Task InstallAppPackage(string productId)
    {
        // The zip name must match the file the download saved, productId plus .zip, and it is
        // extracted into the app's own folder.
        var storagePath = _appLocalStorageService.GetAppStoragePathAndPrepareForDownload(productId);
        var zipFileName = Path.Combine(storagePath, productId + ".zip");
        var appFolderPath = _appLocalStorageService.GetAppStoragePath(productId);
        
        try
        {
            System.IO.Compression.ZipFile.ExtractToDirectory(zipFileName, appFolderPath);
            await InstallExtractedApp(appFolderPath);
        }
        finally
        {
            // The zip is deleted whether extraction and installation succeed or throw.
            File.Delete(zipFileName);
        }
    }

    private async Task InstallExtractedApp(string appFolderPath)
    {
        var directoryInfo = new DirectoryInfo(appFolderPath);
        
        // Only the top level of the extracted folder is searched; an .msix wins when both kinds
        // exist, and with neither nothing is installed.
        var msixFile = directoryInfo.GetFiles("*.msix").FirstOrDefault();
        var exeFile = directoryInfo.GetFiles("*.exe").FirstOrDefault();
        
        if (msixFile != null)
        {
            var packageManager = new PackageManager();
            // ForceTargetApplicationShutdown lets deployment close the app if it is running rather
            // than fail.
            var deploymentOptions = DeploymentOptions.ForceTargetApplicationShutdown;
            await packageManager.AddPackageAsync(new Uri(msixFile.FullName), null, deploymentOptions);
        }
        else if (exeFile != null)
        {
            // The process is started and not waited for, so installation counts as ended once the
            // executable launches.
            Process.Start(exeFile.FullName);
        }
    }

    private async Task InstallManualsPackage(string productId, CloudAppInfo? cloudAppInfo)
    {
        // Same layout as the app path: productId.zip in the storage path, extracted into the
        // manual's own folder.
        var storagePath = _appLocalStorageService.GetManualsStoragePathAndPrepareForDownload(productId);

        var zipFilename = Path.Combine(storagePath, productId + ".zip");

        var manualsFolderPath = _appLocalStorageService.GetManualsStoragePath(productId);

        try
        {
            System.IO.Compression.ZipFile.ExtractToDirectory(zipFilename, manualsFolderPath);

            // Metadata is written beside the extracted files, and only when cloud info exists.
            await CreateAndSaveJsonFileWithCloudAppInfo(manualsFolderPath, cloudAppInfo);
        }
        finally
        {
            File.Delete(zipFilename);
        }

    }

    private static async Task CreateAndSaveJsonFileWithCloudAppInfo(string manualsFolderPath, CloudAppInfo? cloudAppInfo)
    {
        if (cloudAppInfo is null)
        {
            return;
        }
        var jsonFilePath = Path.Combine(manualsFolderPath, "cloudAppInfo.json");
        var json = JsonSerializer.Serialize(cloudAppInfo, new JsonSerializerOptions { WriteIndented = true });
        await File.WriteAllTextAsync(jsonFilePath, json);
    }

    private string GetInstallerUrl(string containerName, string productId, string extension = ".zip")
    {
        // For productId abc this gives the container's installer base followed by abc.zip.
        return AzureConfiguration.EvredorInstallersUri(containerName) + productId + extension;
    }

    private void OnDownloadStarted(object? sender, DownloadStartedEventArgs e)
    {
        // For example, 5,242,880 bytes to receive is reported as 5.
        var sizeInMb = (int)(e.TotalBytesToReceive / BytesPerMegaBytes);
        _messenger.Send(new AppDownloadStartedMessage(sizeInMb));
    }

    private void OnDownloadProgressChanged(object? sender, DownloadProgressChangedEventArgs e)
    {
        // Sizes and speed are truncated to whole megabytes; the speed is cast to int before the
        // division, so 3,000,000 bytes per second is reported as 2.
        var downloadStatus = new AppDownloadStatus((int)(e.ReceivedBytesSize / BytesPerMegaBytes), (int)e.ProgressPercentage, (int)e.BytesPerSecondSpeed / BytesPerMegaBytes);
        _messenger.Send(new AppDownloadStatusMessage(downloadStatus));
    }

    private void OnDownloadFileCompleted(object? sender, AsyncCompletedEventArgs e)
    {
        // Sent on every completion event whatever its outcome; the handler does not look at error
        // or cancellation.
        _messenger.Send(new AppDownloadEndedMessage());
    }
}
