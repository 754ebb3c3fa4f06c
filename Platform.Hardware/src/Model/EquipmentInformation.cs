using System.Net;
using Platform.Hardware.API.DataTransfer.Types;

namespace Platform.Hardware.Model;

/// <summary>
/// One piece of equipment found on the network: where it answered, when, and what it reported.
/// </summary>
public class EquipmentInformation
{
    public required IPAddress IpAddress { get; init; }
    public DateTime LastObserved { get; init; }
    public string WebServerSoftwareVersion { get; init; }
    public string PlcFirmwareVersion { get; init; }
    public bool IsPlcConnected { get; init; }
    public PackMlModesEnum PackMlMode { get; init; }
    public PackMlStatesEnum PackMlState { get; init; }
}
