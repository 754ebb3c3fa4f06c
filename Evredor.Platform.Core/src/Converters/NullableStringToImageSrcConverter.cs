/*
 * Binds a nullable file path to an image source. It loads the image through the image caching
 * service and falls back to the bundled logo when the path is null or the cache returns nothing.
 */
using Evredor.Platform.ResourceManager.Services.Contracts;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Evredor.Platform.Core.Converters
{
    [SuppressMessage("Microsoft.Maintainability", "CA1416:Validate platform compatibility", Justification = "Compiler not smart enough to figure this out")]
    public class NullableStringToImageSrcConverter : IValueConverter
    {
        private readonly IPlatformImageCachingService _platformImageCachingService;
        /// <summary>
        /// XAML builds converters through a parameterless constructor, so the caching service is
        /// resolved from the application's service provider rather than injected.
        /// </summary>
        public NullableStringToImageSrcConverter()
        {
            _platformImageCachingService = App.GetService<IPlatformImageCachingService>();
        }
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // A value that is not a string throws InvalidCastException here. Only null takes the
            // default branch.
            var fullPath = (string)value;
            if (fullPath == null)
            {
                return ReadDefaultImage();
            }

            var result = _platformImageCachingService.ReadBitmapImage(fullPath);
            // A null from the cache, such as for a path that cannot be loaded, also gets the logo
            // instead of an empty image.
            return result ?? ReadDefaultImage();
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }

        private BitmapImage ReadDefaultImage()
        {
            // The ms-appx scheme resolves the path inside the app package.
            var uri = new Uri("ms-appx:///Assets/EvredorLogoNoName.png", UriKind.Absolute);
            return new BitmapImage(uri);
        }
    }
}
