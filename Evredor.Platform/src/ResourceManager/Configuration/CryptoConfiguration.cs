using System.Security.Cryptography;
using System.Text;
using Evredor.AppToolkit.Core.Licensing;

namespace Evredor.Platform.ResourceManager.Configuration;

public static class CryptoConfiguration
{
    /// <summary>
    /// A 256-bit AES key derived from this machine's id, so the cache can be read on this machine
    /// only.
    /// </summary>
    public static byte[] PrivateKey { get; } = SHA256.HashData(Encoding.UTF8.GetBytes(new DeviceIdProvider().Get()));
}
