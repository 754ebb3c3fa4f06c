/*
 * Describes a product and its modules. UniqueId and Name carry Required validation on their
 * generated properties, and Description is set separately and defaults to null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Evredor.Platform.Licensing.DataTransferObjects;

public record ProductDto(string? Id, [property: Required] string UniqueId,
    [property: Required] string Name, List<ModuleDto>? Modules,
    string? LogoUrl)
{
    public string? Description { get; set; } = null;
}
