/*
 * Brush for a licence state: only a boxed true gives green, while false, null and non-boolean
 * values give red. Each conversion creates a new brush.
 */
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Green for a valid licence, red otherwise.
/// </summary>
public class LicenseStatusToColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        new SolidColorBrush(value is true ? Colors.Green : Colors.Red);

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
