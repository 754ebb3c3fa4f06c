/*
 * Reads a secret from Azure Key Vault using client-secret credentials taken from the static
 * AzureConfiguration values. Failures are logged rather than thrown, so callers receive an empty
 * string instead of an exception.
 */
using Azure.Core;
using Azure.Identity;
using Azure.Security.KeyVault.Secrets;
using Evredor.Platform.AppManager.Configuration;
using Evredor.Platform.AppManager.Services.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Evredor.Platform.AppManager.Services
{
    public class AzureKeyVaultService : IAzureKeyVaultService
    {
        private readonly ILogger<AzureKeyVaultService> _logger;

        public AzureKeyVaultService(ILogger<AzureKeyVaultService> logger)
        {
            _logger = logger;
        }

        public async Task<string> GetKeyVaultSecretValueAsync(string secretName)
        {
            // A new credential and SecretClient are built on every call, so nothing is cached
            // between lookups.
            var tokenCredential = new ClientSecretCredential(AzureConfiguration.TenantId, AzureConfiguration.ClientId, AzureConfiguration.ClientSecret);
            var client = new SecretClient(new Uri("https://keyvault.example"), tokenCredential);
            // Stays empty if the lookup throws, which is the value returned on failure.
            string secretValue = string.Empty;
            try
            {
                var secretResponse = await client.GetSecretAsync(secretName);
                secretValue = secretResponse.Value.Value;
            }
            catch (Exception ex)
            {
                _logger.LogError("Authentication Failed. " + ex.Message);
            }
            return secretValue;
        }
    }
}
