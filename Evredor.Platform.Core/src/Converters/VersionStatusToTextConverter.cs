/*
 * Three-way text from a nullable boolean: true gives "Up to date" and false gives "Update
 * available". Null or any non-boolean gives "Not installed".
 */
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Text of an item's version state.
/// </summary>
public class VersionStatusToTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value switch { true => "Up to date", false => "Update available", _ => "Not installed" };

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
