/*
 * Adapts the shared UpdateService base to Dynaware software by supplying its storage container,
 * hardware API endpoint, download URI prefix and notification messages. ApplyUpdateAsync is
 * overridden: it downloads the newest software file into the app's local folder, uploads it to the
 * equipment through IHardwareApiService, then sends a success or failure NotificationMessage
 * through the messenger. ApplyUpdateAsync does nothing and returns false while NewestSoftwareUri
 * is null, so the newest software must be known before an update is applied.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Configuration;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Common.Configuration.Contracts;
using Evredor.Platform.Common.MessageValues;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Messages;
using Microsoft.Extensions.Logging;
using Platform.Hardware.Services.Contracts;
using Windows.Storage;
using System.Net;
using HttpClient = System.Net.Http.HttpClient;

namespace Evredor.Platform.AppManager.Services
{
    public class DynawareUpdateService(IAzureKeyVaultService azureKeyVaultService,
        ILogger<DynawareUpdateService> logger,
        IMessenger messenger,
        IEnvironmentConfiguration environmentConfiguration,
        IHardwareApiService hardwareApiService) : UpdateService(azureKeyVaultService, logger, messenger, environmentConfiguration, hardwareApiService), IDynawareUpdateService
    {
        protected override string GetSoftwareContainerName()
        {
            return AzureConfiguration.DynawareSoftwareFilesContainerName;
        }

        protected override string GetSoftwareApiEndpoint()
        {
            return "BlazorSoftware/UploadBlazorSoftwareFile";
        }

        protected override string GetSoftwareUriPrefix()
        {
            return "https://softwarestore.example/dynaware24publishedfiles/";
        }

        protected override INotificationMessageValue GetSuccessMessage()
        {
            return new SoftwareUpdateSuccessMessageValue();
        }

        protected override INotificationMessageValue GetErrorMessage()
        {
            return new SoftwareUpdateFailureMessageValue();
        }

        public override async Task<bool> ApplyUpdateAsync(IPAddress equipmentIpAddress)
        {
            // No newest software is known, so no download is attempted and no notification is
            // sent.
            if (NewestSoftwareUri == null)
            {
                return false;
            }

            // The result is true only if the download, the local write and the upload to the
            // equipment all succeed.
            var success = await UploadSoftwareAsync(new Uri(NewestSoftwareUri), equipmentIpAddress);
            if (success)
            {
                var successMessage = GetSuccessMessage();
                Messenger.Send(new NotificationMessage(successMessage));
                return true;
            }

            Logger.LogError($"Failed to update software. Upload successful {success}, stop successful");
            var errorMessage = GetErrorMessage();
            Messenger.Send(new NotificationMessage(errorMessage));
            return false;
        }

        private async Task<bool> UploadSoftwareAsync(Uri softwareUri, IPAddress equipmentIpAddress)
        {
            // Declared outside the try block so the file can be used for the upload after the
            // download finishes.
            StorageFile? localSoftwareFile;
            try
            {
                // ReplaceExisting overwrites any earlier file with the same name. The fallback
                // name is used when NewestSoftware or its Name is null.
                localSoftwareFile = await ApplicationData.Current.LocalFolder.CreateFileAsync(NewestSoftware?.Name ?? "softwareFile.txt", CreationCollisionOption.ReplaceExisting);
                // The whole file is held in memory as a byte array before it is written to disk.
                var content = await HttpClient.GetByteArrayAsync(softwareUri);
                await FileIO.WriteBytesAsync(localSoftwareFile, content);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Failed to download software.");
                return false;
            }

            if (localSoftwareFile == null)
            {
                return false;
            }
            // Sends the local file's path and name to the Dynaware endpoint. The hardware API's
            // boolean result is passed back as the upload result.
            return await HardwareApiService.PostSendFirmwareFileAsync(equipmentIpAddress, localSoftwareFile.Path, localSoftwareFile.Name, GetSoftwareApiEndpoint());
        }
    }
}
