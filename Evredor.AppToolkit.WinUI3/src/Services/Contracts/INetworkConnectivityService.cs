/*
 * Contract for checking internet access or reaching a given URL.
 */
using System.Threading.Tasks;

namespace Evredor.AppToolkit.WinUI3.Services.Contracts;

public interface INetworkConnectivityService
{
    Task<bool> CheckConnectionForUrlAsync(string url);

    bool IsInternetAvailable();
}
