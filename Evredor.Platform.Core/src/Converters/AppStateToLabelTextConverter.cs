/*
 * Turns a bound state into a label: only a boxed true gives "Active"; false, null or any other
 * value gives "Inactive".
 */
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Label text of an app's state.
/// </summary>
public class AppStateToLabelTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is true ? "Active" : "Inactive";

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
