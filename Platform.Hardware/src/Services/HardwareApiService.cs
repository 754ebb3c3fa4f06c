/*
 * Uploads a file to one piece of equipment as a multipart form post and reports the outcome as a
 * bool. The port comes from EquipmentNetworkingService.GetPort, so both services reach the same
 * server.
 */
using System.Net;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Platform.Hardware.Services.Contracts;

namespace Platform.Hardware.Services;

/// <summary>
/// Talks to the equipment's web server on the port of setting Equipment:Port (5003 by default).
/// </summary>
public class HardwareApiService : IHardwareApiService
{
    private readonly HttpClient _httpClient;
    private readonly ILogger<HardwareApiService> _logger;
    private readonly int _port;

    public HardwareApiService(HttpClient httpClient, IConfiguration configuration, ILogger<HardwareApiService> logger)
    {
        _httpClient = httpClient;
        _logger = logger;
        _port = EquipmentNetworkingService.GetPort(configuration);
    }

    public async Task<bool> PostSendFirmwareFileAsync(IPAddress equipmentIpAddress, string filePath, string fileName, string apiEndpoint)
    {
        try
        {
            await using var file = File.OpenRead(filePath);
            using var content = new MultipartFormDataContent { { new StreamContent(file), "file", fileName } };
            using var response = await _httpClient.PostAsync($"http://{equipmentIpAddress}:{_port}/{apiEndpoint}", content);
            // A non-success status returns false without logging. Any exception, from a missing
            // file to a refused connection, is logged below and also returns false.
            return response.IsSuccessStatusCode;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to send {fileName} to {equipmentIpAddress}.", fileName, equipmentIpAddress);
            return false;
        }
    }
}
