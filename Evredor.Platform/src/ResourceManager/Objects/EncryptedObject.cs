namespace Evredor.Platform.ResourceManager.Objects;

/// <summary>
/// An AES ciphertext with the IV it was made with.
/// </summary>
public record EncryptedObject(byte[] IV, byte[] EncryptedObj);
