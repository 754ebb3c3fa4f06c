/*
 * Stores a name given by the caller and the Version read from blob metadata, and throws when that
 * key is missing.
 */
namespace Evredor.Platform.AppManager.DataTransfer.Objects;

public class SoftwareBlobDto : BaseBlobDto
{
    public SoftwareBlobDto(string name, IDictionary<string, string> blobMetaData)
    {
        Name = name;
        Version = ExtractFromMetadataDictionary(blobMetaData, "Version");
    }

    public string Name { get; }
    public string Version { get; }
}
