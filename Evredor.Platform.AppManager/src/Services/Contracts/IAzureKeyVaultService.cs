/*
 * Contract for asynchronously fetching a named secret's value from Key Vault.
 */
using System.Threading.Tasks;

namespace Evredor.Platform.AppManager.Services.Contracts
{
    public interface IAzureKeyVaultService
    {
        Task<string> GetKeyVaultSecretValueAsync(string secretName);
    }
}
