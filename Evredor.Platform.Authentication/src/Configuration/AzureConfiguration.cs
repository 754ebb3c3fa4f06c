/*
 * Holds the fixed Azure AD B2C settings that the authentication services read: authorities, client
 * and redirect values, claim type names, the token cache file name and API scopes. Each authority
 * is built by appending a user flow name to one shared base, so both policies use the same host
 * and tenant.
 */
using System.Collections.Generic;

namespace Evredor.Platform.Authentication.Configuration;

public static class AzureConfiguration
{
    /// <summary>
    /// Declared before the constants it interpolates, which is fine because C# resolves const
    /// references regardless of order. A constant interpolated string is allowed here only because
    /// every part is itself a const string.
    /// </summary>
    private const string AuthorityBase =
        $"https://{AzureAdB2CHostname}/tfp/{Tenant}/";

    private const string AzureAdB2CHostname = "exampletenant.b2clogin.example";
    private const string Tenant = "exampletenant.onmicrosoft.example";
    private const string TenantName = "exampletenant";

    private const string UserFlowDefaultSignUpAndSignIn = "B2C_1_DefaultSignUpAndSignIn";
    private const string UserFlowPasswordReset = "B2C_1_PasswordReset";

    /// <summary>
    ///     Combined sign-up and sign-in policy
    /// </summary>
    public const string AuthoritySignIn = AuthorityBase + UserFlowDefaultSignUpAndSignIn;

    /// <summary>
    /// ResetPasswordAsync passes this as a per-request authority override, while the client itself
    /// is built with AuthoritySignIn.
    /// </summary>
    public const string AuthorityPasswordReset = AuthorityBase + UserFlowPasswordReset;

    /// <summary>
    ///     Claim containing email addresses for the user
    /// </summary>
    public const string ClaimTypeEmails = "emails";

    public const string ClaimTypeFirstName = "given_name";
    /// <summary>
    /// Compared with EvredorAdMainTenantIdentityProviderName to flag employee accounts.
    /// </summary>
    public const string ClaimTypeIdentityProvider = "idp";
    public const string ClaimTypeLastName = "family_name";
    public const string ClaimTypeOrganization = "extension_Organization";

    public const string ClientId = "YOUR_CLIENT_ID";

    /// <summary>
    ///     AD Main tenant (contains employee accounts)
    /// </summary>
    public const string EvredorAdMainTenantIdentityProviderName =
        "https://login.microsoftonline.com/YOUR_TENANT_ID/v2.0";

    public const string MsalCacheFileName = "msal_cache";
    public const string RedirectUri = $"https://{AzureAdB2CHostname}/oauth2/nativeclient";

    public static class Scopes
    {
        private const string LicensesReadForSelfScopeName =
            $"https://{TenantName}.onmicrosoft.example/YOUR_API_APP_ID/Licenses.ReadForSelf";

        private const string ProductsReadScopeName =
            $"https://{TenantName}.onmicrosoft.example/YOUR_API_APP_ID/Products.Read";

        /// <summary>
        /// Both interactive login and AccountService.InitializeAsync pass this list, so both
        /// request the same two permissions.
        /// </summary>
        public static readonly List<string> AllLicenseApiScopes = new()
        {
            LicensesReadForSelfScopeName,
            ProductsReadScopeName
        };
    }
}
