/*
 * Controls the offline map in Docker: its availability, the tile server's image and container, the
 * map volume and the list of countries; the container methods take an id from
 * GetTileServerContainerId.
 */
using Evredor.Platform.ResourceManager.Models;

namespace Evredor.Platform.ResourceManager.Services.Contracts;

public interface IOfflineMapService
{
    Task<bool> IsDockerAvailable();
    Task<string?> GetTileServerContainerId();
    Task DownloadAndImportMap(Country countryToDownload);
    Task StartTileServerContainer();
    Task DownloadTileServerImage();
    Task DeleteExistingVolume();
    Task<bool> MapVolumeExists();
    Task<bool> TileServerIsRunning();
    Task StartContainer(string containerId);
    Task StopContainer(string containerId);
    Task DeleteContainer(string containerId);
    Task<CountryWrapper?> LoadCountryData();
}
