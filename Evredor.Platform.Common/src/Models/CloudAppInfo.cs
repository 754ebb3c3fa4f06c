/*
 * Immutable record of an app's id, name, version and employee-only flag. PlatformAppInfo pairs it
 * with a LocalAppInfo by UniqueId.
 */
namespace Evredor.Platform.Common.Models;

public class CloudAppInfo
{
    public CloudAppInfo(string uniqueId, string name, string version, bool exclusiveToEmployees)
    {
        UniqueId = uniqueId;
        Name = name;
        Version = version;
        ExclusiveToEmployees = exclusiveToEmployees;
    }

    public string UniqueId { get; }
    public string Name { get; }
    public string Version { get; }
    public bool ExclusiveToEmployees { get; }
}
