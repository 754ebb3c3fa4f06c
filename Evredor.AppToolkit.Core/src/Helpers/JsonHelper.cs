/*
 * Converts between objects and JSON strings through an in-memory UTF-8 stream, using one options
 * instance for both directions.
 */
using System.Text;
using System.Text.Json;

namespace Evredor.AppToolkit.Core.Helpers;

/// <summary>
/// Writes property names as declared and reads them in any case.
/// </summary>
public static class JsonHelper
{
    /// <summary>
    /// Kept in one static field because System.Text.Json caches type metadata per options instance.
    /// </summary>
    private static readonly JsonSerializerOptions Options = new() { PropertyNameCaseInsensitive = true };

    public static async Task<string> SerializeAsync<T>(T value)
    {
        using var stream = new MemoryStream();
        await JsonSerializer.SerializeAsync(stream, value, Options);
        return Encoding.UTF8.GetString(stream.ToArray());
    }

    public static async Task<T?> DeserializeAsync<T>(string json)
    {
        using var stream = new MemoryStream(Encoding.UTF8.GetBytes(json));
        return await JsonSerializer.DeserializeAsync<T>(stream, Options);
    }
}
