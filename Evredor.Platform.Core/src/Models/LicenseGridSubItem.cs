namespace Evredor.Platform.Core.Models;

/// <summary>
/// One module licence of a product licence.
/// </summary>
public class LicenseGridSubItem
{
    public required string Name { get; init; }
    public required string UniqueId { get; init; }
}
