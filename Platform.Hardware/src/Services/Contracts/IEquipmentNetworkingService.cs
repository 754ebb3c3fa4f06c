namespace Platform.Hardware.Services.Contracts;

public interface IEquipmentNetworkingService
{
    /// <summary>
    /// Looks for equipment every interval seconds until cancelled and announces each result as an
    /// UpdateEquipmentInformationMessage.
    /// </summary>
    Task StartScanningEquipmentAsync(CancellationToken cancellationToken, int intervalSeconds);
}
