/*
 * Counts a non-generic ICollection, e.g. a list of three gives "3 module licenses". Null, or a
 * value that is not an ICollection, shows 0.
 */
using System.Collections;
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Number of module licences of a product.
/// </summary>
public class LicensesCountToTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        $"{(value as ICollection)?.Count ?? 0} module licenses";

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
