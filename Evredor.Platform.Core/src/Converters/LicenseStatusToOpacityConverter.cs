/*
 * Opacity for a licence state: a boxed true gives 1.0, while false, null and any other value dim
 * to 0.5.
 */
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Full opacity when true, half otherwise.
/// </summary>
public class LicenseStatusToOpacityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is true ? 1.0 : 0.5;

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
