using Evredor.Platform.Common.Models;
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Visible for an installed, licensed manual that has a newer version.
/// </summary>
public class ManualUpdateVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is PlatformAppInfo { IsInstalled: true, IsUpToDate: false } manual && manual.IsLicenseValid ? Visibility.Visible : Visibility.Collapsed;

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
