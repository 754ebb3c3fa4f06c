/*
 * Configures the shared update workflow for PLC firmware. It supplies the blob container to
 * search, the equipment API endpoint that receives the file, the download URI prefix, and the
 * firmware success and failure notifications. All discovery, download and upload logic comes from
 * UpdateService.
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

namespace Evredor.Platform.AppManager.Services;

public class PlcFirmwareUpdateService : UpdateService, IPlcFirmwareUpdateService
{
    public PlcFirmwareUpdateService(
        IAzureKeyVaultService azureKeyVaultService,
        ILogger<PlcFirmwareUpdateService> logger,
        IMessenger messenger,
        IEnvironmentConfiguration environmentConfiguration,
        IHardwareApiService hardwareApiService)
        : base(azureKeyVaultService, logger, messenger, environmentConfiguration, hardwareApiService)
    {
    }

    protected override string GetSoftwareContainerName() => AzureConfiguration.PlcFirmwareFilesContainerName;

    /// <summary>
    /// Passed with the downloaded file's path and name to PostSendFirmwareFileAsync for the
    /// equipment at the given IP address.
    /// </summary>
    protected override string GetSoftwareApiEndpoint() => "Firmware/UploadAndUpdatePlcFirmwareFile";

    /// <summary>
    /// Joined directly with the newest blob's name to form the download URI.
    /// </summary>
    protected override string GetSoftwareUriPrefix() => "https://installers-storage.example/plcfirmwarefiles/";

    protected override INotificationMessageValue GetSuccessMessage() => new FirmwareUpdateSuccessMessageValue();

    protected override INotificationMessageValue GetErrorMessage() => new FirmwareUpdateFailureMessageValue();
}
