/*
 * Encrypts and decrypts text, files, HTTP response bodies and images as an EncryptedObject holding
 * the ciphertext with its IV; reading from a path comes in synchronous and asynchronous forms.
 */
using Evredor.Platform.ResourceManager.Objects;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Evredor.Platform.ResourceManager.Services.Contracts;

public interface ICryptographyService
{
    Task<EncryptedObject> EncryptTextAsync(string text);
    Task<string> DecryptTextAsync(EncryptedObject encryptedObject);
    Task<EncryptedObject> GetEncryptedObjectFromPathAsync(string path);
    EncryptedObject GetEncryptedObjectFromPath(string path);
    Task<EncryptedObject> EncryptHttpResponseMessageAsync(HttpResponseMessage httpResponseMessage);
    BitmapImage? DecryptToBitmapImage(EncryptedObject encryptedObject);
}
