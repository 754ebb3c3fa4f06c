/*
 * Both limits are optional; ProductLicense treats a null expiration as valid.
 */
namespace Evredor.Platform.Common.Models;

public class License
{
    public string? MaxVersion { get; set; }
    public DateTime? ExpirationDateTimeUtc { get; set; }
}
