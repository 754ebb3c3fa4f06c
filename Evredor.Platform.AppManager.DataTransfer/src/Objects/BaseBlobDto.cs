/*
 * Holds the metadata lookup shared by the blob DTOs.
 */
namespace Evredor.Platform.AppManager.DataTransfer.Objects;

public class BaseBlobDto
{
    protected static string ExtractFromMetadataDictionary(IDictionary<string, string> blobMetaData, string key)
    {
        // A missing key throws ArgumentException, while a present key whose value is null yields
        // an empty string.
        if (!blobMetaData.TryGetValue(key, out var value))
        {
            throw new ArgumentException("Blob storage metadata does not have key: " + key);
        }

        return value ?? string.Empty;
    }
}
