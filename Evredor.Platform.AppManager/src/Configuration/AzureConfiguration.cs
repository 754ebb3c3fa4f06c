/*
 * Compile-time settings for reaching Azure: the credentials and name of a Key Vault, and the blob
 * storage account and container names from which installer, firmware and software base addresses
 * are built.
 */
namespace Evredor.Platform.AppManager.Configuration;

public static class AzureConfiguration
{
    // Use this for authentication to Key Vault
    public const string ClientId = "<client-id>";
    public const string TenantId = "<tenant-id>";
    public const string ClientSecret = "<client-secret>";

    public const string KeyVaultName = "EvredorPlatform";
    /// <summary>
    /// Constant interpolation puts KeyVaultName into the vault host, so renaming the vault changes
    /// this address at compile time.
    /// </summary>
    public const string KeyVaultUri = $"https://{KeyVaultName}.vault.azure.net";
  
    // Public blob storage
    public const string BlobStorageAccountName = "evredorinstallers";
   
    // Containers
    public const string PlatformBlobStorageContainerName = "platforminstallers";
    public const string PlcFirmwareFilesContainerName = "plcfirmwarefiles";

    public const string EvredorPlatformMsixUri = $"https://{BlobStorageAccountName}.blob.core.windows.net/{PlatformBlobStorageContainerName}/";
    public const string EvredorPlatformFirmwareUri = $"https://{BlobStorageAccountName}.blob.core.windows.net/{PlcFirmwareFilesContainerName}/";
    /// <summary>
    /// Constants may refer to ones declared further down, so the container names below still
    /// resolve here.
    /// </summary>
    public const string EvredorPlatformGeophoneFirmwareUri = $"https://{BlobStorageAccountName}.blob.core.windows.net/{GeophoneFirmwareFilesContainerName}/";
    public const string DynawareSoftwareUri = $"https://{BlobStorageAccountName}.blob.core.windows.net/{DynawareSoftwareFilesContainerName}/";

    public const string GeophoneFirmwareFilesContainerName = "geophonefirmwarefiles";
    public const string DynawareSoftwareFilesContainerName = "dynaware24publishedfiles";

   
    /// <summary>
    /// Runtime form of the addresses above for any container, ending in a slash so a blob name can
    /// be appended; passing PlcFirmwareFilesContainerName gives the same string as
    /// EvredorPlatformFirmwareUri.
    /// </summary>
    public static string EvredorInstallersUri(string blobStorageContainerName)
    {
        return $"https://{BlobStorageAccountName}.blob.core.windows.net/{blobStorageContainerName}/";
    }
}
