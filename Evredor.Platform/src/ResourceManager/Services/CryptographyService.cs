/*
 * Encrypts and decrypts text, byte arrays and images with AES under one shared key, pairing each
 * ciphertext with its IV in an EncryptedObject. Each call creates its own Aes instance, so every
 * encryption result carries its own IV, and the decrypt methods set that IV back before creating a
 * decryptor. EncryptedObjects can also be loaded from JSON files, and HTTP response bodies are
 * buffered and encrypted through the private byte-array path. Errors inside the crypto and file
 * steps are logged as warnings instead of thrown, so callers get empty text or null results.
 */
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Evredor.AppToolkit.Core.Helpers;
using Evredor.Platform.ResourceManager.Configuration;
using Evredor.Platform.ResourceManager.Objects;
using Evredor.Platform.ResourceManager.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Evredor.Platform.ResourceManager.Services;

public class CryptographyService : ICryptographyService
{
    /// <summary>
    /// Read from CryptoConfiguration on each access and set on every Aes instance; data can only be
    /// decrypted under the same key it was encrypted with.
    /// </summary>
    private static byte[] Key => CryptoConfiguration.PrivateKey;

    private readonly ILogger _logger;

    public CryptographyService(ILogger<CryptographyService> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// Encrypt 
    /// </summary>
    public async Task<EncryptedObject> EncryptTextAsync(string text)
    {
        // Aes.Create gives this instance a random IV, which is returned next to the ciphertext
        // because decryption needs it. With the default CBC mode and PKCS7 padding, 20 bytes of
        // UTF-8 text become 32 bytes of ciphertext.
        using var aes = Aes.Create();
        aes.Key = Key;

        using var encryptor = aes.CreateEncryptor();
        using var memoryStream = new MemoryStream();
        using var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
        var bytes = Encoding.UTF8.GetBytes(text);
        
        try
        {
            await cryptoStream.WriteAsync(bytes, 0, bytes.Length);
            // Writes the padded last block; ToArray runs before the streams are disposed, so
            // without this flush the final block would be missing.
            await cryptoStream.FlushFinalBlockAsync();
        }
        catch (Exception e)
        {
            _logger.LogWarning($"An error occured while encrypting data: {e}");
        }

        var cipherText = memoryStream.ToArray();

        return new EncryptedObject(aes.IV, cipherText);
    }

    /// <summary>
    /// Same steps as EncryptTextAsync without the UTF-8 encoding; used for the raw bytes of HTTP
    /// response bodies.
    /// </summary>
    private async Task<EncryptedObject> EncryptByteArrayAsync(byte[] bytes)
    {
        using var aes = Aes.Create();
        aes.Key = Key;

        using var encryptor = aes.CreateEncryptor();
        using var memoryStream = new MemoryStream();
        using var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

        try
        {
            await cryptoStream.WriteAsync(bytes, 0, bytes.Length);
            await cryptoStream.FlushFinalBlockAsync();
        }
        catch (Exception e)
        {
            _logger.LogWarning($"An error occured while encrypting data: {e}");
        }

        var cipherText = memoryStream.ToArray();

        return new EncryptedObject(aes.IV, cipherText);
    }

    /// <summary>
    /// If a read throws part way, the text decoded before the error is returned, or an empty string
    /// if nothing was decoded.
    /// </summary>
    public async Task<string> DecryptTextAsync(EncryptedObject encryptedObject)
    {
        using var aes = Aes.Create();
        aes.Key = Key;
        aes.IV = encryptedObject.IV;
        using var decryptor = aes.CreateDecryptor();
        
        var encryptedBytes = encryptedObject.EncryptedObj;

        using var memoryStream = new MemoryStream(encryptedBytes);
        using var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
        var plainText = string.Empty;
        try
        {
            // Plaintext is never longer than the ciphertext under padding, so this buffer holds
            // every read.
            var decryptedBytes = new byte[encryptedBytes.Length];
            var totalReadBytes = 0;
            // For 32 bytes of ciphertext holding 20 bytes of text, the reads total 20, then a read
            // returns 0 and the loop breaks.
            while (totalReadBytes < encryptedBytes.Length)
            {
                var readBytes = await cryptoStream.ReadAsync(decryptedBytes, totalReadBytes, decryptedBytes.Length - totalReadBytes);

                if (readBytes == 0)
                {
                    // End of stream
                    break;
                }

                totalReadBytes += readBytes;

                // Everything read so far is decoded, so a multi-byte UTF-8 character split across
                // two reads comes out whole.
                plainText = Encoding.UTF8.GetString(decryptedBytes, 0, totalReadBytes);
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning($"An error occured while decrypting data: {e}");
        }

        return plainText;
    }

    public async Task<EncryptedObject> GetEncryptedObjectFromPathAsync(string path)
    {
        // Stays null when the file cannot be read or its JSON cannot be turned into an
        // EncryptedObject; the path and error are logged.
        EncryptedObject? encryptedObject = null;
        
        try
        {
            var json = await File.ReadAllTextAsync(path);
            encryptedObject = await JsonHelper.DeserializeAsync<EncryptedObject>(json);
        }
        catch (Exception e)
        {
            _logger.LogWarning($"Could not read or deserialize file at {path}: {e}");
        }
        
        return encryptedObject;
    }

    /// <summary>
    /// Synchronous counterpart that deserializes with JsonSerializer directly instead of
    /// JsonHelper; it also returns null on failure.
    /// </summary>
    public EncryptedObject GetEncryptedObjectFromPath(string path)
    {
        EncryptedObject? encryptedObject = null;
        
        try
        {
            encryptedObject = JsonSerializer.Deserialize<EncryptedObject>(File.ReadAllText(path));
        }
        catch (Exception e)
        {
            _logger.LogWarning($"Could not read or deserialize file at {path}: {e}");
        }
        
        return encryptedObject;
    }
    
    public async Task<EncryptedObject> EncryptHttpResponseMessageAsync(HttpResponseMessage httpResponseMessage)
    {
        // The whole body is held in memory, then encrypted with a fresh IV, so a large response
        // exists as both plaintext and ciphertext.
        var fileBytes = await httpResponseMessage.Content.ReadAsByteArrayAsync();

        if (fileBytes == null)
        {
            return null;
        }
            
        return await EncryptByteArrayAsync(fileBytes);
    }

    /// <summary>
    /// Decrypts fully into memory, then hands the bytes to the image as a random-access stream;
    /// returns null when decryption fails.
    /// </summary>
    public BitmapImage? DecryptToBitmapImage(EncryptedObject encryptedObject)
    {
        using var aes = Aes.Create();
        aes.Key = Key;
        aes.IV = encryptedObject.IV;
        
        using var decryptor = aes.CreateDecryptor();
        
        var encryptedBytes = encryptedObject.EncryptedObj;

        using var memoryStream = new MemoryStream(encryptedBytes);
        using var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
        // Capacity is preset to the ciphertext length because padded plaintext is never longer, so
        // CopyTo does not need to grow the buffer.
        var outputMemoryStream = new MemoryStream
        {
            Capacity = encryptedBytes.Length
        };
        try
        {
            cryptoStream.CopyTo(outputMemoryStream);

            // Rewinds so SetSource reads the image from its first byte; left at the end, the
            // stream would appear empty.
            outputMemoryStream.Position = 0;
        }
        catch (Exception e)
        {
            _logger.LogWarning($"An error occured while decrypting data: {e}");
            return null;
        }

        var bitmap = new BitmapImage();
        // outputMemoryStream is not in a using block, so it stays open for the bitmap to read
        // from.
        bitmap.SetSource(outputMemoryStream.AsRandomAccessStream());

        return bitmap;
    }
}
