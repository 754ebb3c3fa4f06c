/*
 * Immutable record of an installed app's id, path and version string. PlatformAppInfo pairs it
 * with a cloud record by UniqueId.
 */
namespace Evredor.Platform.Common.Models;

public class LocalAppInfo
{
    public LocalAppInfo(string uniqueId, string path, string version)
    {
        UniqueId = uniqueId;
        Path = path;
        Version = version;
    }

    public string UniqueId { get; }
    public string Path { get; }
    public string Version { get; }
}
