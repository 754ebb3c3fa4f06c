/*
 * Feeds canned HTTP answers through StubHttpHandler into ProductService and ProductLicenseService
 * and counts the unauthorized and failed messages they send on the shared messenger. A 401 yields
 * null plus one unauthorized message. A 500 makes the product service throw, while the licence
 * service returns null and sends a failed message instead.
 */
using System.Net;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.Common.Configuration;
using Evredor.Platform.Common.Messages;
using Evredor.Platform.Licensing.Configuration;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace PlatformHub.Tests;

/// <summary>
/// The licence API's answers as ApiService turns them into results and messages.
/// </summary>
public class ApiServiceTests
{
    private readonly IMessenger _messenger = new StrongReferenceMessenger();
    private int _unauthorized, _failed;

    public ApiServiceTests()
    {
        // The licence API's URL configuration is static and is set before any service is built;
        // the services themselves get only an HttpClient with no base address.
        DynaCloudLicenseApiUrlConfig.Initialize(new DevelopmentEnvironmentConfiguration());
        _messenger.Register<ApiServiceTests, ApiRequestUnauthorizedMessage>(this, (r, _) => r._unauthorized++);
        _messenger.Register<ApiServiceTests, ApiRequestFailedMessage>(this, (r, _) => r._failed++);
    }

    private HttpClient Client(StubHttpHandler handler) => new(handler);

    [Fact]
    public async Task Products_AreReadWithTheBearerToken()
    {
        var handler = new StubHttpHandler(_ => StubHttpHandler.Json(new[] { new ProductDto(null, "ELMOD7", "ELMOD 7", null, "https://cdn.example/logo.png") }));
        var products = await new ProductService(new FixedTokenAcquisitionService(), Client(handler), NullLoggerFactory.Instance, _messenger).GetAllAsync();

        Assert.Equal("ELMOD7", Assert.Single(products!).UniqueId);
        // The token comes from FixedTokenAcquisitionService and has to travel on the single
        // request as a Bearer header.
        Assert.Equal("Bearer test-access-token", handler.Requests.Single().Headers.Authorization!.ToString());
    }

    [Fact]
    public async Task Unauthorized_GivesNoResult_AndOnlyTheUnauthorizedMessage()
    {
        var handler = new StubHttpHandler(_ => new HttpResponseMessage(HttpStatusCode.Unauthorized));
        var products = await new ProductService(new FixedTokenAcquisitionService(), Client(handler), NullLoggerFactory.Instance, _messenger).GetAllAsync();

        Assert.Null(products);
        Assert.Equal((1, 0), (_unauthorized, _failed));
    }

    [Fact]
    public async Task ServerError_ThrowsWhereAsked_ElseAnnouncesTheFailure()
    {
        var handler = new StubHttpHandler(_ => new HttpResponseMessage(HttpStatusCode.InternalServerError));

        await Assert.ThrowsAsync<HttpRequestException>(() =>
            new ProductService(new FixedTokenAcquisitionService(), Client(handler), NullLoggerFactory.Instance, _messenger).GetAllAsync());
        // The throw comes before any failed message is sent. The counters start at zero because
        // xUnit builds a new instance for every test.
        Assert.Equal(0, _failed);

        var licenses = await new ProductLicenseService(new FixedTokenAcquisitionService(), Client(handler), NullLoggerFactory.Instance, _messenger).GetAllForUserAsync();
        Assert.Null(licenses);
        Assert.Equal((0, 1), (_unauthorized, _failed));
    }
}
