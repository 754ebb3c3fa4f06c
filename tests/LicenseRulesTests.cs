/*
 * Checks the expiry rules of the licensing extension methods and models. A product licence is
 * valid with no expiry date or with one still ahead. A module licence also needs its product to be
 * valid and the module to be listed and unexpired. An absent product or module, or a missing
 * module list, counts as invalid.
 */
using Evredor.Platform.Common.Models;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Extensions;

namespace PlatformHub.Tests;

public class LicenseRulesTests
{
    /// <summary>
    /// Computed once when the class loads, a day either side of now, so a test run cannot cross
    /// either boundary.
    /// </summary>
    private static readonly DateTime Past = DateTime.UtcNow.AddDays(-1);
    private static readonly DateTime Future = DateTime.UtcNow.AddDays(1);

    private static List<ProductLicenseDto> Licenses() =>
    [
        new("Perpetual", null, "1.0", [new("ModuleA", Future, "1.0"), new("ModuleExpired", Past, "1.0")]),
        new("Expired", Past, "1.0", [new("ModuleA", Future, "1.0")]),
        new("NoModules", Future, "1.0", null!)
    ];

    [Fact]
    public void ProductLicense_IsValidWithoutExpiryOrBeforeIt_AndNotAfterIt()
    {
        Assert.True(Licenses().IsProductLicenseValid("Perpetual"));
        Assert.True(Licenses().IsProductLicenseValid("NoModules"));
        Assert.False(Licenses().IsProductLicenseValid("Expired"));
        Assert.False(Licenses().IsProductLicenseValid("Unknown"));
    }

    [Fact]
    public void ModuleLicense_NeedsAValidProductAndAValidModule()
    {
        Assert.True(Licenses().IsModuleLicenseValid("Perpetual", "ModuleA"));
        Assert.False(Licenses().IsModuleLicenseValid("Perpetual", "ModuleExpired"));
        Assert.False(Licenses().IsModuleLicenseValid("Perpetual", "Unknown"));
        Assert.False(Licenses().IsModuleLicenseValid("Expired", "ModuleA"));
        Assert.False(Licenses().IsModuleLicenseValid("NoModules", "ModuleA"));
    }

    [Fact]
    public void MappedProductLicense_ExpiresOnItsUtcDate()
    {
        Assert.True(new ProductLicense(new License { ExpirationDateTimeUtc = null }, []).IsLicenseValid());
        Assert.True(new ProductLicense(new License { ExpirationDateTimeUtc = Future }, []).IsLicenseValid());
        Assert.False(new ProductLicense(new License { ExpirationDateTimeUtc = Past }, []).IsLicenseValid());
    }

    [Fact]
    public void PlatformAppInfo_WithoutALicense_IsNotLicensed()
    {
        // No ProductLicense is set yet, so the app reads as unlicensed until one is assigned.
        var app = new PlatformAppInfo(new CloudAppInfo("ELMOD7", "ELMOD 7", "7.1.0", false));
        Assert.False(app.IsLicenseValid);

        app.ProductLicense = new ProductLicense(new License { ExpirationDateTimeUtc = Future }, []);
        Assert.True(app.IsLicenseValid);
    }
}
