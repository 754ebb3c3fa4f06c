namespace Evredor.AppToolkit.Core.Licensing.Contracts;

public interface ILeasedLicenseValidationService
{
    /// <summary>
    /// True when the token is signed with the given RSA public key and is within its lifetime.
    /// </summary>
    bool Validate(string encodedToken, string rsaPublicKey);

    string? GetClaimValueFromToken(string encodedToken, string claimType);
}
