/*
 * Builds an Account from a B2C access token by reading the emails, idp, given name, family name
 * and organization claims out of the JWT payload. A missing claim, or a token that cannot be
 * parsed, yields an empty string rather than an exception.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using Evredor.AppToolkit.Platform.Models;
using Evredor.Platform.Authentication.Configuration;
using Evredor.Platform.Authentication.Services.Contracts;
using Microsoft.Extensions.Logging;

namespace Evredor.Platform.Authentication.Services;

public class AzureTokenService : IAzureTokenService
{
    private readonly ILogger<AzureTokenService> _logger;

    public AzureTokenService(ILogger<AzureTokenService> logger)
    {
        _logger = logger;
    }

    public Account GetAccountFromAccessToken(string accessToken)
    {
        var username = GetClaimFromToken(accessToken, AzureConfiguration.ClaimTypeEmails);
        var identityProvider = GetClaimFromToken(accessToken, AzureConfiguration.ClaimTypeIdentityProvider);
        var firstName = GetClaimFromToken(accessToken, AzureConfiguration.ClaimTypeFirstName);
        var lastName = GetClaimFromToken(accessToken, AzureConfiguration.ClaimTypeLastName);

        // Uses exact string comparison: an idp claim equal to the configured main-tenant issuer
        // marks an employee. An absent idp gives an empty string, so the flag is false.
        var isEvredorEmployee =
            identityProvider == AzureConfiguration.EvredorAdMainTenantIdentityProviderName;
        var organization = GetClaimFromToken(accessToken, AzureConfiguration.ClaimTypeOrganization);

        return new Account(username, isEvredorEmployee, firstName, lastName, organization);
    }

    private string GetClaimFromToken(string token, string claimType)
    {
        try
        {
            var jwtSecurityToken = new JwtSecurityToken(token);
            // Parses the token again on each call. If the claim type appears more than once, only
            // the first value is returned.
            var claim = jwtSecurityToken.Claims.FirstOrDefault(c => c.Type == claimType);
            return claim?.Value ?? string.Empty;
        }
        catch (Exception e)
        {
            _logger.LogDebug(e, $"Failed to get claim from token. {nameof(claimType)}: {claimType}");
            return string.Empty;
        }
    }
}
