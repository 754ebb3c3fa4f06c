using System.Net;

namespace Platform.Hardware.Services.Contracts;

public interface IHardwareApiService
{
    /// <summary>
    /// Posts the file to the endpoint of the equipment's web server; true when the equipment
    /// accepted it.
    /// </summary>
    Task<bool> PostSendFirmwareFileAsync(IPAddress equipmentIpAddress, string filePath, string fileName, string apiEndpoint);
}
