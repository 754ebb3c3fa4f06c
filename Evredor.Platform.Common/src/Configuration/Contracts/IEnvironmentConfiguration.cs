/*
 * Declares the per-environment settings: a licensing API base address, blob container names, and
 * the secret names for the storage SAS token and connection strings.
 */
namespace Evredor.Platform.Common.Configuration.Contracts;

public interface IEnvironmentConfiguration
{
    string DynaCloudLicenseApiBaseUrl { get; }
    string PlatformAppsBlobStorageContainerName { get; }
    string PlatformManualsBlobStorageContainerName { get; }
    string PlatformAppsBlobStorageSasTokenSecretName { get; }
    string PlatformAppsBlobStorageConnectionStringSecretName { get; }
    string PlatformManualsBlobStorageConnectionStringSecretName { get; }
}
