using Microsoft.UI.Xaml.Media.Imaging;

namespace Evredor.Platform.ResourceManager.Services.Contracts;

public interface IPlatformImageCachingService
{
    /// <summary>
    /// Returns the path of the encrypted copy; when the download fails, the earlier copy or null.
    /// </summary>
    Task<string?> DownloadAppImage(string productId, string sourceUri, string destinationFileName);
    BitmapImage? ReadBitmapImage(string sourceUri);
}
