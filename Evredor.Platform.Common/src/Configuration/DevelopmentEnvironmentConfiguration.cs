/*
 * Supplies development settings. The licensing API points at a local HTTPS port, while every
 * container and secret name is identical to the staging values. Development and staging therefore
 * resolve to the same storage.
 */
using Evredor.Platform.Common.Configuration.Contracts;

namespace Evredor.Platform.Common.Configuration;

public class DevelopmentEnvironmentConfiguration : IEnvironmentConfiguration
{
    /// <summary>
    /// Only this value differs from StagingEnvironmentConfiguration.
    /// </summary>
    public string DynaCloudLicenseApiBaseUrl => "https://localhost:7269";
    public string PlatformAppsBlobStorageContainerName => "platformapps-staging";
    public string PlatformAppsBlobStorageSasTokenSecretName => "PlatformAppsSasToken-Staging";
    public string PlatformAppsBlobStorageConnectionStringSecretName => "PlatformAppsConnectionString-Staging";
    public string PlatformManualsBlobStorageContainerName => "platform-manuals-staging";
    public string PlatformManualsBlobStorageConnectionStringSecretName => "PlatformManualsSasToken-Staging";
}
