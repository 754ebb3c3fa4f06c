/*
 * Returns a boolean for IsEnabled: true only for a PlatformAppInfo whose IsLicenseValid is true.
 * No selection or another type disables the button.
 */
using Evredor.Platform.Common.Models;
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Enabled for a licensed item.
/// </summary>
public class SelectedAppToButtonEnabledStateConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is PlatformAppInfo info && info.IsLicenseValid;

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
