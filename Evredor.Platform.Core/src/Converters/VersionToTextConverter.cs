/*
 * Prefixes the installed version, e.g. "1.4" gives "Installed version: 1.4"; null, empty or
 * non-string values show "N/A".
 */
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// The installed version.
/// </summary>
public class VersionToTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        $"Installed version: {(value as string is { Length: > 0 } version ? version : "N/A")}";

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
