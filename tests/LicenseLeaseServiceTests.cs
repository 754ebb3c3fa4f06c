/*
 * Leases a licence list through TestLease for a chosen device and validity window, then reads it
 * back with GetAllLeasedLicensesAsync. A lease that is valid now, made for this machine's device
 * id and signed with the test's key, gives the one product and its module. A different device id,
 * a fresh RSA key or a window that ended yesterday each give null.
 */
using System.Security.Cryptography;
using Evredor.AppToolkit.Core.Licensing;
using Evredor.Platform.Licensing.DataTransferObjects;

namespace PlatformHub.Tests;

/// <summary>
/// A lease goes from the licence API through the real file and validation services to the list
/// of product licences; the token is signed with the test's own key.
/// </summary>
[Collection(TestLease.FileCollection)]
public class LicenseLeaseServiceTests
{
    /// <summary>
    /// This machine's id as DeviceIdProvider computes it; leases made for it are the ones accepted.
    /// </summary>
    private readonly string _deviceId = new DeviceIdProvider().Get();

    private static readonly List<ProductLicenseDto> Licenses =
    [
        new("ELMOD7", null, "7.0", new List<ModuleLicenseDto> { new("Backcalculation", null, "7.0") })
    ];

    private async Task<List<ProductLicenseDto>?> LeaseAndReadAsync(string deviceId, DateTime notBefore, DateTime expires, RSA? signingKey = null)
    {
        var service = await TestLease.LeaseAsync(Licenses, deviceId, notBefore, expires, signingKey);
        return await service.GetAllLeasedLicensesAsync();
    }

    [Fact]
    public async Task LeaseForThisDevice_ReturnsItsProductLicenses_AndIsNotExpired()
    {
        var service = await TestLease.LeaseAsync(Licenses, _deviceId, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddDays(7));

        Assert.False(await service.CheckIfLeaseIsExpired());
        var license = Assert.Single((await service.GetAllLeasedLicensesAsync())!);
        Assert.Equal("ELMOD7", license.ProductUniqueId);
        Assert.Equal("Backcalculation", Assert.Single(license.ModuleLicenses).ModuleUniqueId);
    }

    [Fact]
    public async Task LeaseRefused_ForAnotherDevice_ABadSignature_OrAnExpiredLease()
    {
        var now = DateTime.UtcNow;
        Assert.Null(await LeaseAndReadAsync("another-device", now.AddMinutes(-5), now.AddDays(7)));
        // A new 2048-bit key that is not the test's signing key, so the signature check fails.
        Assert.Null(await LeaseAndReadAsync(_deviceId, now.AddMinutes(-5), now.AddDays(7), RSA.Create(2048)));
        Assert.Null(await LeaseAndReadAsync(_deviceId, now.AddDays(-8), now.AddDays(-1)));
    }
}
