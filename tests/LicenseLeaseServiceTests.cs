using System.IdentityModel.Tokens.Jwt;
using System.Security.Cryptography;
using System.Text.Json;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.AppToolkit.Core.Licensing;
using Evredor.Platform.Common.Configuration;
using Evredor.Platform.Licensing.Configuration;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Services;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.IdentityModel.Tokens;

namespace PlatformHub.Tests;

/// <summary>
/// A lease goes from the licence API through the real file and validation services to the list
/// of product licences; the token is signed with the test's own key.
/// </summary>
public class LicenseLeaseServiceTests
{
    private readonly RSA _serverKey = RSA.Create(2048);
    private readonly string _deviceId = new DeviceIdProvider().Get();

    private string SignLease(string deviceId, DateTime notBefore, DateTime expires, RSA? signingKey = null)
    {
        var licenses = new List<ProductLicenseDto>
        {
            new("ELMOD7", null, "7.0", new List<ModuleLicenseDto> { new("Backcalculation", null, "7.0") })
        };
        var descriptor = new SecurityTokenDescriptor
        {
            Claims = new Dictionary<string, object>
            {
                ["DeviceId"] = deviceId,
                ["ProductLicenses"] = JsonSerializer.Serialize(licenses)
            },
            IssuedAt = notBefore,
            NotBefore = notBefore,
            Expires = expires,
            SigningCredentials = new SigningCredentials(new RsaSecurityKey(signingKey ?? _serverKey), SecurityAlgorithms.RsaSha256)
        };
        return new JwtSecurityTokenHandler().CreateEncodedJwt(descriptor);
    }

    private async Task<List<ProductLicenseDto>?> LeaseAndReadAsync(string token)
    {
        DynaCloudLicenseApiUrlConfig.Initialize(new DevelopmentEnvironmentConfiguration());
        var lease = new LeasedProductLicensesDto(token, _serverKey.ExportSubjectPublicKeyInfoPem());
        var handler = new StubHttpHandler(_ => StubHttpHandler.Json(lease));
        var productLicenseService = new ProductLicenseService(new FixedTokenAcquisitionService(), new HttpClient(handler),
            NullLoggerFactory.Instance, new WeakReferenceMessenger());
        var service = new LicenseLeaseService(new DeviceIdProvider(), new JsonFileService(),
            NullLogger<LicenseLeaseService>.Instance, new LeasedLicenseValidationService(), productLicenseService);

        await service.LeaseAllLicensesAsync();

        Assert.Contains("lease?deviceId=" + _deviceId, handler.Requests.Single().RequestUri!.ToString());
        return await service.GetAllLeasedLicensesAsync();
    }

    [Fact]
    public async Task LeaseForThisDevice_ReturnsItsProductLicenses_AndIsNotExpired()
    {
        var licenses = await LeaseAndReadAsync(SignLease(_deviceId, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddDays(7)));

        var license = Assert.Single(licenses!);
        Assert.Equal("ELMOD7", license.ProductUniqueId);
        Assert.Equal("Backcalculation", Assert.Single(license.ModuleLicenses).ModuleUniqueId);
    }

    [Fact]
    public async Task LeaseRefused_ForAnotherDevice_ABadSignature_OrAnExpiredLease()
    {
        var now = DateTime.UtcNow;
        Assert.Null(await LeaseAndReadAsync(SignLease("another-device", now.AddMinutes(-5), now.AddDays(7))));
        Assert.Null(await LeaseAndReadAsync(SignLease(_deviceId, now.AddMinutes(-5), now.AddDays(7), RSA.Create(2048))));
        Assert.Null(await LeaseAndReadAsync(SignLease(_deviceId, now.AddDays(-8), now.AddDays(-1))));
    }
}
