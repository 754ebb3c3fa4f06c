/*
 * Adds a display name and module id to the license limits.
 */
namespace Evredor.Platform.Common.Models;

public class ModuleLicense : License
{
    public string Name { get; set; }

    public string ModuleUniqueId { get; set; }
}
