using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Green when up to date, orange when outdated, gray when not installed.
/// </summary>
public class VersionStatusToColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        new SolidColorBrush(value switch { true => Colors.Green, false => Colors.Orange, _ => Colors.Gray });

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
