/*
 * Bundles a product license with its module licenses and a lease flag. Validity checks only the
 * product expiration against UTC now.
 */
namespace Evredor.Platform.Common.Models;

public class ProductLicense
{
    public License License { get; set; }

    public List<ModuleLicense> ModuleLicenseList { get; set; }

    public bool? IsLeaseExpired { get; set; }

    public ProductLicense(License license, List<ModuleLicense> moduleLicenseList)

    {
        License = license;
        ModuleLicenseList = moduleLicenseList;
    }

    public bool IsLicenseValid()
    {
        var isValid = true;

        // A null License or a null expiration leaves the result true; an expiration equal to now
        // counts as invalid.
        if (License?.ExpirationDateTimeUtc != null)
        {
            isValid = isValid && License.ExpirationDateTimeUtc > DateTime.UtcNow;
        }

        return isValid;
    }
}
