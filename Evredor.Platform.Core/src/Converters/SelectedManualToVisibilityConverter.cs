/*
 * Shows an element only when the bound item is a PlatformAppInfo that is both installed and
 * licensed.
 */
using Evredor.Platform.Common.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Evredor.Platform.Core.Converters
{
    public class SelectedManualToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Null, other types, or either flag false all give Collapsed.
            return value is PlatformAppInfo { IsLicenseValid: true, IsInstalled: true } ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
