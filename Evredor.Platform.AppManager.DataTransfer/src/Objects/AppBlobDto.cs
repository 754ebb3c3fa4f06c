/*
 * Builds an app record from blob metadata, reading each field by key, so a missing key throws
 * ArgumentException.
 */
namespace Evredor.Platform.AppManager.DataTransfer.Objects;

public class AppBlobDto : BaseBlobDto
{
    public AppBlobDto(IDictionary<string, string> blobMetaData)
    {
        UniqueId = ExtractFromMetadataDictionary(blobMetaData, "UniqueId");
        Name = ExtractFromMetadataDictionary(blobMetaData, "Name");
        Version = ExtractFromMetadataDictionary(blobMetaData, "Version");
        // Any value other than exactly "0" is true, including an empty or null value.
        ExclusiveToEmployees = ExtractFromMetadataDictionary(blobMetaData, "ExclusiveToEmployees") != "0";
    }

    public string UniqueId { get; }
    public string Name { get; }
    public string Version { get; }
    public bool ExclusiveToEmployees { get; }
}
