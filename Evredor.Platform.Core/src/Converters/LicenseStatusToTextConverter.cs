/*
 * Text for a licence state: only a boxed true reads "Valid license"; false, null or any
 * non-boolean reads "No valid license".
 */
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Text of a licence's validity.
/// </summary>
public class LicenseStatusToTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is true ? "Valid license" : "No valid license";

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
