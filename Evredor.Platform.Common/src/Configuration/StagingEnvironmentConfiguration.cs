/*
 * Supplies staging settings. The licensing address is the same one production uses, but every
 * container and secret name carries the staging suffix. Only the licensing address separates this
 * class from the development class.
 */
using Evredor.Platform.Common.Configuration.Contracts;

namespace Evredor.Platform.Common.Configuration;

public class StagingEnvironmentConfiguration : IEnvironmentConfiguration
{
    public string DynaCloudLicenseApiBaseUrl => "https://licensing.example";
    public string PlatformAppsBlobStorageContainerName => "platformapps-staging";
    public string PlatformAppsBlobStorageSasTokenSecretName => "PlatformAppsSasToken-Staging";
    public string PlatformAppsBlobStorageConnectionStringSecretName => "PlatformAppsConnectionString-Staging";
    public string PlatformManualsBlobStorageContainerName => "platform-manuals-staging";
    public string PlatformManualsBlobStorageConnectionStringSecretName => "PlatformManualsSasToken-Staging";
}
