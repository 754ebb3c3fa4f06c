/*
 * Reports connectivity two ways: an HTTP GET to a given URL that counts as connected only on a
 * success status, and the connection information from the Community Toolkit network helper.
 */
using CommunityToolkit.WinUI.Connectivity;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Threading.Tasks;
namespace Evredor.AppToolkit.WinUI3.Services;

public class NetworkConnectivityService : INetworkConnectivityService
{
    private readonly HttpClient _httpClient;
    private readonly ILogger<NetworkConnectivityService> _logger;
    public NetworkConnectivityService(HttpClient httpClient, ILogger<NetworkConnectivityService> logger)
    {
        _httpClient = httpClient;
        _logger = logger;
        // Set on the injected client itself, so its requests give up after 10 seconds, and the
        // timeout surfaces as a caught exception that returns false.
        _httpClient.Timeout = TimeSpan.FromSeconds(10);
    }

    public async Task<bool> CheckConnectionForUrlAsync(string url)
    {
        try
        {
            using var response = await _httpClient.GetAsync(url);
            response.EnsureSuccessStatusCode();
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, "Failed to check for internet connection");
            return false;
        }
    }

    public bool IsInternetAvailable()
    {
        return NetworkHelper.Instance.ConnectionInformation.IsInternetAvailable;
    }
}
