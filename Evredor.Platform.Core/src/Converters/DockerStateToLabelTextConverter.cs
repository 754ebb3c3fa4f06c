/*
 * Turns a bound connection state into a label: only a boxed true reads "Docker connected", while
 * false, null and non-boolean values read "Docker not connected".
 */
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Label text of the connection to Docker.
/// </summary>
public class DockerStateToLabelTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is true ? "Docker connected" : "Docker not connected";

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
