/*
 * Answers whether a user's license list grants a product, or a module inside that product. Each
 * lookup takes the first entry whose unique id matches exactly, and a module counts only when its
 * parent product also passes the same expiry check.
 */
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Evredor.Platform.Licensing.Extensions;

public static class ProductLicenseDtoListExtensions
{
    public static bool IsProductLicenseValid(this List<ProductLicenseDto> productLicenseDtos,
        string uniqueProductId)
    {
        var productLicenseDto = productLicenseDtos.GetByUniqueId(uniqueProductId);
        return IsLicenseValid(productLicenseDto);
    }

    public static bool IsModuleLicenseValid(this List<ProductLicenseDto> productLicenseDtos,
        string uniqueProductId, string uniqueModuleId)
    {
        var productLicenseDto = productLicenseDtos.GetByUniqueId(uniqueProductId);

        // A missing or expired product, or one with no module list, makes every module under it
        // invalid, whatever the module's own dates say.
        if (!IsLicenseValid(productLicenseDto) || productLicenseDto?.ModuleLicenses == null)
        {
            return false;
        }

        var moduleLicenseDto = productLicenseDto.ModuleLicenses.GetByUniqueId(uniqueModuleId);

        return IsLicenseValid(moduleLicenseDto);
    }

    private static bool IsLicenseValid<T>(T license) where T : ILicense
    {
        if (license == null)
        {
            return false;
        }

        var expirationDate = license.ExpirationDateTimeUtc;

        // A null expiration means there is no end date. Otherwise the license holds through its
        // expiry instant: an expiry one second ago gives false, and an expiry equal to now gives
        // true.
        return expirationDate == null || expirationDate >= DateTime.UtcNow;
    }

    public static ProductLicenseDto? GetByUniqueId(this List<ProductLicenseDto> productLicenseDtos,
        string uniqueProductId)
    {
        // Matching is ordinal and case-sensitive. With duplicate ids the first entry wins, and no
        // match gives null.
        return productLicenseDtos
            .FirstOrDefault(p => p.ProductUniqueId == uniqueProductId);
    }

    public static ModuleLicenseDto? GetByUniqueId(this List<ModuleLicenseDto> moduleLicenseDtos, string uniqueModuleId)
    {
        return moduleLicenseDtos
            .FirstOrDefault(p => p.ModuleUniqueId == uniqueModuleId);
    }
}
