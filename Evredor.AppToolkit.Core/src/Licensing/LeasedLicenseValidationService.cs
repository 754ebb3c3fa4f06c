using System.IdentityModel.Tokens.Jwt;
using System.Security.Cryptography;
using Evredor.AppToolkit.Core.Licensing.Contracts;
using Microsoft.IdentityModel.Tokens;

namespace Evredor.AppToolkit.Core.Licensing;

/// <summary>
/// Checks a lease token's RSA signature against the public key that came with it (PEM, or base64
/// of the DER public key) and its not-before and expiry times.
/// </summary>
public class LeasedLicenseValidationService : ILeasedLicenseValidationService
{
    public bool Validate(string encodedToken, string rsaPublicKey)
    {
        try
        {
            using var rsa = RSA.Create();
            if (rsaPublicKey.TrimStart().StartsWith("-----BEGIN"))
                rsa.ImportFromPem(rsaPublicKey);
            else
                rsa.ImportSubjectPublicKeyInfo(Convert.FromBase64String(rsaPublicKey), out _);

            var parameters = new TokenValidationParameters
            {
                // Not cached: a cached provider would keep this RSA instance past its disposal.
                IssuerSigningKey = new RsaSecurityKey(rsa)
                {
                    CryptoProviderFactory = new CryptoProviderFactory { CacheSignatureProviders = false }
                },
                ValidateIssuerSigningKey = true,
                RequireSignedTokens = true,
                ValidateLifetime = true,
                ValidateIssuer = false,
                ValidateAudience = false,
                ClockSkew = TimeSpan.Zero
            };
            new JwtSecurityTokenHandler().ValidateToken(encodedToken, parameters, out _);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public string? GetClaimValueFromToken(string encodedToken, string claimType)
    {
        try
        {
            return new JwtSecurityToken(encodedToken).Claims.FirstOrDefault(c => c.Type == claimType)?.Value;
        }
        catch (Exception)
        {
            return null;
        }
    }
}
