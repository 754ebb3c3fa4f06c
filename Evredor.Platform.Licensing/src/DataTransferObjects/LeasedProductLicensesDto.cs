/*
 * Pairs a leased licenses token with the RSA public key that validates it; the lease service saves
 * and reloads both together as one JSON file.
 */
using System.Text.Json.Serialization;

namespace Evredor.Platform.Licensing.DataTransferObjects;

public class LeasedProductLicensesDto
{
    public LeasedProductLicensesDto(string encodedLicensesToken, string rsaPublicKey)
    {
        EncodedLicensesToken = encodedLicensesToken;
        RsaPublicKey = rsaPublicKey;
    }

    public string EncodedLicensesToken { get; set; }

    public string RsaPublicKey { get; set; }
}
