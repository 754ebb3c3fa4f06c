/*
 * A non-ProductLicense value gives "No license". A ProductLicense without License or MaxVersion
 * counts as covering all versions; otherwise the text names MaxVersion.
 */
using Evredor.Platform.Common.Models;
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// The versions a product licence covers.
/// </summary>
public class ProductLicenseToVersionTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is ProductLicense license ? (license.License?.MaxVersion is { } maxVersion ? $"Licensed up to version {maxVersion}" : "Licensed for all versions") : "No license";

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
