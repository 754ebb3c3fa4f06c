/*
 * Keeps an offline copy of the user's licenses as a token bound to this device.
 * LeaseAllLicensesAsync fetches the token and its RSA public key from the license API for the
 * current device id and saves them to a file. GetAllLeasedLicensesAsync and CheckIfLeaseIsExpired
 * reload that file through GetToken, which accepts it only when the token validates against the
 * stored key and its DeviceId claim equals the current device id. Failures are logged and turned
 * into null or an expired result instead of exceptions.
 */
using Evredor.AppToolkit.Core.Helpers;
using Evredor.AppToolkit.Core.Licensing.Contracts;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Services.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;

namespace Evredor.Platform.Licensing.Services;

public class LicenseLeaseService : ILicenseLeaseService
{
    /// <summary>
    /// Resolved against the JSON file service's base folder, so the lease lands in a Licenses
    /// subfolder there.
    /// </summary>
    private const string FileSavePath = $"Licenses\\LeasedLicenses.json";

    private readonly IDeviceIdProvider _deviceIdProvider;
    private readonly IJsonFileService _jsonFileService;
    private readonly ILogger<LicenseLeaseService> _logger;
    private readonly ILeasedLicenseValidationService _leasedLicenseValidationService;
    private readonly IProductLicenseService _productLicenseService;

    public LicenseLeaseService(IDeviceIdProvider deviceIdProvider, IJsonFileService jsonFileService,
        ILogger<LicenseLeaseService> logger, ILeasedLicenseValidationService leasedLicenseValidationService,
        IProductLicenseService productLicenseService)
    {
        _deviceIdProvider = deviceIdProvider;
        _jsonFileService = jsonFileService;
        _logger = logger;
        _leasedLicenseValidationService = leasedLicenseValidationService;
        _productLicenseService = productLicenseService;
    }

    /// <summary>
    /// Returns the stored token only when both checks pass. A missing or unreadable file, a failed
    /// validation or a different device id all give null.
    /// </summary>
    private async Task<string?> GetToken()
    {
        var leasedLicenses =
            await _jsonFileService.GetFromFileAsync<LeasedProductLicensesDto>(FileSavePath);

        if (leasedLicenses == null)
        {
            return null;
        }

        var isTokenValid =
            _leasedLicenseValidationService.Validate(leasedLicenses.EncodedLicensesToken,
                leasedLicenses.RsaPublicKey);

        var licenseDeviceId =
            _leasedLicenseValidationService.GetClaimValueFromToken(leasedLicenses.EncodedLicensesToken,
                "DeviceId");

        var currentDeviceId = _deviceIdProvider.Get();

        // Both conditions must hold, so a lease file saved for another device id is refused even
        // when its token validates.
        if (!isTokenValid || currentDeviceId != licenseDeviceId)
        {
            return null;
        }

        return leasedLicenses.EncodedLicensesToken;
    }

    public async Task<List<ProductLicenseDto>?> GetAllLeasedLicensesAsync()
    {
        try
        {
            var encodedToken = await GetToken();

            if (encodedToken == null)
            {
                return null;
            }

            // The ProductLicenses claim holds the license list as a JSON string, which is
            // deserialized into the same DTO type that GetAllForUserAsync returns.
            var productLicenseListJson = _leasedLicenseValidationService.GetClaimValueFromToken(
                encodedToken,
                "ProductLicenses");

            if (productLicenseListJson == null)
            {
                return null;
            }

            return await JsonHelper.DeserializeAsync<List<ProductLicenseDto>>(productLicenseListJson);
        }
        catch (Exception ex)
        {
            // Null covers every failure here, including invalid JSON in the claim, so callers can
            // only treat it as having no usable lease.
            _logger.LogWarning(ex, "Failed to get leased licenses");
            return null;
        }
    }

    public async Task LeaseAllLicensesAsync()
    {
        var currentDeviceId = _deviceIdProvider.Get();

        try
        {
            var leasedProductLicenses =
                await _productLicenseService.LeaseAllLicensesAsync(currentDeviceId);

            // A null API result leaves any previously saved lease file untouched.
            if (leasedProductLicenses != null)
            {
                await _jsonFileService.SaveToFileAsync(FileSavePath, leasedProductLicenses);
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and not rethrown, so callers cannot tell a failed lease from a
            // successful one.
            _logger.LogWarning(ex, "Failed to lease licenses");
        }
    }

    /// <summary>
    /// Fails closed: every problem, from a missing token to a parse error or absent dates, returns
    /// true.
    /// </summary>
    public async Task<bool> CheckIfLeaseIsExpired()
    {
        try
        {
            var encodedToken = await GetToken();

            if (encodedToken == null)
            {
                _logger.LogWarning(
                    "Encoded license token is null. Treating the lease as expired.");
                return true;
            }

            JwtSecurityToken token;
            try
            {
                token = new JwtSecurityToken(encodedToken);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception,
                    "Exception occurred while parsing the token. Treating the lease as expired.");
                return true;
            }

            // NotBefore and Expiration are the nbf and exp claims in Unix seconds, and both are
            // required to bound the lease.
            var issueUnix = token.Payload.NotBefore;
            var expirationUnix = token.Payload.Expiration;

            if (!issueUnix.HasValue || !expirationUnix.HasValue)
            {
                _logger.LogError(
                    "Token payload dates ('Nbf' or 'Exp') are null. Treating the lease as expired.");
                return true;
            }

            // ReSharper disable once PossibleInvalidOperationException
            var leaseIssueTime = DateTimeOffset.FromUnixTimeSeconds(issueUnix.Value);
            // ReSharper disable once PossibleInvalidOperationException
            var leaseExpirationTime =
                DateTimeOffset.FromUnixTimeSeconds(expirationUnix.Value);

            _logger.LogInformation(
                "Lease issue time {LeaseIssueDateTime} and expiration time {LeaseExpirationDateTime} obtained from the token.",
                leaseIssueTime, leaseExpirationTime);

            // With nbf = 1000 and exp = 87400, a clock reading 999 counts as expired, 1000 through
            // 87400 as valid, and 87401 as expired. The end bound is inclusive because only later
            // times fail.
            if (DateTime.UtcNow < leaseIssueTime)
            {
                _logger.LogWarning(
                    "Current time {CurrentTime} is before the lease issue time {LeaseIssueDateTime}. Possible tampering detected. Treating the lease as expired.",
                    DateTime.UtcNow, leaseIssueTime);
                return true;
            }

            if (DateTime.UtcNow > leaseExpirationTime)
            {
                _logger.LogInformation(
                    "Current time {CurrentTime} is after the lease expiration time {LeaseExpirationDateTime}. The lease has expired.",
                    DateTime.UtcNow, leaseExpirationTime);
                return true;
            }

            return false;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex,
                "Unexpected exception occurred in CheckIfLeaseIsExpired. Treating the lease as expired.");
            return true;
        }
    }
}
