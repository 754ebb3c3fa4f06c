/*
 * Drives a local Docker daemon to provide offline map tiles: it pulls the tile-server image, runs
 * a one-off import container that is handed a region's download addresses and mounts a named
 * volume, and then runs a long-lived tile-server container that mounts the same volume and
 * publishes its web port on the host. Every outcome a user should see is sent through the
 * messenger as a DockerProgressMessage, while lookup and load failures go to the logger. A typical
 * sequence is checking IsDockerAvailable, pulling the image, importing a map when MapVolumeExists
 * is false, and then starting or restarting the tile server. Containers are found by fixed names,
 * so only one importer and one tile server can exist at a time.
 */
using System.Text.Json;
using CommunityToolkit.Mvvm.Messaging;
using Docker.DotNet;
using Docker.DotNet.Models;
using Microsoft.Extensions.Logging;
using Evredor.Platform.Core.Messages;
using Evredor.Platform.ResourceManager.Models;
using Evredor.Platform.ResourceManager.Services.Contracts;

namespace Evredor.Platform.ResourceManager.Services;

public class OfflineMapService : IOfflineMapService
{
    /// <summary>
    /// Created once in the constructor and used by every Docker call; if creation throws, the error
    /// is logged and rethrown, so the service is never constructed without a client.
    /// </summary>
    private readonly DockerClient _dockerClient;
    private readonly IMessenger _messenger;
    private readonly ILogger<OfflineMapService> _logger;
    /// <summary>
    /// Image used for both the import and the tile-server containers; where no tag is given Docker
    /// resolves it to latest, the tag DownloadTileServerImage pulls.
    /// </summary>
    private const string ImageName = "overv/openstreetmap-tile-server";
    /// <summary>
    /// Named volume mounted at /data/database/ by both containers, which is how imported data
    /// reaches the tile server; DeleteExistingVolume and MapVolumeExists act on the same name.
    /// </summary>
    private const string VolumeName = "osm-data";
    /// <summary>
    /// Docker container names are unique, so these fixed names allow one importer and one tile
    /// server at a time and let GetTileServerContainerId and TileServerIsRunning find the server by
    /// name.
    /// </summary>
    private const string ImportContainerName = "map-importer";
    private const string TileServerContainerName = "tile-server";
    /// <summary>
    /// Packaged asset read by LoadCountryData through the app's ms-appx scheme.
    /// </summary>
    private const string PathToAvailableCountries = "ms-appx:///Assets/map_countries_and_regions.json";
    
    public OfflineMapService(IMessenger messenger, ILogger<OfflineMapService> logger)
    {
        _messenger = messenger;
        _logger = logger;

        try
        {
            _dockerClient = new DockerClientConfiguration().CreateClient();
        }
        catch (Exception ex)
        {
            _logger.LogError($"Failed to connect to docker client. {ex.Message}");
            throw;
        }
    }

    /// <summary>
    /// Uses a container listing as a connectivity probe; it returns true only when the call returns
    /// a list, and each path sends exactly one progress message describing the outcome.
    /// </summary>
    public async Task<bool> IsDockerAvailable()
    {
        try
        {
            var containers = await _dockerClient.Containers.ListContainersAsync(new ContainersListParameters());
            if (containers != null)
            {
                _messenger.Send(new DockerProgressMessage("Connected to Docker"));
                return true;
            }                
        }
        catch (TimeoutException)
        {
            // A timeout is reported on its own; other failures fall through to the generic catch
            // with the exception's text.
            _messenger.Send(new DockerProgressMessage("Docker is offline or not reachable.")); 
            return false;
        }
        catch (Exception ex)
        {
            _messenger.Send(new DockerProgressMessage($"An error occurred: {ex.Message}"));
            return false;
        }
        // Reached only when the listing call returned null.
        _messenger.Send(new DockerProgressMessage("No Docker containers found")); 
        return false;
    }

    /// <summary>
    /// Returns the ID of the first container, running or stopped, whose names include
    /// "/tile-server", or null when there is none or the Docker API reports an error; other
    /// exception types propagate to the caller.
    /// </summary>
    public async Task<string?> GetTileServerContainerId()
    {
        try
        {
            //Only req. existing containers show up in queries, hence all = true
            var containers =
                await _dockerClient.Containers.ListContainersAsync(new ContainersListParameters { All = true });

            foreach (var container in containers)
            {
                // The API returns names with a leading slash, and Contains compares whole entries,
                // so a container named "tile-server-old" does not match.
                if (container.Names.Contains($"/{TileServerContainerName}"))
                {
                    return container.ID;
                }
            }
            
            _logger.LogError($"Container with name {TileServerContainerName} not found.");
            return null;
        }
        catch (DockerApiException ex)
        {
            _logger.LogError($"Error getting container ID for tile-server: {ex.Message}");
            return null;
        }
        
    }

    /// <summary>
    /// Downloading and importing a map for a specified country.
    /// </summary>
    /// <param name="countryToDownload"></param>
    public async Task DownloadAndImportMap(Country countryToDownload)
    {
        _messenger.Send(new DockerProgressMessage("Preparing import... "));
        
        //Check whether there is a sub-region
        var hasNoSubRegion = string.IsNullOrEmpty(countryToDownload.SubRegion);
        // Worked example: SubRegion "A" and Name "b" give the file paths "A/b-latest.osm.pbf" and
        // "A/b.poly"; an empty or null SubRegion gives "b-latest.osm.pbf" and "b.poly" at the host
        // root.
        var subRegionText = hasNoSubRegion ? "" : countryToDownload.SubRegion + "/";
        
        // Both addresses are only passed on to the importer as DOWNLOAD_PBF and DOWNLOAD_POLY
        // environment variables; this process downloads nothing itself.
        var osmAddress = $"https://download.geofabrik.de/{subRegionText}{countryToDownload.Name}-latest.osm.pbf";
        var polyAddress = $"https://download.geofabrik.de/{subRegionText}{countryToDownload.Name}.poly";
        
        //Create a container for the import job
        var createParams = new CreateContainerParameters
        {
            Image = ImageName,
            Name = ImportContainerName,
            Cmd = new List<string>() { "import" },
            Env = new List<string>()
            {
                "DOWNLOAD_PBF=" + osmAddress,
                "DOWNLOAD_POLY=" + polyAddress,
                "FLAT_NODES=false",
            },
            HostConfig = new HostConfig()
            {
                Binds = new List<string> { VolumeName + ":" + "/data/database/"},
            }
        };
        
        // Creation fails if a container named "map-importer" already exists, so the container must
        // be removed after every run for the next import to work, also when starting or waiting fails.
        var container = await _dockerClient.Containers.CreateContainerAsync(createParams);
        
        // Declared before the try so it can be read after it; the compiler accepts this because
        // the catch always rethrows.
        ContainerWaitResponse result;
        try
        {
            //start the container
            await _dockerClient.Containers.StartContainerAsync(container.ID, new ContainerStartParameters());
            
            _messenger.Send(new DockerProgressMessage("Downloading and importing map..."));
            
            // Waits until the import container exits, which can take as long as the whole import
            // run.
            result = await _dockerClient.Containers.WaitContainerAsync(container.ID);
        }
        catch
        {
            // DeleteContainer reports its own Docker API errors as messages instead of throwing,
            // so the exception from starting or waiting is still the one rethrown here.
            await DeleteContainer(container.ID);
            throw;
        }
        // A zero exit code counts as success; any other code is only reported as a message, so the
        // method completes normally either way and callers cannot tell the outcomes apart from the
        // returned task.
        if (result.StatusCode == 0)
        {
            _messenger.Send(new DockerProgressMessage("Importing completed. Container stopped."));
            await DeleteContainer(container.ID);
        }
        else
        {
            _messenger.Send(new DockerProgressMessage($"Importing failed. Container status code: {result.StatusCode}"));
            await DeleteContainer(container.ID);
        }
    }

    /// <summary>
    /// Creates and starts a new container named tile-server, publishing container port 80 on host
    /// port 8080. If a container with that name already exists, even a stopped one, creation fails
    /// and only an error message is sent; GetTileServerContainerId and StartContainer restart the
    /// existing one instead.
    /// </summary>
    public async Task StartTileServerContainer()
    {
        _messenger.Send(new DockerProgressMessage("Starting offline map..."));

        try
        {
            var containerParameters = new CreateContainerParameters
            {
                Image = ImageName,
                Name = TileServerContainerName,
                Cmd = new List<string> { "run" },
                HostConfig = new HostConfig
                {
                    PortBindings = new Dictionary<string, IList<PortBinding>>
                    {
                        {
                            "80", new List<PortBinding>
                            {
                                new PortBinding
                                {
                                    HostPort =  "8080"// Port on the host
                                }
                            }
                        }
                    },
                    Binds = new List<string>
                    {
                        $"{VolumeName}:{"/data/database/"}",
                    }
                },
                ExposedPorts = new Dictionary<string, EmptyStruct>
                {
                    { "80", new EmptyStruct() } // Expose port 80 inside the container
                },
            };

            var container = await _dockerClient.Containers.CreateContainerAsync(containerParameters);
            
            await _dockerClient.Containers.StartContainerAsync(container.ID, new ());
            
            _messenger.Send(new DockerProgressMessage("Offline map started!"));
        }
        catch (Exception ex)
        {
            // All failures end here, so the method never throws; success is visible only through
            // the progress message or TileServerIsRunning.
            _messenger.Send(new DockerProgressMessage($"Error occurred when starting offline map: {ex.Message}"));
        }

    }
    
    
    /// <summary>
    /// Pulls the latest tag of the image, forwarding each progress status from the daemon as a
    /// message; errors are not caught and reach the caller.
    /// </summary>
    public async Task DownloadTileServerImage()
    {
        var progress = new Progress<JSONMessage>(msg =>
        {
            
            // Entries without a status text are shown as "..." so every report still produces a
            // message.
            var statusMessage = msg.Status ?? "...";
            _messenger.Send(new DockerProgressMessage(statusMessage));
        });
        
        
        
        await _dockerClient.Images.CreateImageAsync(
            new ImagesCreateParameters
            {
                FromImage = ImageName,
                Tag = "latest"
            },
            new AuthConfig(),
            progress
        );
    }

    /// <summary>
    /// Removes the named volume and with it all imported map data; Docker refuses while any
    /// container, stopped or not, still uses it, and that refusal only appears as a message because
    /// every exception is caught here.
    /// </summary>
    public async Task DeleteExistingVolume()
    {
        _messenger.Send(new DockerProgressMessage("Trying to delete volume osm-data"));
        
        try 
        {
            await _dockerClient.Volumes.RemoveAsync(VolumeName, null);
            _messenger.Send(new DockerProgressMessage("Volume osm-data removed successfully."));
        }
        catch (DockerApiException dockerEx)
        {
            _messenger.Send(new DockerProgressMessage($"Failed to remove volume: {dockerEx.Message}"));
        }
        catch (Exception ex)
        {
            _messenger.Send(new DockerProgressMessage($"An error occurred: {ex.Message}"));
        }
        
    }

    /// <summary>
    /// Checks by exact name among all volumes the daemon lists; returns false both when the volume
    /// is absent and when listing fails, with the message telling the cases apart.
    /// </summary>
    public async Task<bool> MapVolumeExists()
    {
        try
        {
            var volumes = await _dockerClient.Volumes.ListAsync();

            if (volumes.Volumes.Any(volume => volume.Name == VolumeName))
            {
                _messenger.Send(new DockerProgressMessage("Volume osm-data exists."));
                return true;
            }

            _messenger.Send(new DockerProgressMessage("Volume osm-data does not exist."));
        }
        catch (DockerApiException dockerEx)
        {
            _messenger.Send(new DockerProgressMessage($"Failed to list volumes: {dockerEx.Message}"));
        }
        catch (Exception ex)
        {
            _messenger.Send(new DockerProgressMessage($"An error occurred: {ex.Message}"));
        }

        return false;
    }


    /// <summary>
    /// True only when a container named tile-server exists and its state string is "running"; a
    /// created, paused or exited container counts as not active, and listing failures also return
    /// false.
    /// </summary>
    public async Task<bool> TileServerIsRunning()
    {
        try
        {
            var containers = await _dockerClient.Containers.ListContainersAsync(new ContainersListParameters { All = true }); // Include stopped containers

            if (containers.Any(container => container.Names.Contains($"/{TileServerContainerName}") && container.State == "running"))
            {
                _messenger.Send(new DockerProgressMessage("Offline map is active."));
                return true;
            }

            _messenger.Send(new DockerProgressMessage("Offline map is not active."));
        }
        catch (DockerApiException dockerEx)
        {
            _messenger.Send(new DockerProgressMessage($"Failed to list containers: {dockerEx.Message}"));
        }
        catch (Exception ex)
        {
            _messenger.Send(new DockerProgressMessage($"An error occurred: {ex.Message}"));
        }

        return false;
    }

    /// <summary>
    /// Starts an existing container by ID, such as the one from GetTileServerContainerId; Docker
    /// API errors become messages, while other exception types propagate.
    /// </summary>
    public async Task StartContainer(string containerId)
    {
        try
        {
            await _dockerClient.Containers.StartContainerAsync(containerId, new ContainerStartParameters());
            _messenger.Send(new DockerProgressMessage($"Container {containerId} started successfully."));
        }
        catch (DockerApiException dockerEx)
        {
            _messenger.Send(new DockerProgressMessage($"Error starting container {containerId}: {dockerEx.Message}"));
        }
    }

    /// <summary>
    /// Shortly stops a container. Meaning it won't show up in lists.
    /// </summary>
    /// <param name="containerId"></param>
    public async Task StopContainer(string containerId)
    {
        // The container is stopped, not removed, so it still appears in listings that include
        // stopped containers, such as the ones GetTileServerContainerId and TileServerIsRunning
        // make.
        try
        {
            var stopParameters = new ContainerStopParameters();
            await _dockerClient.Containers.StopContainerAsync(containerId, stopParameters);
            
            _messenger.Send(new DockerProgressMessage($"Container {containerId} stopped successfully."));
        }
        catch (DockerApiException dockerEx)
        {
            _messenger.Send(new DockerProgressMessage($"Error stopping container {containerId}: {dockerEx.Message}"));
        }
    }

    /// <summary>
    /// Removes a container without force and is called by the import flow on every path; Docker API
    /// errors, including an attempt to remove a running container, become messages rather than
    /// exceptions.
    /// </summary>
    public async Task DeleteContainer(string containerId)
    {
        try
        {
            var deleteParameters = new ContainerRemoveParameters();
            await _dockerClient.Containers.RemoveContainerAsync(containerId, deleteParameters);
            
            _messenger.Send(new DockerProgressMessage($"Container {containerId} deleted successfully."));
        }
        catch (DockerApiException dockerEx)
        {
            _messenger.Send(new DockerProgressMessage($"Error deleting container {containerId}: {dockerEx.Message}"));
        }
    }

    /// <summary>
    /// Returns null when the asset can't be read, deserialization yields null or the JSON has no
    /// Maps list; any exception is logged rather than thrown.
    /// </summary>
    public async Task<CountryWrapper?> LoadCountryData()
    {
        try
        {
            var jsonFile = await Windows.Storage.StorageFile.GetFileFromApplicationUriAsync(new Uri(PathToAvailableCountries));
            string jsonText = await Windows.Storage.FileIO.ReadTextAsync(jsonFile);

            // Case-insensitive matching lets camelCase JSON keys bind to the model's PascalCase
            // properties.
            var options = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true
            };
            
            CountryWrapper? countryWrapper = JsonSerializer.Deserialize<CountryWrapper>(jsonText, options);
            if (countryWrapper != null && countryWrapper.Maps != null)
            {
                // Sorting uses the default string comparer, which orders by culture and puts
                // entries with a null DisplayName first.
                countryWrapper.Maps = countryWrapper.Maps.OrderBy(country => country.DisplayName).ToList();
                return countryWrapper;
            }
            
            
        }
        catch (Exception ex)
        {
            _logger.LogError($"Error loading country data: {ex.Message}");
        }

        return null;
    }
}
