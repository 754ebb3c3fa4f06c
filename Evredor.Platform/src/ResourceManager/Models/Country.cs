namespace Evredor.Platform.ResourceManager.Models;

/// <summary>
/// A map that can be downloaded: Name and SubRegion make up its download path.
/// </summary>
public class Country
{
    public string Name { get; set; } = string.Empty;
    public string? SubRegion { get; set; }
    public string DisplayName { get; set; } = string.Empty;

    public override string ToString() => DisplayName;
}
