/*
 * Bridges HTTP and JSON through JsonHelper: reads a response body as a string and deserializes it,
 * or wraps an object's JSON in a UTF-8 application/json StringContent.
 */
using System.Text;
using Evredor.AppToolkit.Core.Helpers;

namespace Evredor.AppToolkit.Core.Extensions;

public static class HttpContentExtensions
{
    public static async Task<T?> DeserializeAsync<T>(this HttpResponseMessage responseMessage)
    {
        return await JsonHelper.DeserializeAsync<T>(await responseMessage.Content.ReadAsStringAsync());
    }

    public static async Task<HttpContent> SerializeAsync(this object value)
    {
        return new StringContent(await JsonHelper.SerializeAsync(value), Encoding.UTF8, "application/json");
    }
}
