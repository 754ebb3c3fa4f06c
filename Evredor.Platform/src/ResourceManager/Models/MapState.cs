namespace Evredor.Platform.ResourceManager.Models;

/// <summary>
/// Whether the map volume exists and whether the tile server runs.
/// </summary>
public record MapState(bool MapVolumeExists, bool TileServerIsRunning);
