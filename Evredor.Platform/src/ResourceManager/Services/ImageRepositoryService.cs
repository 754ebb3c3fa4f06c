/*
 * Builds one BitmapImage per file name, in input order, by joining the name onto basePath and
 * loading it as an absolute URI. An empty list gives an empty result.
 */
using Evredor.Platform.ResourceManager.Services.Contracts;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Evredor.Platform.ResourceManager.Services;

public class ImageRepositoryService : IImageRepositoryService
{
    public List<BitmapImage> GetCarouselImages(string basePath, List<string> fileNames)
    {
        List<BitmapImage> images = [];
        
        foreach (var fileName in fileNames)
        {
            // UriKind.Absolute makes the Uri constructor throw when basePath is relative.
            BitmapImage sliderBitmap = new BitmapImage(new Uri(Path.Combine(basePath, fileName), UriKind.Absolute));
            images.Add(sliderBitmap);
        }

        return images;
    }
}
