namespace Evredor.Platform.Core.Models;

/// <summary>
/// One product licence of the user as the licences grid shows it.
/// </summary>
public class LicenseGridItem
{
    public required string ProductName { get; init; }
    public required bool IsLicenseValid { get; init; }

    /// <summary>
    /// Null when every version is licensed.
    /// </summary>
    public string? MaxVersion { get; init; }

    /// <summary>
    /// Null when the licence does not expire.
    /// </summary>
    public string? ExpirationDate { get; init; }

    public List<LicenseGridSubItem> SubItems { get; init; } = [];
}
