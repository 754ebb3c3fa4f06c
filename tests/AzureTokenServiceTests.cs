/*
 * Turns hand-made access tokens into accounts through AzureTokenService. The five claims map onto
 * the account's fields, and only the main tenant's identity provider marks an employee. A string
 * that is no token gives an account of empty strings and false rather than an exception.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Evredor.Platform.Authentication.Configuration;
using Evredor.Platform.Authentication.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace PlatformHub.Tests;

public class AzureTokenServiceTests
{
    /// <summary>
    /// No signing credentials are given, so the token is written unsigned; the service still reads
    /// its claims.
    /// </summary>
    private static string Token(string identityProvider) => new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(claims:
    [
        new Claim(AzureConfiguration.ClaimTypeEmails, "ada@example.com"),
        new Claim(AzureConfiguration.ClaimTypeIdentityProvider, identityProvider),
        new Claim(AzureConfiguration.ClaimTypeFirstName, "Ada"),
        new Claim(AzureConfiguration.ClaimTypeLastName, "Lovelace"),
        new Claim(AzureConfiguration.ClaimTypeOrganization, "Engines Ltd")
    ]));

    private readonly AzureTokenService _service = new(NullLogger<AzureTokenService>.Instance);

    [Fact]
    public void AccountFromClaims_FlagsEmployeesOfTheMainTenantOnly()
    {
        var employee = _service.GetAccountFromAccessToken(Token(AzureConfiguration.EvredorAdMainTenantIdentityProviderName));
        Assert.Equal(("ada@example.com", true, "Ada", "Lovelace", "Engines Ltd"),
            (employee.Email, employee.IsEvredorEmployee, employee.FirstName, employee.LastName, employee.Organization));

        // Any other identity provider value, here a made-up tenant address, leaves the flag false.
        Assert.False(_service.GetAccountFromAccessToken(Token("https://login.example/other-tenant")).IsEvredorEmployee);
    }

    [Fact]
    public void UnreadableToken_GivesAnAccountOfEmptyFields()
    {
        var account = _service.GetAccountFromAccessToken("not a token");

        Assert.Equal(("", false, ""), (account.Email, account.IsEvredorEmployee, account.Organization));
    }
}
