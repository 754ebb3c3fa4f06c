/*
 * Adapts the shared UpdateService base to geophone firmware. It supplies the storage container
 * name, the hardware API endpoint that uploads and applies the firmware, the prefix for download
 * URIs, and the firmware upload success and failure notification values. ApplyUpdateAsync is not
 * overridden here, so the update itself runs entirely through the base class's procedure using
 * these values.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Configuration;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Common.Configuration.Contracts;
using Evredor.Platform.Common.MessageValues;
using Evredor.Platform.Common.MessageValues.Contracts;
using Microsoft.Extensions.Logging;
using Platform.Hardware.Services.Contracts;

namespace Evredor.Platform.AppManager.Services
{
    public class GeophoneFirmwareUpdateService(IAzureKeyVaultService azureKeyVaultService,
        ILogger<GeophoneFirmwareUpdateService> logger,
        IMessenger messenger,
        IEnvironmentConfiguration environmentConfiguration,
        IHardwareApiService hardwareApiService) : UpdateService(azureKeyVaultService, logger, messenger, environmentConfiguration, hardwareApiService), IGeophoneFirmwareUpdateService
    {
        protected override string GetSoftwareContainerName()
        {
            // Names the Azure storage container that is searched for geophone firmware files.
            return AzureConfiguration.GeophoneFirmwareFilesContainerName;
        }

        protected override string GetSoftwareApiEndpoint()
        {
            // Unlike the Dynaware endpoint, this one both uploads the firmware and updates the
            // device in a single call.
            return "Firmware/UploadAndUpdateGeophoneFirmwareFile";
        }

        protected override string GetSoftwareUriPrefix()
        {
            // Base address that is combined with firmware file names to form download URIs.
            return "https://softwarestore.example/geophonefirmwarefiles/";
        }

        protected override INotificationMessageValue GetSuccessMessage()
        {
            return new FirmwareUploadSuccessMessageValue();
        }

        protected override INotificationMessageValue GetErrorMessage()
        {
            return new FirmwareUploadFailureMessageValue();
        }
    }
}
