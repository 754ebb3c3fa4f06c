/*
 * Runs PlcFirmwareUpdateService against the local blob emulator. The test fills a fresh firmware
 * container with versioned blobs, then checks the latest version found and how device versions
 * compare with it, both before and after discovery.
 */
using Azure.Storage.Blobs;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Services;
using Evredor.Platform.Common.Configuration;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using Platform.Hardware.Services;

namespace PlatformHub.Tests;

/// <summary>
/// Discovery of the newest firmware in blob storage (Azurite, started by .ci/run).
/// </summary>
public class UpdateServiceTests
{
    /// <summary>
    /// Each call builds a new service, which knows no version until DiscoverUpdateAsync runs.
    /// </summary>
    private static PlcFirmwareUpdateService Service() => new(new AzuriteKeyVaultService(),
        NullLogger<PlcFirmwareUpdateService>.Instance, new StrongReferenceMessenger(), new DevelopmentEnvironmentConfiguration(),
        new HardwareApiService(new HttpClient(), new ConfigurationBuilder().Build(), NullLogger<HardwareApiService>.Instance));

    [Fact]
    public async Task Discovery_FindsTheNewestVersion_AndComparesDevicesWithIt()
    {
        // Uses the same connection string the fake key vault gives the service, so the test and
        // the service see one storage account.
        var container = new BlobContainerClient(AzuriteKeyVaultService.ConnectionString, "plcfirmwarefiles");
        // Dropping and recreating the container removes blobs left by earlier runs.
        await container.DeleteIfExistsAsync();
        await container.CreateAsync();
        // 1.10.0 is the newest only when versions are compared as numbers; compared as text, 1.9.0
        // would sort last.
        foreach (var (name, version) in new[] { ("plc-1.9.0.bin", "1.9.0"), ("plc-1.10.0.bin", "1.10.0"), ("plc-1.2.0.bin", "1.2.0") })
        {
            await container.UploadBlobAsync(name, BinaryData.FromString(name));
            await container.GetBlobClient(name).SetMetadataAsync(new Dictionary<string, string> { ["Version"] = version });
        }

        var service = Service();
        Assert.Equal(new Version(0, 0, 0), service.GetLatestVersion());
        Assert.False(service.IsUpdateAvailable("1.0.0"));

        await service.DiscoverUpdateAsync();

        Assert.Equal(new Version(1, 10, 0), service.GetLatestVersion());
        Assert.True(service.IsUpdateAvailable("1.9.5"));
        // "1.10" is expected to be behind 1.10.0, as System.Version gives a missing build part the
        // value -1, which sorts below 0.
        Assert.True(service.IsUpdateAvailable("1.10"));
        Assert.False(service.IsUpdateAvailable("1.10.0"));
        Assert.False(service.IsUpdateAvailable("2.0.0"));
        // Strings that are not versions never report an update.
        Assert.False(service.IsUpdateAvailable("unknown"));
        Assert.False(service.IsUpdateAvailable(""));
    }
}
