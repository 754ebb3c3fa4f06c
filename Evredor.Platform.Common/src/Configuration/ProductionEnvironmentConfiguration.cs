/*
 * Supplies production settings: the remote licensing address plus container and secret names
 * carrying the production suffix. Each property returns a constant string, so every instance
 * yields the same values.
 */
using Evredor.Platform.Common.Configuration.Contracts;

namespace Evredor.Platform.Common.Configuration;

public class ProductionEnvironmentConfiguration : IEnvironmentConfiguration
{
    public string DynaCloudLicenseApiBaseUrl => "https://licensing.example";
    public string PlatformAppsBlobStorageContainerName => "platformapps-production";
    public string PlatformAppsBlobStorageSasTokenSecretName => "PlatformAppsSasToken-Production";
    public string PlatformAppsBlobStorageConnectionStringSecretName => "PlatformAppsConnectionString-Production";
    public string PlatformManualsBlobStorageContainerName => "platform-manuals-production";
    public string PlatformManualsBlobStorageConnectionStringSecretName => "PlatformManualsSasToken-Production";
}
