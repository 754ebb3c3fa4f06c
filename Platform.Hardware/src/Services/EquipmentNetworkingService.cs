/*
 * Scans for equipment on a timer: each pass builds the address list from configuration or from
 * this machine's IPv4 networks, queries every address at once over HTTP, and publishes the answers
 * that parsed as one UpdateEquipmentInformationMessage. Hosts that fail or time out are left out
 * of that pass rather than failing it.
 */
using System.Net;
using System.Net.Http.Json;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Platform.Hardware.API.DataTransfer.Objects;
using Platform.Hardware.Messages;
using Platform.Hardware.Model;
using Platform.Hardware.Services.Contracts;

namespace Platform.Hardware.Services;

/// <summary>
/// Asks every address of setting Equipment:Addresses (by default each address of this machine's
/// IPv4 networks, up to 254 per network) for its equipment information.
/// </summary>
public class EquipmentNetworkingService : IEquipmentNetworkingService
{
    private const int DefaultPort = 5003;
    private const string EquipmentInformationEndpoint = "EquipmentInformation";
    private static readonly TimeSpan RequestTimeout = TimeSpan.FromSeconds(2);

    private readonly IMessenger _messenger;
    private readonly HttpClient _httpClient;
    private readonly ILogger<EquipmentNetworkingService> _logger;
    private readonly List<string> _configuredAddresses;
    private readonly int _port;

    public EquipmentNetworkingService(IMessenger messenger, HttpClient httpClient, IConfiguration configuration,
        ILogger<EquipmentNetworkingService> logger)
    {
        _messenger = messenger;
        _httpClient = httpClient;
        // HttpClient allows Timeout to be set only before the client's first request. A silent
        // host gives up after two seconds as a TaskCanceledException in QueryAsync.
        _httpClient.Timeout = RequestTimeout;
        _logger = logger;
        // OfType drops entries with no value, and an empty list makes GetAddresses scan the local
        // networks instead.
        _configuredAddresses = configuration.GetSection("Equipment:Addresses").GetChildren()
            .Select(address => address.Value).OfType<string>().ToList();
        _port = GetPort(configuration);
    }

    /// <summary>
    /// A missing or non-numeric value falls back to 5003. HardwareApiService reads its port here
    /// too, so both services use the same one.
    /// </summary>
    internal static int GetPort(IConfiguration configuration) =>
        int.TryParse(configuration["Equipment:Port"], out var port) ? port : DefaultPort;

    public async Task StartScanningEquipmentAsync(CancellationToken cancellationToken, int intervalSeconds)
    {
        try
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                // WhenAll faults once QueryAsync rethrows a cancellation, which ends the loop in
                // the catch below. An entry that IPAddress.Parse rejects throws FormatException
                // here and leaves the method.
                var found = await Task.WhenAll(GetAddresses().Select(address => QueryAsync(address, cancellationToken)));
                // A pass with no answers still sends an empty list.
                _messenger.Send(new UpdateEquipmentInformationMessage(found.OfType<EquipmentInformation>().ToList()));
                // Cancelling during the wait throws TaskCanceledException, an
                // OperationCanceledException, so the loop also ends between passes.
                await Task.Delay(TimeSpan.FromSeconds(intervalSeconds), cancellationToken);
            }
        }
        catch (OperationCanceledException)
        {
            _logger.LogDebug("Equipment scanning stopped.");
        }
    }

    private async Task<EquipmentInformation?> QueryAsync(IPAddress address, CancellationToken cancellationToken)
    {
        try
        {
            var dto = await _httpClient.GetFromJsonAsync<EquipmentInformationDto>(
                $"http://{address}:{_port}/{EquipmentInformationEndpoint}", cancellationToken);
            if (dto == null)
                return null;

            return new EquipmentInformation
            {
                IpAddress = address,
                LastObserved = DateTime.Now,
                WebServerSoftwareVersion = dto.WebServerSoftwareVersion,
                PlcFirmwareVersion = dto.PlcFirmwareVersion,
                IsPlcConnected = dto.IsPlcConnected,
                PackMlMode = dto.PackMlMode,
                PackMlState = dto.PackMlState
            };
        }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException or System.Text.Json.JsonException && !cancellationToken.IsCancellationRequested)
        {
            // This applies only while the scan runs: a refused connection, a timeout or bad JSON
            // then means no equipment at this address. After cancellation the same exceptions
            // propagate and stop the scan.
            return null;
        }
    }

    private IEnumerable<IPAddress> GetAddresses()
    {
        if (_configuredAddresses.Count > 0)
            return _configuredAddresses.Select(IPAddress.Parse);

        return NetworkInterface.GetAllNetworkInterfaces()
            .Where(networkInterface => networkInterface.OperationalStatus == OperationalStatus.Up &&
                                       networkInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            .SelectMany(networkInterface => networkInterface.GetIPProperties().UnicastAddresses)
            .Where(unicast => unicast.Address.AddressFamily == AddressFamily.InterNetwork)
            .SelectMany(unicast => HostsOfNetwork(unicast.Address, Math.Max(unicast.PrefixLength, 24)))
            .Distinct();
    }

    private static IEnumerable<IPAddress> HostsOfNetwork(IPAddress address, int prefixLength)
    {
        var bytes = address.GetAddressBytes();
        var value = (uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
        // C# takes uint shift counts modulo 32, so uint.MaxValue >> 32 would give a zero mask;
        // prefix 32 is therefore handled apart. For prefix 24, ~(0xFFFFFFFF >> 24) is 0xFFFFFF00.
        var mask = prefixLength >= 32 ? uint.MaxValue : ~(uint.MaxValue >> prefixLength);
        var network = value & mask;
        var broadcast = network | ~mask;
        for (var host = network + 1; host < broadcast; host++)
        {
            yield return new IPAddress([(byte)(host >> 24), (byte)(host >> 16), (byte)(host >> 8), (byte)host]);
        }
    }
}
