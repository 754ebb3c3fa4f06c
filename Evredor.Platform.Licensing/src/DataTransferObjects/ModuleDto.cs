/*
 * Identifies a module by name and a required unique id.
 */
using System.ComponentModel.DataAnnotations;

namespace Evredor.Platform.Licensing.DataTransferObjects;

public record ModuleDto(string Name,
    [property: Required] string UniqueId);
