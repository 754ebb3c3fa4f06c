/*
 * Base workflow that finds the newest software file in blob storage and pushes it to equipment;
 * subclasses supply the container, endpoint, URI prefix and notifications. DiscoverUpdateAsync
 * must run first, because it fills the shared fields that IsUpdateAvailable, GetLatestVersion and
 * ApplyUpdateAsync read. ApplyUpdateAsync downloads the file into the app's local folder, posts it
 * through the hardware API and sends a success or failure notification.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.DataTransfer.Objects;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Common.Configuration.Contracts;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Messages;
using Microsoft.Extensions.Logging;
using Platform.Hardware.Services.Contracts;
using System.Net;
using Windows.Storage;

namespace Evredor.Platform.AppManager.Services;

public abstract class UpdateService : IUpdateService
{
    protected readonly IAzureKeyVaultService AzureKeyVaultService;
    protected readonly ILogger Logger;
    protected readonly IMessenger Messenger;
    protected readonly IEnvironmentConfiguration EnvironmentConfiguration;
    protected readonly IHardwareApiService HardwareApiService;
    
    /// <summary>
    /// Set by DiscoverUpdateAsync: NewestSoftware is overwritten on every call, while the version
    /// and URI are replaced only when a blob is found.
    /// </summary>
    protected string? NewestSoftwareUri;
    protected SoftwareBlobDto? NewestSoftware;
    protected Version? NewestSoftwareVersion;
    
    /// <summary>
    /// Gets the container name for storing software files in Azure Blob Storage.
    /// </summary>
    protected abstract string GetSoftwareContainerName();
    
    /// <summary>
    /// Gets the API endpoint for software updates.
    /// </summary>
    protected abstract string GetSoftwareApiEndpoint();
    
    /// <summary>
    /// Gets the URI prefix for network access to software files.
    /// </summary>
    protected abstract string GetSoftwareUriPrefix();
    
    /// <summary>
    /// Gets the success notification message value.
    /// </summary>
    protected abstract INotificationMessageValue GetSuccessMessage();
    
    /// <summary>
    /// Gets the error notification message value.
    /// </summary>
    protected abstract INotificationMessageValue GetErrorMessage();

    protected UpdateService(
        IAzureKeyVaultService azureKeyVaultService,
        ILogger logger,
        IMessenger messenger,
        IEnvironmentConfiguration environmentConfiguration,
        IHardwareApiService hardwareApiService)
    {
        AzureKeyVaultService = azureKeyVaultService;
        Logger = logger;
        Messenger = messenger;
        EnvironmentConfiguration = environmentConfiguration;
        HardwareApiService = hardwareApiService;
    }

    public async Task DiscoverUpdateAsync()
    {
        NewestSoftware = await GetMostRecentVersionAsync();

        if (NewestSoftware == null)
        {
            Logger.LogWarning("No update file was discovered.");
            return;
        }

        NewestSoftwareVersion = new Version(NewestSoftware.Version);
        NewestSoftwareUri = GetSoftwareUriFromBlobName(NewestSoftware.Name);
    }

    public bool IsUpdateAvailable(string currentVersion)
    {
        // Returns false before any discovery and for an empty or unparseable input such as "v1.2";
        // "1.4.2" against a newest 1.5.0 returns true.
        if (string.IsNullOrEmpty(currentVersion) || NewestSoftwareVersion == null)
        {
            return false;
        }

        if (!Version.TryParse(currentVersion, out var parsedCurrentVersion))
        {
            return false;
        }

        return NewestSoftwareVersion.CompareTo(parsedCurrentVersion) > 0;
    }

    public Version GetLatestVersion()
    {
        // Gives 0.0.0 until a discovery has set a version, so callers always get a non-null
        // Version.
        return NewestSoftwareVersion ?? new Version(0, 0, 0);
    }

    public virtual async Task<bool> ApplyUpdateAsync(IPAddress equipmentIpAddress)
    {
        if (NewestSoftwareUri != null)
        {
            return await UpdateSoftwareAsync(new Uri(NewestSoftwareUri), equipmentIpAddress);
        }

        Logger.LogError("Failed to apply update: NewestSoftwareUri is null or undefined.");
        return false;
    }

    /// <summary>
    /// The connection string comes from the same Key Vault secret used for platform apps. An empty
    /// container yields null from MaxBy, and an unparseable Version value throws.
    /// </summary>
    protected async Task<SoftwareBlobDto?> GetMostRecentVersionAsync()
    {
        //Get the container
        var containerClient = new BlobContainerClient(
            await AzureKeyVaultService.GetKeyVaultSecretValueAsync(EnvironmentConfiguration.PlatformAppsBlobStorageConnectionStringSecretName),
            GetSoftwareContainerName());
        //Get the newest version item from the container - according to the Version blob metadata.
        var softwareBlobDtos = new List<SoftwareBlobDto>();
        await foreach (var blobItem in containerClient.GetBlobsAsync(traits: BlobTraits.Metadata))
        {
            softwareBlobDtos.Add(new SoftwareBlobDto(blobItem.Name, blobItem.Metadata));
        }
        return softwareBlobDtos.MaxBy(v => new Version(v.Version));
    }

    private async Task<bool> UpdateSoftwareAsync(Uri firmwareUri, IPAddress equipmentIpAddress)
    {
        StorageFile? storageFile;
        try
        {
            // The local file takes the blob's name, or a fixed fallback name, and replaces any
            // earlier download with the same name.
            storageFile = await ApplicationData.Current.LocalFolder.CreateFileAsync(NewestSoftware?.Name ?? "softwareFile.txt", CreationCollisionOption.ReplaceExisting);
            // The whole file is read into memory within the shared client's eight-minute timeout;
            // a failure in creating, downloading or writing returns false without a notification.
            var data = await HttpClient.GetByteArrayAsync(firmwareUri);
            await FileIO.WriteBytesAsync(storageFile, data);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, "Failed to download software or firmware.");
            return false;
        }

        if (storageFile == null)
        {
            return false;
        }

        // The outcome picks the subclass's success or error notification and is also returned to
        // the caller.
        var success = await HardwareApiService.PostSendFirmwareFileAsync(
            equipmentIpAddress,
            storageFile.Path,
            storageFile.Name,
            GetSoftwareApiEndpoint());

        var message = success ? GetSuccessMessage() : GetErrorMessage();

        Messenger.Send(new NotificationMessage(message));
        return success;
    }

    /// <summary>
    /// One static client serves every subclass and call, with an eight-minute timeout.
    /// </summary>
    protected static readonly HttpClient HttpClient = new()
    {
        Timeout = new TimeSpan(0, 8, 0)
    };

    protected string GetSoftwareUriFromBlobName(string blobName)
    {
        // For a blob named fw_1.5.0.bin, the result is the subclass prefix followed directly by
        // fw_1.5.0.bin, with no separator added and no encoding applied.
        return GetSoftwareUriPrefix() + blobName;
    }
}
