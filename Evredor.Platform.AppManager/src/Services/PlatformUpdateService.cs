/*
 * Checks blob storage for a newer platform MSIX package and installs it on request.
 * CheckUpdateAsync compares the running package version with the highest Version found in blob
 * metadata. When that version is newer, it stores the package URI and sends an update-available
 * message and a notification. UpdateCommandAsync relies on that stored URI, so until a check has
 * found a newer version it only logs an error.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Configuration;
using Evredor.Platform.AppManager.DataTransfer.Objects;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Common.Configuration.Contracts;
using Evredor.Platform.Common.MessageValues;
using Evredor.Platform.Common.Messages;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Diagnostics;
using Windows.Management.Deployment;
using System.Windows.Input;

namespace Evredor.Platform.AppManager.Services
{
    public class PlatformUpdateService : IPlatformUpdateService
    {
        private readonly IAzureKeyVaultService _azureKeyVaultService;
        private readonly ILogger<PlatformUpdateService> _logger;
        private readonly IMessenger _messenger;
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        private string? _msixUri;

        public PlatformUpdateService(IAzureKeyVaultService azureKeyVaultService, ILogger<PlatformUpdateService> logger, IMessenger messenger, IEnvironmentConfiguration environmentConfiguration)
        {
            _azureKeyVaultService = azureKeyVaultService;
            _logger = logger;
            _messenger = messenger;
            _environmentConfiguration = environmentConfiguration;
        }

        public async Task CheckUpdateAsync()
        {
            var version = Windows.ApplicationModel.Package.Current.Id.Version;
            var currentVersion = new Version($"{version.Major}.{version.Minor}.{version.Build}.{version.Revision}");
            _logger.LogInformation($"Launching DynaHub version {currentVersion}.");
            var newestPlatformVersionDetail = await GetMostRecentVersionAsync();

            if (newestPlatformVersionDetail == null)
            {
                _logger.LogWarning("No MSIX package was discovered.");
                return;
            }

            var newestVersion = new Version(newestPlatformVersionDetail.Version);

            // Only a strictly higher version sends the messages; an equal or older one leaves
            // _msixUri unchanged.
            if (newestVersion.CompareTo(currentVersion) > 0)
            {
                //An update is available.
                _msixUri = GetMsixUriFromMsixBlobName(newestPlatformVersionDetail.Name);
                _messenger.Send(new PlatformUpdateAvailableMessage());
                _messenger.Send(new NotificationMessage(new NewVersionAvailableNotificationMessageValue("DynaHub", newestVersion.ToString())));
            }            
        }

        private async Task<MsixBlobDto?> GetMostRecentVersionAsync()
        {
            //Get the container
            var containerClient = new BlobContainerClient(
                await _azureKeyVaultService.GetKeyVaultSecretValueAsync(_environmentConfiguration.PlatformAppsBlobStorageConnectionStringSecretName),
                AzureConfiguration.PlatformBlobStorageContainerName);
            //Get the newest version item from the container - according to the Version blob metadata.
            var msixBlobDtos = new List<MsixBlobDto>();
            await foreach (var blobItem in containerClient.GetBlobsAsync(traits: BlobTraits.Metadata))
            {
                msixBlobDtos.Add(new MsixBlobDto(blobItem.Name, blobItem.Metadata));
            }
            // MaxBy returns null for an empty container, which the caller logs as no package
            // found; a Version value that can't be parsed throws out of the method.
            return msixBlobDtos.MaxBy(v => new Version(v.Version));
        }

        /// <summary>
        /// Each read of the property builds a new RelayCommand bound to UpdateCommandAsync.
        /// </summary>
        public ICommand UpdateCommand => new RelayCommand(UpdateCommandAsync);

        public async void UpdateCommandAsync()
        {
            if (_msixUri == null)
            {
                _logger.LogError("Name of the MSIX to be downloaded was null.");
                return;
            }

            const string url = "https://wiki.example/blog/upgrading-to-dynahub-v2.1.0";
            // A fixed web page opens through shell execution before the install starts.
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });

            var packageManager = new PackageManager();
            var uri = new Uri(_msixUri);
            // ForceApplicationShutdown lets the deployment close running instances of the package
            // so it can be replaced.
            await packageManager.AddPackageAsync(
                uri,
                null,
                DeploymentOptions.ForceApplicationShutdown);
        }

        private string GetMsixUriFromMsixBlobName(string msixBlobName)
        {
            // The blob name is appended as-is, so for a blob named Platform_2.2.0.0.msix the URI
            // ends in exactly that name.
            return "https://installers-storage.example/platforminstallers/" + msixBlobName;
        }

    }
}
