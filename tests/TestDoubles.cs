using System.Net;
using System.Text;
using System.Text.Json;
using Evredor.AppToolkit.Platform.Contracts;

namespace PlatformHub.Tests;

/// <summary>
/// Answers every request with the response the test gives, and records the requests.
/// </summary>
public class StubHttpHandler(Func<HttpRequestMessage, HttpResponseMessage> respond) : HttpMessageHandler
{
    public List<HttpRequestMessage> Requests { get; } = new();

    public static HttpResponseMessage Json(object value, HttpStatusCode status = HttpStatusCode.OK) =>
        new(status) { Content = new StringContent(JsonSerializer.Serialize(value), Encoding.UTF8, "application/json") };

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        Requests.Add(request);
        return Task.FromResult(respond(request));
    }
}

public class FixedTokenAcquisitionService : IAzureTokenAcquisitionService
{
    public Task<string> AcquireAccessTokenAsync(IEnumerable<string> scopes) => Task.FromResult("test-access-token");
}
