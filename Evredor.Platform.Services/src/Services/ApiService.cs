/*
 * Gives derived API clients authenticated GET, POST, PUT and DELETE calls over one injected
 * HttpClient. Each call first fetches a bearer token for the subclass's Scopes and stores it on
 * the client's default headers, then sends the request and passes the response to HandleResponse.
 * A 401 is reported through the messenger and turns into false or default. Other failures throw
 * and reach the catch block, which logs them and then either rethrows or, when throwOnError is
 * false, broadcasts ApiRequestFailedMessage and returns false or default.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text.Json;
using Evredor.AppToolkit.Core.Extensions;
using Evredor.AppToolkit.Platform.Contracts;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.Common.Messages;
using Microsoft.Extensions.Logging;

namespace Evredor.Platform.Services.Services;

public abstract class ApiService
{
    private readonly IAzureTokenAcquisitionService _azureTokenAcquisitionService;
    private readonly HttpClient _httpClient;
    private readonly ILogger<ApiService> _logger;
    private readonly IMessenger _messenger;

    /// <summary>
    /// Token scopes requested before every call; each subclass names the ones its API needs.
    /// </summary>
    protected abstract IEnumerable<string> Scopes { get; }

    protected ApiService(IAzureTokenAcquisitionService azureTokenAcquisitionService, HttpClient httpClient, ILoggerFactory loggerFactory, IMessenger messenger)
    {
        _httpClient = httpClient;
        // Set here, before any request is sent, because HttpClient rejects a Timeout change once
        // it has started sending; a request running past 30 seconds is cancelled and lands in the
        // catch block as an exception.
        _httpClient.Timeout = TimeSpan.FromSeconds(30);
        _azureTokenAcquisitionService = azureTokenAcquisitionService;
        _logger = loggerFactory.CreateLogger<ApiService>();
        _messenger = messenger;
    }

    /// <summary>
    /// Returns true on success and false on 401; other non-success codes throw from HandleResponse,
    /// so a failure only comes back as false when throwOnError is false.
    /// </summary>
    protected async Task<bool> DeleteAsync(string uri, bool throwOnError = true)
    {
        try
        {
            await EnsureAuthenticated();

            var response = await _httpClient.DeleteAsync(uri);

            return HandleResponse(response);
        }
        catch (Exception ex)
        {
            _logger.LogInformation(ex, $"Delete failed. uri: {uri}");

            // A bare throw keeps the original stack trace; the failure message below is sent only
            // when the caller asked for no exception.
            if (throwOnError)
                throw;

            HandleException();

            return false;
        }
    }

    /// <summary>
    /// On a 401 this returns default without reading the body; for GetAsync&lt;int&gt; that is 0,
    /// not null, because T? on an unconstrained T does not become Nullable&lt;int&gt;.
    /// </summary>
    protected async Task<T?> GetAsync<T>(string uri, bool throwOnError = true)
    {
        try
        {
            await EnsureAuthenticated();

            var response = await _httpClient.GetAsync(uri);

            if (!HandleResponse(response))
                return default;

            return await response.DeserializeAsync<T>();
        }
        catch (Exception ex)
        {
            _logger.LogInformation(ex, $"Get failed. uri: {uri}");

            if (throwOnError)
                throw;

            HandleException();

            return default;
        }
    }

    protected async Task<bool> PostAsync(string uri, object? data = null, bool throwOnError = true)
    {
        try
        {
            await EnsureAuthenticated();

            HttpContent? content = null;

            // With no data the request goes out with a null body.
            if (data != null)
                content = await data.SerializeAsync();

            var response = await _httpClient.PostAsync(uri, content);

            return HandleResponse(response);
        }
        catch (Exception ex)
        {
            _logger.LogInformation(ex, $"Post failed. uri: {uri}");

            if (throwOnError)
                throw;

            HandleException();

            return false;
        }
    }

    /// <summary>
    /// Same flow as the non-generic overload, except that a success response is read into T.
    /// </summary>
    protected async Task<T?> PostAsync<T>(string uri, object? data = null,
        bool throwOnError = true)
    {
        try
        {
            await EnsureAuthenticated();

            HttpContent? content = null;

            if (data != null)
                content = await data.SerializeAsync();


            var response = await _httpClient.PostAsync(uri, content);

            if (!HandleResponse(response))
                return default;

            return await response.DeserializeAsync<T>();
        }
        catch (Exception ex)
        {
            _logger.LogInformation(ex, $"Post failed. uri: {uri}");

            if (throwOnError)
                throw;

            HandleException();

            return default;
        }
    }

    protected async Task<bool> PutAsync(string uri, object? data = null,
        bool throwOnError = true)
    {
        try
        {
            await EnsureAuthenticated();

            HttpContent? content = null;

            if (data != null)
                content = await data.SerializeAsync();

            var response = await _httpClient.PutAsync(uri, content);

            return HandleResponse(response);
        }
        catch (Exception ex)
        {
            _logger.LogInformation(ex, $"Put failed. uri: {uri}");

            if (throwOnError)
                throw;

            HandleException();

            return false;
        }
    }

    protected async Task<T?> PutAsync<T>(string uri, object? data = null,
        bool throwOnError = true)
    {
        try
        {
            await EnsureAuthenticated();

            HttpContent? content = null;

            if (data != null)
                content = await data.SerializeAsync();

            var response = await _httpClient.PutAsync(uri, content);

            if (!HandleResponse(response))
                return default;

            return await response.DeserializeAsync<T>();
        }
        catch (Exception ex)
        {
            _logger.LogInformation(ex, $"Put failed. uri: {uri}");

            if (throwOnError)
                throw;

            HandleException();

            return default;
        }
    }

    /// <summary>
    /// The token goes into DefaultRequestHeaders, which every request on this HttpClient shares, so
    /// it applies to the call that follows and to any other request sent through the same client.
    /// </summary>
    private async Task EnsureAuthenticated()
    {
        var accessToken = await _azureTokenAcquisitionService.AcquireAccessTokenAsync(Scopes);

        _httpClient.DefaultRequestHeaders.Authorization =
            new AuthenticationHeaderValue("Bearer", accessToken);
    }

    private void HandleException()
    {
        _messenger.Send<ApiRequestFailedMessage>();
    }

    private bool HandleResponse(HttpResponseMessage responseMessage)
    {
        // Unauthorized is checked before EnsureSuccessStatusCode so that it gets its own message
        // and does not throw; it therefore never reaches the catch block or sends
        // ApiRequestFailedMessage.
        if (responseMessage.StatusCode == HttpStatusCode.Unauthorized)
        {
            _messenger.Send<ApiRequestUnauthorizedMessage>();
            return false;
        }

        // Throws HttpRequestException for any other code outside 200–299, and the calling method's
        // catch block then logs it and either rethrows it or turns it into a failure message.
        responseMessage.EnsureSuccessStatusCode();
        return true;
    }
}
