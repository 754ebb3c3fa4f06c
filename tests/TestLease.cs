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
/// Leases licences through the real lease, file and validation services from a licence API
/// answered by the test, with a lease token that the test signs with its own key. The lease file
/// has one place on the machine, so the tests that use it run one after another.
/// </summary>
public static class TestLease
{
    public const string FileCollection = "Leased licence file";

    private static readonly RSA ServerKey = RSA.Create(2048);

    public static async Task<LicenseLeaseService> LeaseAsync(List<ProductLicenseDto> licenses, string? deviceId = null,
        DateTime? notBefore = null, DateTime? expires = null, RSA? signingKey = null)
    {
        var descriptor = new SecurityTokenDescriptor
        {
            Claims = new Dictionary<string, object>
            {
                ["DeviceId"] = deviceId ?? new DeviceIdProvider().Get(),
                ["ProductLicenses"] = JsonSerializer.Serialize(licenses)
            },
            IssuedAt = notBefore ?? DateTime.UtcNow.AddMinutes(-5),
            NotBefore = notBefore ?? DateTime.UtcNow.AddMinutes(-5),
            Expires = expires ?? DateTime.UtcNow.AddDays(7),
            SigningCredentials = new SigningCredentials(new RsaSecurityKey(signingKey ?? ServerKey), SecurityAlgorithms.RsaSha256)
        };
        var lease = new LeasedProductLicensesDto(new JwtSecurityTokenHandler().CreateEncodedJwt(descriptor),
            ServerKey.ExportSubjectPublicKeyInfoPem());

        DynaCloudLicenseApiUrlConfig.Initialize(new DevelopmentEnvironmentConfiguration());
        var handler = new StubHttpHandler(_ => StubHttpHandler.Json(lease));
        var productLicenseService = new ProductLicenseService(new FixedTokenAcquisitionService(), new HttpClient(handler),
            NullLoggerFactory.Instance, new WeakReferenceMessenger());
        var service = new LicenseLeaseService(new DeviceIdProvider(), new JsonFileService(),
            NullLogger<LicenseLeaseService>.Instance, new LeasedLicenseValidationService(), productLicenseService);

        await service.LeaseAllLicensesAsync();
        Assert.Contains("lease?deviceId=" + new DeviceIdProvider().Get(), handler.Requests.Single().RequestUri!.ToString());
        return service;
    }
}
