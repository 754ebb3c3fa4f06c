/*
 * Licenses one module by its unique id; the license checks treat a null expiration as never
 * expiring.
 */
using Evredor.Platform.Licensing.Models;
using System;

namespace Evredor.Platform.Licensing.DataTransferObjects;

public record ModuleLicenseDto(string ModuleUniqueId,
    DateTime? ExpirationDateTimeUtc,
    string MaxVersion) : ILicense;
