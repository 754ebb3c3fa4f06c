/*
 * Pairs a name given by the caller with the Version from blob metadata, and throws if Version is
 * absent.
 */
namespace Evredor.Platform.AppManager.DataTransfer.Objects;

public class MsixBlobDto : BaseBlobDto
{
    public MsixBlobDto(string name, IDictionary<string, string> blobMetaData)
    {
        Name = name;
        Version = ExtractFromMetadataDictionary(blobMetaData, "Version");
    }

    public string Name { get; }
    public string Version { get; }
}
