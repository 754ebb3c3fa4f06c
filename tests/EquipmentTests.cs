/*
 * Runs a minimal ASP.NET Core server on loopback that answers the equipment information and PLC
 * firmware upload routes. EquipmentNetworkingService and HardwareApiService are pointed at it
 * through in-memory configuration listing one address that answers and one that does not. xUnit
 * starts the server in InitializeAsync and stops it in DisposeAsync around every test, and
 * uploaded files are kept for the assertions.
 */
using System.Net;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using Platform.Hardware.API.DataTransfer.Objects;
using Platform.Hardware.API.DataTransfer.Types;
using Platform.Hardware.Messages;
using Platform.Hardware.Services;

namespace PlatformHub.Tests;

/// <summary>
/// Equipment on this machine: a web server of the test's own on 127.0.0.1 answers as the device's.
/// </summary>
public class EquipmentTests : IAsyncLifetime
{
    private WebApplication _device = null!;
    private IConfiguration _configuration = null!;
    private readonly List<IFormFile> _receivedFiles = new();

    public async Task InitializeAsync()
    {
        var builder = WebApplication.CreateSlimBuilder();
        // Port 0 lets the operating system pick a free port, so the real one can be read from
        // _device.Urls only after StartAsync.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        _device = builder.Build();
        _device.MapGet("/EquipmentInformation", () => new EquipmentInformationDto
        {
            WebServerSoftwareVersion = "2.4.0", PlcFirmwareVersion = "1.7.0", IsPlcConnected = true,
            PackMlMode = PackMlModesEnum.ModeProduction, PackMlState = PackMlStatesEnum.StateIdle
        });
        _device.MapPost("/Firmware/UploadAndUpdatePlcFirmwareFile", async (HttpRequest request) =>
        {
            // Keeps every uploaded form file so the test can check the file name the service sent.
            _receivedFiles.AddRange((await request.ReadFormAsync()).Files);
            return Results.Ok();
        });
        await _device.StartAsync();

        // 127.0.0.2 is on this machine too, but nothing listens there.
        _configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["Equipment:Port"] = new Uri(_device.Urls.First()).Port.ToString(),
            ["Equipment:Addresses:0"] = "127.0.0.1",
            ["Equipment:Addresses:1"] = "127.0.0.2"
        }).Build();
    }

    public async Task DisposeAsync() => await _device.DisposeAsync();

    [Fact]
    public async Task Scan_FindsTheDeviceThatAnswers_AndSkipsTheOneThatDoesNot()
    {
        var messenger = new StrongReferenceMessenger();
        var scanned = new TaskCompletionSource<UpdateEquipmentInformationMessage>();
        // TrySetResult keeps the first scan result; later scans, sent while the loop still runs,
        // are ignored instead of throwing.
        messenger.Register<UpdateEquipmentInformationMessage>(this, (_, m) => scanned.TrySetResult(m));
        using var cancellation = new CancellationTokenSource();
        var service = new EquipmentNetworkingService(messenger, new HttpClient(), _configuration,
            NullLogger<EquipmentNetworkingService>.Instance);

        var scanning = service.StartScanningEquipmentAsync(cancellation.Token, 60);
        var equipment = Assert.Single((await scanned.Task.WaitAsync(TimeSpan.FromSeconds(20))).Value);
        // Cancelling ends the scanning loop. Awaiting it makes sure the loop has stopped before
        // the server is disposed, and that it ends without an exception.
        cancellation.Cancel();
        await scanning;

        Assert.Equal(IPAddress.Parse("127.0.0.1"), equipment.IpAddress);
        Assert.Equal(("2.4.0", "1.7.0", true, PackMlStatesEnum.StateIdle),
            (equipment.WebServerSoftwareVersion, equipment.PlcFirmwareVersion, equipment.IsPlcConnected, equipment.PackMlState));
    }

    [Fact]
    public async Task FirmwareFile_IsAcceptedByTheDevice_AndRefusedWhereNoEndpointTakesIt()
    {
        var file = Path.GetTempFileName();
        await File.WriteAllTextAsync(file, "firmware");
        var service = new HardwareApiService(new HttpClient(), _configuration, NullLogger<HardwareApiService>.Instance);

        Assert.True(await service.PostSendFirmwareFileAsync(IPAddress.Loopback, file, "plc.bin", "Firmware/UploadAndUpdatePlcFirmwareFile"));
        Assert.Equal("plc.bin", Assert.Single(_receivedFiles).FileName);

        // No route matches this path on the server, so the answer is a 404 and the service returns
        // false.
        Assert.False(await service.PostSendFirmwareFileAsync(IPAddress.Loopback, file, "geo.bin", "Firmware/UploadAndUpdateGeophoneFirmwareFile"));
        Assert.False(await service.PostSendFirmwareFileAsync(IPAddress.Parse("127.0.0.2"), file, "plc.bin", "Firmware/UploadAndUpdatePlcFirmwareFile"));
    }
}
