/*
 * Loads the carousel images from the given file names under a base path.
 */
using Microsoft.UI.Xaml.Media.Imaging;

namespace Evredor.Platform.ResourceManager.Services.Contracts;

public interface IImageRepositoryService
{
    List<BitmapImage> GetCarouselImages(string basePath, List<string> fileNames);
}
